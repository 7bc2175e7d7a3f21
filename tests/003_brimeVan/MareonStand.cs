using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using brimeVan;
using MareonStub;

namespace suite.tests.brimeVan
{
    /// <summary>
    /// Starts the service stand-in (stubs/MareonService) with its shipped data on a free port of
    /// 127.0.0.1 and hands out a mimeMex pointed at it and logged in; each test gets fresh data.
    /// </summary>
    internal sealed class MareonStand : IDisposable
    {
        private readonly MareonServer m_Server;
        public readonly ImimeMex Mex;
        public readonly string Url;

        public MareonStand()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            m_Server = new MareonServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MareonService.xml"));
            m_Server.Start(port);
            Url = "http://127.0.0.1:" + port + "/";
            Mex = new mimeMex();
            Mex.SetMareonURL(Url);
            Mex.SetLoginData("hw4711", "geheim");
        }

        public void Dispose()
        {
            m_Server.Stop();
        }
    }
}
