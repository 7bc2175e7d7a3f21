/*
 * Calls saTldbsClient20 and saTldbsQfwResult20 from the command line and prints what the calls
 * return, so their answers to normal, repeated and out-of-range input can be read off the console.
 * Main picks the path from the first argument: client runs one fixed sequence of Qfw calls on one
 * file number, matches builds and disposes one result object per maximum given; the paths share no
 * state.
 */
using System;

namespace saTldbsClient.example
{
    /// <summary>
    /// Plays the COM client of saTldbsClient (pipe name: TLDBS_PIPE or appSettings TldbsPipe, default TLDBS):
    ///   client FILENO INTERVALL CODEPAGE   all Qfw calls of saTldbsClient20 on one file of the server
    ///   matches MAX...                     match lists of the given maximum: count, entries, Dispose twice
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exactly four arguments are needed, and int.Parse throws on a non-numeric one before
            // Client runs.
            if (args.Length == 4 && args[0] == "client")
            {
                return Client(int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]));
            }
            // Each maximum is handled in the order given, so "matches 0 5" builds two separate
            // result objects.
            if (args.Length > 1 && args[0] == "matches")
            {
                for (int i = 1; i < args.Length; i++)
                {
                    Matches(int.Parse(args[i]));
                }
                return 0;
            }
            Console.WriteLine("usage: saTldbsClient.example client FILENO INTERVALL CODEPAGE | matches MAX...");
            return 2;
        }

        private static int Client(int nFileNo, int lIntervall, int lCodepage)
        {
            using (var client = new saTldbsClient20())
            {
                int count = client.QfwGetFileCount();
                Console.WriteLine("QfwGetFileCount: " + count);
                for (int i = 0; i < count; i++)
                {
                    Console.WriteLine("  file " + i + ": interval " + client.QfwGetFileIntervall(i) + ", code page " + client.QfwGetFileCodepage(i));
                }
                // C# evaluates the concatenation left to right, so each set call runs before its
                // read back, and the printed pair shows whether the value was stored.
                Console.WriteLine("QfwSetFileIntervall(" + nFileNo + ", " + lIntervall + "): " + client.QfwSetFileIntervall(nFileNo, lIntervall)
                    + ", read back " + client.QfwGetFileIntervall(nFileNo));
                Console.WriteLine("QfwSetFileCodepage(" + nFileNo + ", " + lCodepage + "): " + client.QfwSetFileCodepage(nFileNo, lCodepage)
                    + ", read back " + client.QfwGetFileCodepage(nFileNo));
                Console.WriteLine("QfwStartBuild(" + nFileNo + "): " + client.QfwStartBuild(nFileNo));
                // The same left-to-right order fixes the sequence: start, start again, a build
                // request while in build mode, stop with success, stop again; each repeated call
                // shows what the client returns for a step already done.
                Console.WriteLine("QfwBuildModeStart: " + client.QfwBuildModeStart(nFileNo) + ", again: " + client.QfwBuildModeStart(nFileNo)
                    + "; QfwStartBuild in build mode: " + client.QfwStartBuild(nFileNo)
                    + "; QfwBuildModeStop(success): " + client.QfwBuildModeStop(nFileNo, true) + ", again: " + client.QfwBuildModeStop(nFileNo, true));
                Console.WriteLine("QfwBuildModeStart: " + client.QfwBuildModeStart(nFileNo)
                    + "; QfwBuildModeStop(failure): " + client.QfwBuildModeStop(nFileNo, false));
                client.QfwClearLog();
                Console.WriteLine("QfwClearLog done");
                // count is one past the last index queried above, e.g. 3 files give indices 0 to 2
                // and these calls ask for file 3.
                Console.WriteLine("file " + count + " (not on the server): interval " + client.QfwGetFileIntervall(count)
                    + ", code page " + client.QfwGetFileCodepage(count) + ", set " + client.QfwSetFileIntervall(count, lIntervall)
                    + ", build " + client.QfwStartBuild(count) + ", build mode " + client.QfwBuildModeStart(count));
            }
            return 0;
        }

        private static void Matches(int nMax)
        {
            var result = new saTldbsQfwResult20(nMax);
            int room = 0;
            // room ends as the number of indices before the first -1: if indices 0 to 4 give other
            // values and 5 gives -1, room is 5.
            while (result.QfwGetMatch(room) != -1)
            {
                room++;
            }
            Console.WriteLine("saTldbsQfwResult20(" + nMax + "): QfwGetMatchCount " + result.QfwGetMatchCount()
                + ", QfwGetMatch(0) " + result.QfwGetMatch(0) + ", room for " + room + " entries");
            result.Dispose();
            // The second Dispose repeats the first; the next line prints only if neither call
            // throws.
            result.Dispose();
            Console.WriteLine("  disposed twice");
        }
    }
}
