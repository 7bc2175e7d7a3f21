// Base of the HTTP stand-ins: an HttpListener on 127.0.0.1 that hands each request to Handle.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace craftsMgtServices
{
    public abstract class HttpStandIn : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();

        protected HttpStandIn(int port)
        {
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_Listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_Listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Handle(ctx, body);
                }
                catch (Exception ex)
                {
                    // a request that the listener has already answered (411 for a POST without length) has no response left
                    try { Answer(ctx, 500, "text/plain", ex.Message); } catch (ObjectDisposedException) { }
                }
            }
        }

        protected abstract void Handle(HttpListenerContext ctx, string body);

        protected static void Answer(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType + "; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }
}
