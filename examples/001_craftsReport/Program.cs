using System;
using System.Collections.Generic;
using belveVel;
using craftsMgt;
using craftsMgt.Database;
using craftsReport;
using saRecordLib;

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
                    for (int i = 3; i < args.Length; i++)
                    {
                        if (args[i] == "--pdf") { pdf = args[++i]; continue; }
                        int p = args[i].IndexOf('=');
                        presets[args[i].Substring(0, p)] = args[i].Substring(p + 1);
                    }
                    bool ok = host.Run(args[1], args[2], presets);
                    Console.WriteLine("Run " + args[1] + ": " + ok + (System.IO.File.Exists(args[2]) ? ", " + args[2] : ", keine Ausgabe"));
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
                    Demo(db);
                    Console.WriteLine("Demo-Belege geschrieben: rbvb01 FltKey=\"T11RB001 400000001\", rbvjou VonDatum=01.01.1987 BisDatum=31.03.1987");
                    return 0;
                case "calendar":
                    host.DefineRecord("recTag", "DATUM", int.Parse(args[1]), args[2].Length, args[2]);
                    for (; !host.TestEof("recTag"); host.SkipRecord("recTag"))
                    {
                        Console.WriteLine(host.EvalString("$[recTag.Text] $[recTag.TWochentag<2] KW $[recTag.Kalenderwo]/$[recTag.Kalenderjahr] Tag $[recTag.Tagzahl]"));
                    }
                    return 0;
                case "sql":
                {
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
            Console.WriteLine("craftsReport.example demo | report NAME OUT.prt [Name=Wert ...] [--pdf OUT.pdf] | calendar KEY FILTER | sql \"SELECT ...\" COLUMN ...");
            return 1;
        }

        /// <summary>
        /// The documents of the README's runs: one billing document for rbvb01 (hand calculation in the
        /// README) and 60 documents in January and February 1987 for rbvjou (one in DEM, one credit note).
        /// </summary>
        private static void Demo(ClassicDatabase db)
        {
            Put(db, "EIGENE_ANSCHRIFTEN", 0, "01", "Nr=01|Name1=Malerbetrieb Muster GmbH|Strasse=Hauptstraße 5|PlzOrt=12345 Musterstadt|Telefon=0123 45678");
            Put(db, "WAEHRUNGEN", 1, "EUR", "Nummer=978|Name=Euro|Kuerzel=EUR|Eurokurs=1");
            Put(db, "WAEHRUNGEN", 1, "DEM", "Nummer=280|Name=D-Mark|Kuerzel=DEM|Eurokurs=1,95883");
            Put(db, "OPTIONEN", 0, " 7008", "OptId= 7008|OptDataC=EUR");
            Put(db, "OPTIONEN", 0, " 6246", "OptId= 6246|OptDataI=0");
            Put(db, "ZUSATZTEXTE", 0, "SYSPRJSTAT_03", "Ident=SYSPRJSTAT_03|Text42=in Arbeit");
            string beleg = "PrjNr=T11RB001|BelArt= 4|BelNr=00000001|";
            Put(db, "BELEGVERZEICHNIS", 0, "T11RB001 400000001", "PRJNR=T11RB001|BELEGART= 4|BELEGNR=00000001|BELARTTEXT=Schlussrechnung|KDNR=T11K1|NAME1=Bauherr Meier"
                + "|TAG=15|MONAT=03|JAHR=1987|EIGANSCH=1|MWSTSATZ=19|NETTO=9600|MWST=1824|BRUTTO=11424|WAEHRUNG=EUR|BAUPHAAKT=3");
            Put(db, "BELEGADRESSEN", 0, "T11RB001 4000000010", beleg + "LfdNr=0|Name1=Bauherr Meier|Strasse=Gartenweg 1|Plz=54321|Ort=Neustadt");
            Put(db, "BELEGADRESSEN", 0, "T11RB001 4000000011", beleg + "LfdNr=1|Name1=Architekt Kurz|Strasse=Am Markt 2|Plz=54321|Ort=Neustadt");
            string[] pos =
            {
                "SatzArt=1|LohnJN=1|MatJN=1|VkLohn=4000|VkMat=6000|RabattDM=500|Ktxt1=Malerarbeiten",
                "SatzArt=13|GPPos=250|Ktxt1=Zuschlag Baustelleneinrichtung",
                "SatzArt=13|GPPos=-150|AbsMenge=1,5|Ktxt1=Abzug Bauwasser",
                "SatzArt=12|GPPos=1824|Ktxt1=Mehrwertsteuer",
                "SatzArt=13|GPPos=-119|Ktxt1=Abzug Bauschild",
                "SatzArt=15|EkLohn=3000|VkLohn=3570|EkMat=2000|VkMat=2380|Ktxt1=1. Teilrechnung",
                "SatzArt=15|EkLohn=2000|VkLohn=2380|EkMat=2000|VkMat=2380|Ktxt1=2. Teilrechnung",
            };
            for (int i = 0; i < pos.Length; i++)
            {
                Put(db, "BELEGPOSITIONEN", 0, "T11RB001 400000001" + (i + 1), beleg + "LfdNr=" + (i + 1) + "|" + pos[i]);
            }
            for (int i = 1; i <= 60; i++)
            {
                DateTime d = new DateTime(1987, 1, 1).AddDays(i - 1);
                string art = i == 3 ? " 2" : " 4";
                string betrag = i == 2 ? "WAEHRUNG=DEM|NETTO=195,88|MWST=37,22|BRUTTO=233,10" : "WAEHRUNG=EUR|NETTO=100|MWST=19|BRUTTO=119";
                Put(db, "BELEGVERZEICHNIS", 0, "T11JO" + i.ToString("000") + art + i.ToString("00000000"), "PRJNR=T11JO" + i.ToString("000") + "|BELEGART=" + art
                    + "|BELEGNR=" + i.ToString("00000000") + "|BELARTTEXT=Rechnung|KDNR=T11K" + (2 - i % 2) + "|NAME1=Kunde " + (i % 2 == 1 ? "A" : "B")
                    + "|TAG=" + d.ToString("dd") + "|MONAT=" + d.ToString("MM") + "|JAHR=1987|MWSTSATZ=19|BAUPHAAKT=" + (i % 5 == 0 ? 3 : 1) + "|" + betrag);
            }
        }

        /// <summary>
        /// Writes one row: the row whose key starts with keyValue is updated, else a new one inserted.
        /// </summary>
        private static void Put(ClassicDatabase db, string table, int key, string keyValue, string fields)
        {
            IsaRecord rec = db.CreateRecord(table);
            rec.CurrentKey = key;
            bool found = rec.FindFirst(keyValue, keyValue.Length);
            foreach (string pair in fields.Split('|'))
            {
                int p = pair.IndexOf('=');
                object v = pair.Substring(p + 1);
                rec.Set(pair.Substring(0, p), ref v);
            }
            if (found) rec.Update(); else rec.Insert();
        }
    }
}
