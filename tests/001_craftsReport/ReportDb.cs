/*
 * Fills the database reached through CRAFTS_ODBC with the rows the report tests read. The rows are
 * a company address, currencies, options, one billing document with addresses and positions, and a
 * run of journal documents. The xUnit class fixture opens the database once and writes the data.
 * Put is an upsert: it finds a row by a key prefix, overwrites the named fields and then updates
 * or inserts. Writing the same data again therefore updates the rows instead of duplicating them.
 */
using System;
using craftsMgt.Database;
using saRecordLib;

namespace suite.tests.report
{
    /// <summary>
    /// The stand-in database (CRAFTS_ODBC) with the documents of the report jobs (projects T11...): one billing
    /// document for rbvb01 and 60 documents in January and February 1987 (one in DEM, one credit note).
    /// The example's demo command writes them through Write too (examples/001_craftsReport links this file).
    /// </summary>
    public class ReportDb
    {
        public ClassicDatabase Db { get; } = new ClassicDatabase();

        public ReportDb()
        {
            // The default connection applies only when the variable is missing entirely, because
            // ?? tests for null alone.
            string connect = Environment.GetEnvironmentVariable("CRAFTS_ODBC")
                ?? "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=crafts;Uid=crafts;Pwd=crafts;";
            if (!Db.Open(connect)) throw new InvalidOperationException("database not open: " + connect);
            Write(Db);
        }

        /// <summary>
        /// Writes the documents; a row whose key starts with the given key value is updated, else inserted.
        /// </summary>
        public static void Write(ClassicDatabase db)
        {
            Put(db, "EIGENE_ANSCHRIFTEN", 0, "01", "Nr=01|Name1=Malerbetrieb Muster GmbH|Strasse=Hauptstraße 5|PlzOrt=12345 Musterstadt|Telefon=0123 45678");
            Put(db, "WAEHRUNGEN", 1, "EUR", "Nummer=978|Name=Euro|Kuerzel=EUR|Eurokurs=1");
            // The journal test expects the DEM document's 195,88 net, divided by this rate, to
            // print as 100,00.
            Put(db, "WAEHRUNGEN", 1, "DEM", "Nummer=280|Name=D-Mark|Kuerzel=DEM|Eurokurs=1,95883");
            Put(db, "OPTIONEN", 0, " 7008", "OptId= 7008|OptDataC=EUR");
            Put(db, "OPTIONEN", 0, " 6246", "OptId= 6246|OptDataI=0");
            Put(db, "ZUSATZTEXTE", 0, "SYSPRJSTAT_03", "Ident=SYSPRJSTAT_03|Text42=in Arbeit");
            string beleg = "PrjNr=T11RB001|BelArt= 4|BelNr=00000001|";
            // The totals follow a 19 % rate: 9600 * 0.19 = 1824, and 9600 + 1824 = 11424.
            Put(db, "BELEGVERZEICHNIS", 0, "T11RB001 400000001", "PRJNR=T11RB001|BELEGART= 4|BELEGNR=00000001|BELARTTEXT=Schlussrechnung|KDNR=T11K1|NAME1=Bauherr Meier"
                + "|TAG=15|MONAT=03|JAHR=1987|EIGANSCH=1|MWSTSATZ=19|NETTO=9600|MWST=1824|BRUTTO=11424|WAEHRUNG=EUR|BAUPHAAKT=3");
            Put(db, "BELEGADRESSEN", 0, "T11RB001 4000000010", beleg + "LfdNr=0|Name1=Bauherr Meier|Strasse=Gartenweg 1|Plz=54321|Ort=Neustadt");
            Put(db, "BELEGADRESSEN", 0, "T11RB001 4000000011", beleg + "LfdNr=1|Name1=Architekt Kurz|Strasse=Am Markt 2|Plz=54321|Ort=Neustadt");
            // Each entry becomes one position row, and its LfdNr is its index plus one. The two
            // SatzArt 15 rows pair net and gross: 3000 + 2000 = 5000 with 3570 + 2380 = 5950, and
            // 2000 + 2000 = 4000 with 2380 + 2380 = 4760. These are the figures the payment-status
            // test expects.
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
            // neighbours in key order, outside the document's filter
            Put(db, "BELEGPOSITIONEN", 0, "T11RB000 4000000019", "PrjNr=T11RB000|BelArt= 4|BelNr=00000001|LfdNr=9|SatzArt=1|VkLohn=1");
            // This row and the one above lie just before and after the billing document in key
            // order. A cursor filtered on "T11RB001 400000001" must skip both.
            Put(db, "BELEGPOSITIONEN", 0, "T11RB002 4000000011", "PrjNr=T11RB002|BelArt= 4|BelNr=00000001|LfdNr=1|SatzArt=1|VkLohn=1");
            // Document i gets day i - 1 counted from the first of January. Odd i go to customer
            // T11K1 "Kunde A" and even i to T11K2 "Kunde B". Every fifth document has BAUPHAAKT 3.
            for (int i = 1; i <= 60; i++)
            {
                DateTime d = new DateTime(1987, 1, 1).AddDays(i - 1);
                // Only document 3 gets type " 2", which the journal prints with negative amounts.
                string art = i == 3 ? " 2" : " 4";
                // Only document 2 is in DEM; every other document carries 100 net, 19 tax and 119
                // gross in EUR.
                string betrag = i == 2 ? "WAEHRUNG=DEM|NETTO=195,88|MWST=37,22|BRUTTO=233,10" : "WAEHRUNG=EUR|NETTO=100|MWST=19|BRUTTO=119";
                Put(db, "BELEGVERZEICHNIS", 0, "T11JO" + i.ToString("000") + art + i.ToString("00000000"), "PRJNR=T11JO" + i.ToString("000") + "|BELEGART=" + art
                    + "|BELEGNR=" + i.ToString("00000000") + "|BELARTTEXT=Rechnung|KDNR=T11K" + (2 - i % 2) + "|NAME1=Kunde " + (i % 2 == 1 ? "A" : "B")
                    + "|TAG=" + d.ToString("dd") + "|MONAT=" + d.ToString("MM") + "|JAHR=1987|MWSTSATZ=19|BAUPHAAKT=" + (i % 5 == 0 ? 3 : 1) + "|" + betrag);
            }
        }

        /// <summary>
        /// The fields text is "Name=Value" pairs joined by '|'. A value may be empty, as in
        /// "RES4NG2=", which stores an empty field.
        /// </summary>
        internal static void Put(ClassicDatabase db, string table, int key, string keyValue, string fields)
        {
            IsaRecord rec = db.CreateRecord(table);
            rec.CurrentKey = key;
            // Matching takes only the first keyValue.Length characters of the current key, so the
            // first row with that prefix is the one updated.
            bool found = rec.FindFirst(keyValue, keyValue.Length);
            foreach (string pair in fields.Split('|'))
            {
                int p = pair.IndexOf('=');
                object v = pair.Substring(p + 1);
                rec.Set(pair.Substring(0, p), ref v);
            }
            // After a successful find the buffer holds the stored row, so fields not named in the
            // text keep their values on Update.
            if (found) rec.Update(); else rec.Insert();
        }
    }
}
