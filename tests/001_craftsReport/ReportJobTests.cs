/*
 * Runs the report jobs rbvb01 (payment status of one document) and rbvjou (journal) through
 * CReportHost on the shared test database. Each run writes a print file into its own temporary
 * folder. Texts and After pull the printed LTEXT/RTEXT texts out of that file so the tests can
 * check labels and the amounts that follow them. Other tests drive the host directly: calendar,
 * SQL and table records are walked with TestEof/SkipRecord. Tests that change shared state, such
 * as the GUI flag or a stored field, restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using belveVel;
using craftsMgt;
using craftsMgt.Database;
using craftsReport;
using PdfSharp.Pdf.IO;
using Xunit;

namespace suite.tests.report
{
    /// <summary>
    /// The report jobs of 001/004 through CReportHost on the stand-in database, as the suite's main program runs them.
    /// </summary>
    public class ReportJobTests : IClassFixture<ReportDb>
    {
        /// <summary>
        /// xUnit creates this fixture once for the class, so all tests share one open database and
        /// data written once.
        /// </summary>
        private readonly ReportDb m_Data;

        public ReportJobTests(ReportDb data)
        {
            m_Data = data;
        }

        private static string Temp(string bsName)
        {
            // Each call makes a new folder, so runs never overwrite or see each other's print
            // files.
            string bsDir = Path.Combine(Path.GetTempPath(), "t11_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bsDir);
            return Path.Combine(bsDir, bsName);
        }

        private string Run(string bsReport, params string[] presets)
        {
            string bsPrt = Temp(bsReport + ".prt");
            // Each preset splits at its first '=', so a value may itself contain '=' or blanks, as
            // FltKey does.
            var vars = presets.ToDictionary(p => p.Substring(0, p.IndexOf('=')), p => p.Substring(p.IndexOf('=') + 1));
            Assert.True(new CReportHost(m_Data.Db).Run(bsReport, bsPrt, vars));
            return bsPrt;
        }

        /// <summary>
        /// The texts of the LTEXT/RTEXT lines (after the fourth ';'), in order.
        /// </summary>
        private static List<string> Texts(string bsPrt)
        {
            // The text part is rejoined with ';', so a text that contains ';' is kept whole.
            return File.ReadAllLines(bsPrt, Encoding.GetEncoding(1252))
                .Where(l => l.StartsWith("LTEXT ") || l.StartsWith("RTEXT "))
                .Select(l => string.Join(";", l.Split(';').Skip(4))).ToList();
        }

        /// <summary>
        /// The n texts that follow the first text equal to bsLabel.
        /// </summary>
        private static string[] After(List<string> texts, string bsLabel, int n = 3)
        {
            // IndexOf finds the first exact match only; a label printed twice is read at its first
            // place.
            int i = texts.IndexOf(bsLabel);
            Assert.True(i >= 0, bsLabel + " not printed");
            return texts.Skip(i + 1).Take(n).ToArray();
        }

        [Fact]
        public void PaymentStatusOfOneDocumentMatchesTheHandCalculation()
        {
            var texts = Texts(Run("rbvb01", "FltKey=T11RB001 400000001"));
            Assert.Contains("Zusammenstellung für Schlussrechnung T11RB001/4/00000001", texts);
            Assert.Equal(new[] { "9.600,00", "1.824,00", "11.424,00" }, After(texts, "Rechnungsbetrag"));
            // "bisher berechnet" and "bezahlt" match the two partial-invoice rows. The lines below
            // subtract them from the invoice amount: 9600 - 5000 = 4600 (rest) and 9600 - 4000 =
            // 5600 (open), with tax and gross done the same way.
            Assert.Equal(new[] { "5.000,00", "950,00", "5.950,00" }, After(texts, "abzüglich bisher berechnet"));
            Assert.Equal(new[] { "4.600,00", "874,00", "5.474,00" }, After(texts, "Restbetrag"));
            Assert.Equal(new[] { "4.000,00", "760,00", "4.760,00" }, After(texts, "abzüglich bezahlt"));
            Assert.Equal(new[] { "5.600,00", "1.064,00", "6.664,00" }, After(texts, "Offener Betrag"));
            // The -119 row comes after the tax row (SatzArt 12) and counts after tax: 6664 - 119 =
            // 6545. Its tax part is 119 * 19 / 119 = 19.
            Assert.Equal(new[] { "-119,00" }, After(texts, "Zu- und Abschläge nach Steuer (darin MwSt -19,00)", 1));
            Assert.Equal(new[] { "6.545,00" }, After(texts, "Zu zahlender Betrag (Brutto)", 1));
            // the first three characters of RES4NG2 choose the 13b layout
            ReportDb.Put(m_Data.Db, "BELEGVERZEICHNIS", 0, "T11RB001 400000001", "RES4NG2=13B1");
            try
            {
                Assert.Contains("Zu zahlender Betrag (Netto)", Texts(Run("rbvb01", "FltKey=T11RB001 400000001")));
            }
            finally
            {
                // The field is reset even when the assertion fails, so the other tests still see
                // the normal layout.
                ReportDb.Put(m_Data.Db, "BELEGVERZEICHNIS", 0, "T11RB001 400000001", "RES4NG2=");
            }
        }

        [Fact]
        public void PaymentStatusWithoutFilterAsksAndNoEndsWithoutOutput()
        {
            bool bGui = craftsMgtTools.GUI_enabled;
            craftsMgtTools.GUI_enabled = false;     // no dialog: the question is answered No
            try
            {
                string bsPrt = Temp("rbvb01.prt");
                Assert.True(new CReportHost(m_Data.Db).Run("rbvb01", bsPrt, new Dictionary<string, string>()));
                // With no filter the report asks whether to go on; the answer is No, Run still
                // reports true, but no print file is written.
                Assert.False(File.Exists(bsPrt));
            }
            finally
            {
                craftsMgtTools.GUI_enabled = bGui;
            }
        }

        [Fact]
        public void JournalWhoseQueryFailsAndUnknownReportAnswerFalseWithoutOutput()
        {
            bool bGui = craftsMgtTools.GUI_enabled;
            craftsMgtTools.GUI_enabled = false;     // no dialog for the message
            try
            {
                // without dbo in the search path the journal's query finds no ut_Belege; the record layer names dbo itself
                var db = new ClassicDatabase();
                Assert.True(db.Open(m_Data.Db.sqlConnectString.TrimEnd(';') + ";ConnSettings=SET search_path TO public;"));
                string bsPrt = Temp("rbvjou.prt");
                // A failed query makes Run return false and leaves no file behind. An unknown
                // report name, below, also returns false.
                Assert.False(new CReportHost(db).Run("rbvjou", bsPrt, new Dictionary<string, string> { { "VonDatum", "01.01.1987" } }));
                Assert.False(File.Exists(bsPrt));
                Assert.False(new CReportHost(m_Data.Db).Run("rbvb99", bsPrt, new Dictionary<string, string>()));
            }
            finally
            {
                craftsMgtTools.GUI_enabled = bGui;
            }
        }

        [Fact]
        public void JournalListsTheDateRangeConvertedWithTotalsAndCarriesSumsOverThePageBreak()
        {
            string bsPrt = Run("rbvjou", "VonDatum=01.01.1987", "BisDatum=31.03.1987");
            var texts = Texts(bsPrt);
            // 60 journal documents plus the billing document dated in March give 61 date texts.
            Assert.Equal(61, texts.Count(t => t.EndsWith(".87")));
            // The DEM amounts print converted to the EUR base: 195,88 / 1,95883 gives 100,00.
            Assert.Equal(new[] { "T11K2 Kunde B", "", "100,00", "19,00", "119,00" }, After(texts, "4/00000002 DEM", 5));
            Assert.Equal(new[] { "T11K1 Kunde A", "", "-100,00", "-19,00", "-119,00" }, After(texts, "2/00000003 EUR", 5));
            Assert.Equal(2, File.ReadAllLines(bsPrt).Count(l => l == "ENDPAGE"));
            Assert.Equal(new[] { "5.300,00", "1.007,00", "6.307,00" }, After(texts, "Zwischensumme Seite 1"));
            Assert.Equal(new[] { "5.300,00", "1.007,00", "6.307,00" }, After(texts, "Übertrag von Seite 1"));
            // 58 invoices plus the converted DEM document give 59 * 100 = 5900. The credit note
            // takes off 100 and the billing document adds 9600: 5800 + 9600 = 15400 net. Tax is
            // 1102 + 1824 = 2926.
            Assert.Equal(new[] { "15.400,00", "2.926,00", "18.326,00" }, After(texts, "Summe"));

            texts = Texts(Run("rbvjou", "VonDatum=01.01.1987", "BisDatum=31.03.1987", "VonKnd=T11K2"));
            // Only even-numbered documents belong to T11K2: 30 invoices of 100 each, with the
            // credit note (document 3) not among them. Hence the sum of 3.000,00.
            Assert.Equal(30, texts.Count(t => t.StartsWith("T11K2 ")));
            Assert.DoesNotContain("T11K1 Kunde A", texts);
            Assert.Equal(new[] { "3.000,00", "570,00", "3.570,00" }, After(texts, "Summe"));
        }

        [Fact]
        public void PrintFilesOfBothReportsConvertToPdf()
        {
            foreach (var run in new[] { new[] { "rbvb01", "FltKey=T11RB001 400000001" }, new[] { "rbvjou", "VonDatum=01.01.1987", "BisDatum=31.03.1987" } })
            {
                string bsPrt = Run(run[0], run.Skip(1).ToArray());
                string bsPdf = Path.ChangeExtension(bsPrt, ".pdf");
                IbelveVel_Converter conv = new belveVelEnv().CreateConverter();
                conv.EnableMessages(false);
                Assert.True(conv.ConvertPrtFile(bsPdf, bsPrt, false));
                // The PDF must have exactly one page per ENDPAGE line of the print file.
                Assert.Equal(File.ReadAllLines(bsPrt).Count(l => l == "ENDPAGE"), PdfReader.Open(bsPdf, PdfDocumentOpenMode.Import).PageCount);
            }
        }

        [Fact]
        public void CalendarAndSqlResultAreReadThroughTheHost()
        {
            var host = new CReportHost(m_Data.Db);
            // Key 1 with filter length 6 limits the calendar to the days whose key starts with
            // "202101", one row per day of that month.
            host.DefineRecord("recKal", "DATUM", 1, 6, "202101");
            var days = new List<string>();
            for (; !host.TestEof("recKal"); host.SkipRecord("recKal"))
            {
                days.Add(host.EvalString("$[recKal.Text] $[recKal.TWochentag] $[recKal.Kalenderwo]/$[recKal.Kalenderjahr]"));
            }
            Assert.Equal(31, days.Count);
            // The week numbers follow ISO 8601: the third day belongs to week 53 of the previous
            // year, and the fourth, a Monday, starts week 1.
            Assert.Equal("03.01.2021 Sonntag 53/2020", days[2]);
            Assert.Equal("04.01.2021 Montag 1/2021", days[3]);

            // Documents with BAUPHAAKT 3 for T11K2 are those whose number is even and a multiple
            // of 5, so 10, 20 ... 60, six rows. The SQL value prints as read, "100", not in a
            // formatted form.
            Assert.NotNull(host.DefineSqlRecord("recSql", "SELECT PRJNR, NETTO FROM ut_Belege WHERE KDNR = 'T11K2' AND BAUPHAAKT = 3 ORDER BY PRJNR"));
            var rows = new List<string>();
            for (; !host.TestEof("recSql"); host.SkipRecord("recSql"))
            {
                rows.Add(host.EvalString("$[recSql.PRJNR] $[recSql.NETTO]"));
            }
            Assert.Equal(new[] { "T11JO010 100", "T11JO020 100", "T11JO030 100", "T11JO040 100", "T11JO050 100", "T11JO060 100" }, rows);
        }

        [Fact]
        public void RecordsKeepToTheirFilterForwardsAndReversedFromKey100()
        {
            var host = new CReportHost(m_Data.Db);
            // Both records filter on the first 18 key characters, so the neighbour rows of
            // projects T11RB000 and T11RB002 are never reached.
            host.DefineRecord("recVor", "BELEGPOSITIONEN", 0, 18, "T11RB001 400000001");
            // Key 100 walks the same rows as key 0 in reverse order.
            host.DefineRecord("recRueck", "BELEGPOSITIONEN", 100, 18, "T11RB001 400000001");
            foreach (var rec in new[] { "recVor", "recRueck" })
            {
                var lfd = new StringBuilder();
                for (; !host.TestEof(rec); host.SkipRecord(rec))
                {
                    lfd.Append(host.EvalString("$[" + rec + ".LfdNr]"));
                }
                Assert.Equal(rec == "recVor" ? "1234567" : "7654321", lfd.ToString());
            }
            // The text is searched within the record's filter; it lands on position 5, the row
            // with GPPos -119.
            host.FindRecord("recVor", "5");
            Assert.Equal("-119,00", host.EvalString("$[recVor.GPPos]"));
        }
    }
}
