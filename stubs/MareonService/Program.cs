// Stand-in for the order platform's SOAP web service (outside code that can't be had):
// starts MareonServer on 127.0.0.1 with the port and data file given.
using System;

namespace MareonStub
{
    internal static class Program
    {
        /// <summary>
        /// MareonService.exe PORT [DATAFILE]; the data file defaults to MareonService.xml beside the exe.
        /// Runs until Enter is pressed or standard input ends.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: MareonService PORT [DATAFILE]");
                return 2;
            }
            string data = args.Length > 1 ? args[1] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MareonService.xml");
            var server = new MareonServer(data);
            server.Start(int.Parse(args[0]));
            Console.WriteLine("MareonService stand-in listening on http://127.0.0.1:" + args[0] + "/");
            if (Console.ReadLine() == null)
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            server.Stop();
            return 0;
        }
    }
}
