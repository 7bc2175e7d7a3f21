/*
 * Runs saTldbsClient20 against a TldbsServer on a pipe, and checks saTldbsQfwResult20's match
 * list. xUnit builds a new instance for each test, so the constructor gives each test its own temp
 * directory with a.txt and a random pipe name in TLDBS_PIPE. Dispose stops any server, clears the
 * variable and deletes the directory. The server writes one state line per file to state.txt and a
 * log to state.txt.log, which the tests read back to see each call's effect. The other tests check
 * that with no server, a stopped server or a disposed client every call answers 0 or false and
 * none throws.
 */
using System;
using System.IO;
using saTldbsClient;
using TldbsStandIn;
using Xunit;

namespace suite.tests.tldbs
{
    /// <summary>
    /// The Qfw calls of saTldbsClient20 against the TLDBS stand-in on a private pipe, and the match list.
    /// </summary>
    public class TldbsClientTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance keeps one test's state and log files apart from any other
        /// test's.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tldbs_" + Guid.NewGuid().ToString("N"));
        private TldbsServer server;

        public TldbsClientTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "Alpha");
            // Only the first 12 hex digits of a new GUID are used, giving each test its own pipe
            // name.
            Environment.SetEnvironmentVariable("TLDBS_PIPE", "tldbs_test_" + Guid.NewGuid().ToString("N").Substring(0, 12));
        }

        public void Dispose()
        {
            // The server is null when a test never called StartServer or stopped it itself, hence
            // the null check.
            server?.Stop();
            Environment.SetEnvironmentVariable("TLDBS_PIPE", null);
            Directory.Delete(dir, true);
        }

        private string StateFile => Path.Combine(dir, "state.txt");

        private void StartServer()
        {
            // The server gets the pipe name from the environment and two file names. Their order
            // gives the file numbers: a.txt is 0 and missing.txt is 1, so number 2 is out of
            // range.
            server = new TldbsServer(Environment.GetEnvironmentVariable("TLDBS_PIPE"), StateFile, "a.txt", "missing.txt");
            server.Start();
        }

        [Fact]
        public void QfwCallsChangeTheServersFilesAndLog()
        {
            StartServer();
            using (var client = new saTldbsClient20())
            {
                Assert.Equal(2, client.QfwGetFileCount());
                Assert.True(client.QfwSetFileIntervall(1, 60));
                Assert.True(client.QfwSetFileCodepage(1, 1252));
                Assert.Equal(60, client.QfwGetFileIntervall(1));
                Assert.Equal(1252, client.QfwGetFileCodepage(1));
                // File 0 was never set, so its interval reads 0.
                Assert.Equal(0, client.QfwGetFileIntervall(0));

                Assert.True(client.QfwStartBuild(0));
                // Build mode can be entered once per file. A second start, or a plain build of a
                // file in build mode, answers false, and so does stopping a file that is no longer
                // in build mode.
                Assert.True(client.QfwBuildModeStart(1));
                Assert.False(client.QfwBuildModeStart(1));
                Assert.False(client.QfwStartBuild(1));
                Assert.True(client.QfwBuildModeStop(1, true));
                Assert.False(client.QfwBuildModeStop(1, true));
                // Each state line is name, interval, codepage and status, split by tabs. File 0 is
                // built by QfwStartBuild and file 1 by the successful stop, even though
                // missing.txt is not on disk.
                Assert.Equal("a.txt\t0\t0\tbuilt|missing.txt\t60\t1252\tbuilt", string.Join("|", File.ReadAllLines(StateFile)));
                Assert.True(client.QfwBuildModeStart(0));
                Assert.True(client.QfwBuildModeStop(0, false));
                // Stopping with false marks file 0, the first line, as failed.
                Assert.EndsWith("\tfailed", File.ReadAllLines(StateFile)[0]);

                Assert.Contains("build mode stopped, failed", File.ReadAllText(StateFile + ".log"));
                client.QfwClearLog();
                // Clearing empties the log file but keeps it, since it can still be read.
                Assert.Equal("", File.ReadAllText(StateFile + ".log"));
            }
        }

        [Fact]
        public void FileNumbersTheServerDoesNotHaveAnswerZeroOrFalse()
        {
            StartServer();
            using (var client = new saTldbsClient20())
            {
                Assert.Equal(0, client.QfwGetFileIntervall(2));
                Assert.Equal(0, client.QfwGetFileCodepage(2));
                Assert.False(client.QfwSetFileIntervall(2, 60));
                Assert.False(client.QfwSetFileCodepage(2, 1252));
                Assert.False(client.QfwStartBuild(2));
                Assert.False(client.QfwBuildModeStart(2));
                Assert.False(client.QfwBuildModeStop(2, true));
            }
        }

        [Fact]
        public void WithoutServerEveryCallAnswersZeroOrFalse()
        {
            using (var client = new saTldbsClient20())
            {
                AssertDisconnected(client);
            }
        }

        [Fact]
        public void WhenTheServerGoesAwayTheCallsAnswerZeroOrFalse()
        {
            StartServer();
            using (var client = new saTldbsClient20())
            {
                // One answered call proves the connection before the server goes away.
                Assert.Equal(2, client.QfwGetFileCount());
                server.Stop();
                // Set to null so Dispose does not stop the server a second time.
                server = null;
                AssertDisconnected(client);
            }
        }

        [Fact]
        public void DisposeClosesTheConnectionOnce()
        {
            StartServer();
            var client = new saTldbsClient20();
            Assert.True(client.QfwSetFileIntervall(0, 5));
            client.Dispose();
            // A second Dispose must not throw, and calls after disposal answer 0.
            client.Dispose();
            Assert.Equal(0, client.QfwGetFileIntervall(0));
        }

        /// <summary>
        /// QfwClearLog returns nothing, so the check is only that it does not throw.
        /// </summary>
        private static void AssertDisconnected(saTldbsClient20 client)
        {
            Assert.Equal(0, client.QfwGetFileCount());
            Assert.Equal(0, client.QfwGetFileIntervall(0));
            Assert.Equal(0, client.QfwGetFileCodepage(0));
            Assert.False(client.QfwSetFileIntervall(0, 60));
            Assert.False(client.QfwSetFileCodepage(0, 1252));
            Assert.False(client.QfwStartBuild(0));
            Assert.False(client.QfwBuildModeStart(0));
            Assert.False(client.QfwBuildModeStop(0, true));
            client.QfwClearLog();
        }

        /// <summary>
        /// The cases show the capacity nMax clamped to 100..2000: 5 gives 100, 5000 gives 2000 and
        /// 700 stays. An empty list answers 0 for any index below the capacity, and -1 at the
        /// capacity or below zero.
        /// </summary>
        [Theory]
        [InlineData(5, 100)]
        [InlineData(5000, 2000)]
        [InlineData(700, 700)]
        public void MatchListIsClampedAndDisposedTwiceHarmlessly(int nMax, int nRoom)
        {
            var result = new saTldbsQfwResult20(nMax);
            Assert.Equal(0, result.QfwGetMatchCount());
            Assert.Equal(0, result.QfwGetMatch(nRoom - 1));
            Assert.Equal(-1, result.QfwGetMatch(nRoom));
            Assert.Equal(-1, result.QfwGetMatch(-1));
            result.Dispose();
            result.Dispose();
        }
    }
}
