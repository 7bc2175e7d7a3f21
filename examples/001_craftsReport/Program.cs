/*
 * Runs report-host jobs from the command line on an ODBC database. The first argument picks one of
 * four jobs: a report run with optional conversion of its .prt output to PDF, writing the demo
 * documents, a walk over calendar records, or a walk over a SQL result. Every job except demo uses
 * one CReportHost built on the opened ClassicDatabase. The host defines a named record, steps
 * through it with TestEof and SkipRecord, and expands $[record.field] text with EvalString. Exit
 * code 2 means the database did not open, 1 a failed job or unknown command, and 0 success.
 */
using System;
using System.Collections.Generic;
using belveVel;
using craftsMgt;
using craftsMgt.Database;
using craftsReport;

namespace craftsReport.example
{
    /// <summary>
    /// Plays the suite's main program on the database that CRAFTS_ODBC names (questions are answered No):
    ///   report NAME OUT.prt [Name=Wert ...] [--pdf OUT.pdf]   runs rbvb01 or rbvjou, converts with 007
    ///   demo                                                   writes the demo documents (project T11...)
    ///   calendar KEY FILTER                                    reads the calendar table (DATUM) through the host
    ///   sql "SELECT ..." COLUMN ...                            reads a SQL result through the host
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            craftsMgtTools.GUI_enabled = false;
            string connect = Environment.GetEnvironmentVariable("CRAFTS_ODBC")
                ?? "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=crafts;Uid=crafts;Pwd=crafts;";
            var db = new ClassicDatabase();
            if (!db.Open(connect))
            {
                Console.WriteLine("Datenbank nicht offen: " + connect);
                return 2;
            }
            var host = new CReportHost(db);
            switch (args.Length > 0 ? args[0] : "")
            {
                case "report":
                {
                    var presets = new Dictionary<string, string>();
                    string pdf = null;
                    // Arguments from index 3 on are Name=Wert presets split at the first '=', so
                    // "Kunde=A=B" stores Kunde as "A=B". A repeated name keeps its last value, and
                    // --pdf takes the following argument as the PDF path.
                    for (int i = 3; i < args.Length; i++)
                    {
                        if (args[i] == "--pdf") { pdf = args[++i]; continue; }
                        int p = args[i].IndexOf('=');
                        presets[args[i].Substring(0, p)] = args[i].Substring(p + 1);
                    }
                    bool ok = host.Run(args[1], args[2], presets);
                    // The run result and the presence of OUT.prt are printed separately, since the
                    // code allows a successful run that leaves no file.
                    Console.WriteLine("Run " + args[1] + ": " + ok + (System.IO.File.Exists(args[2]) ? ", " + args[2] : ", keine Ausgabe"));
                    // Conversion needs a successful run, a --pdf path and an existing .prt file.
                    // The exit code then follows the conversion, with the PDF target passed before
                    // the .prt source.
                    if (ok && pdf != null && System.IO.File.Exists(args[2]))
                    {
                        IbelveVel_Converter conv = new belveVelEnv().CreateConverter();
                        conv.EnableMessages(false);
                        ok = conv.ConvertPrtFile(pdf, args[2], false);
                        Console.WriteLine("ConvertPrtFile: " + ok);
                    }
                    return ok ? 0 : 1;
                }
                case "demo":
                    suite.tests.report.ReportDb.Write(db);
                    Console.WriteLine("Demo-Belege geschrieben: rbvb01 FltKey=\"T11RB001 400000001\", rbvjou VonDatum=01.01.1987 BisDatum=31.03.1987");
                    return 0;
                case "calendar":
                    // The calendar record gets the numeric KEY, the length of FILTER and FILTER
                    // itself; for example, FILTER "1987" is passed with length 4.
                    host.DefineRecord("recTag", "DATUM", int.Parse(args[1]), args[2].Length, args[2]);
                    for (; !host.TestEof("recTag"); host.SkipRecord("recTag"))
                    {
                        Console.WriteLine(host.EvalString("$[recTag.Text] $[recTag.TWochentag<2] KW $[recTag.Kalenderwo]/$[recTag.Kalenderjahr] Tag $[recTag.Tagzahl]"));
                    }
                    return 0;
                case "sql":
                {
                    // DefineSqlRecord returns null when the statement fails. Otherwise each row
                    // prints the named COLUMN arguments, from index 2 on, joined by " | ".
                    if (host.DefineSqlRecord("recSql", args[1]) == null)
                    {
                        Console.WriteLine("SQL fehlgeschlagen");
                        return 1;
                    }
                    for (; !host.TestEof("recSql"); host.SkipRecord("recSql"))
                    {
                        var line = new List<string>();
                        for (int i = 2; i < args.Length; i++) line.Add(host.EvalString("$[recSql." + args[i] + "]"));
                        Console.WriteLine(string.Join(" | ", line));
                    }
                    return 0;
                }
            }
            // Reached when the first argument is missing or unknown.
            Console.WriteLine("craftsReport.example demo | report NAME OUT.prt [Name=Wert ...] [--pdf OUT.pdf] | calendar KEY FILTER | sql \"SELECT ...\" COLUMN ...");
            return 1;
        }
    }
}
