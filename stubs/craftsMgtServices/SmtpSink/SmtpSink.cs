// Stand-in for a mail server: a small SMTP server on 127.0.0.1 (EHLO/HELO, AUTH taken as given,
// MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT) that keeps each mail, as received after DATA, in the
// mail folder as <n>.eml. (netDumbster, the served fake SMTP server, refused valid addresses and
// dropped the connection after DATA under Mono.)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace craftsMgtServices
{
    public class SmtpSink : IDisposable
    {
        private readonly TcpListener m_Listener;
        private readonly string m_Folder;
        private int m_Count;

        public SmtpSink(int port, string mailFolder)
        {
            m_Folder = mailFolder;
            Directory.CreateDirectory(mailFolder);
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = m_Listener.AcceptTcpClient();
                        new Thread(() => Session(client)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream ns = client.GetStream())
            {
                StreamReader r = new StreamReader(ns, Encoding.ASCII);
                StreamWriter w = new StreamWriter(ns, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                w.WriteLine("220 127.0.0.1 SMTP stand-in");
                string line;
                bool rcpt = false;
                // HELO, MAIL FROM, RSET and unknown commands all get 250 with no check; RSET keeps
                // the recipient flag, which SMTP clears, and an SMTP server answers unknown
                // commands with 500.
                while ((line = r.ReadLine()) != null)
                {
                    string cmd = line.ToUpperInvariant();
                    // Credentials are not checked: AUTH LOGIN reads and drops both answers and any
                    // other AUTH gets 235 at once, where an SMTP server verifies them.
                    if (cmd.StartsWith("EHLO")) { w.WriteLine("250-127.0.0.1"); w.WriteLine("250 AUTH LOGIN PLAIN"); }
                    else if (cmd.StartsWith("AUTH LOGIN")) { w.WriteLine("334 VXNlcm5hbWU6"); r.ReadLine(); w.WriteLine("334 UGFzc3dvcmQ6"); r.ReadLine(); w.WriteLine("235 ok"); }
                    else if (cmd.StartsWith("AUTH")) { w.WriteLine("235 ok"); }
                    else if (cmd.StartsWith("RCPT TO")) { rcpt = true; w.WriteLine("250 ok"); }
                    else if (cmd.StartsWith("DATA") && !rcpt) { w.WriteLine("503 no valid recipients"); }
                    else if (cmd.StartsWith("DATA"))
                    {
                        rcpt = false;
                        w.WriteLine("354 end with <CRLF>.<CRLF>");
                        StringBuilder mail = new StringBuilder();
                        while ((line = r.ReadLine()) != null && line != ".")
                        {
                            mail.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        }
                        File.WriteAllText(Path.Combine(m_Folder, Interlocked.Increment(ref m_Count) + ".eml"), mail.ToString());
                        w.WriteLine("250 queued");
                    }
                    else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 bye"); return; }
                    else { w.WriteLine("250 ok"); }
                }
            }
        }

        public void Dispose()
        {
            m_Listener.Stop();
        }
    }
}
