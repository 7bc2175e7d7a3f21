using System;

namespace craftsMgt.example
{
    /// <summary>
    /// Plays the scripts and COM clients of craftsMgt; each command is one job (see the usage lines).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: craftsMgt.example COMMAND ...");
                Console.WriteLine(Services.Usage);
                Console.WriteLine(Records.Usage);
                return 2;
            }
            int rc = Records.Run(args);
            if (rc < 0) { rc = Services.Run(args); }
            if (rc >= 0) { return rc; }
            Console.WriteLine("unknown command " + args[0]);
            return 2;
        }
    }
}
