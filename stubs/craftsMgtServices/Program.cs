// Stand-ins for the outside servers of 002_craftsMgt, each on 127.0.0.1:
//   craftsMgtServices ids  <port> [user:password]   wholesaler's IDS gateway and a plain HTTP echo (IdsGateway/)
//   craftsMgtServices omd  <port> <data folder>     article master data service (OmdService/)
//   craftsMgtServices smtp <port> <mail folder>     SMTP sink that keeps each mail as .eml (SmtpSink/)
// Each runs until Enter is pressed or the process is ended.
using System;
using System.Threading;

namespace craftsMgtServices
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: craftsMgtServices ids|omd|smtp <port> [user:password|data folder|mail folder]");
                return 2;
            }
            int port = int.Parse(args[1]);
            string arg = (args.Length > 2) ? args[2] : null;
            IDisposable server;
            switch (args[0])
            {
                case "ids": server = new IdsGateway(port, arg ?? "demo:demo"); break;
                case "omd": server = new OmdService(port, arg ?? "."); break;
                case "smtp": server = new SmtpSink(port, arg ?? "."); break;
                default: Console.Error.WriteLine("unknown server " + args[0]); return 2;
            }
            Console.WriteLine(args[0] + " stand-in on 127.0.0.1:" + port);
            if (Console.IsInputRedirected) { Thread.Sleep(Timeout.Infinite); }
            Console.ReadLine();
            server.Dispose();
            return 0;
        }
    }
}
