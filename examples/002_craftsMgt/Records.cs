/*
 * Runs one record-layer job per command against the ODBC database. Each job opens a
 * ClassicDatabase through Open and works a table object from it: a search by key prefix, Init,
 * setting m_ fields, then Insert, Update or Delete, with Recno holding the current record's id.
 * Run maps the command name to its job and returns -1 for names it does not know, so the caller
 * can try the other command set. Besides the table jobs it checks a login, stores and restores a
 * file through FileRef, and prints SQL text built by SqlCsvReader and TableDefinition.
 */
using System;
using System.IO;
using craftsMgt.CsvObjects;
using craftsMgt.Database;
using saRecordLib;

namespace craftsMgt.example
{
    /// <summary>
    /// The record layer's jobs, played as a COM client would: ClassicDatabase on the
    /// database that CRAFTS_ODBC names.
    /// </summary>
    internal static class Records
    {
        public const string Usage =
              "  adduser USER PASSWORD       create or reset a user of the table Benutzer\n"
            + "  login USER PASSWORD         ClassicDatabase.Open with a configuration's user\n"
            + "  records                     Adressen: insert, find by key prefix, walk both ways, update, delete\n"
            + "  units NAME [PRTNR]          Mengeneinheiten: Assign and the look-ups\n"
            + "  fileref FILE                FileRef: FromFile stores the file, ToFile gives it back\n"
            + "  vendorlkz                   ClassicDatabase.List_VendorLkz through craftsMgtSQL\n"
            + "  csv SELECT                  SqlCsvReader: the rows as CSV, read into CMengeneinheiten_Csv\n"
            + "  batch PROC CSVLINES         SqlCsvReader.MakeSqlStatement's batch as text\n"
            + "  tabledef STRUCTUREFILE      TableDefinition: the SQL of the table's keys";

        /// <summary>
        /// Falls back to the built-in connection string when CRAFTS_ODBC is unset or empty, not
        /// only when it is unset. Services reads this property too for its database jobs.
        /// </summary>
        public static string ConnectString
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("CRAFTS_ODBC");
                return string.IsNullOrEmpty(s) ? "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=crafts;Uid=crafts;Pwd=crafts;" : s;
            }
        }

        /// <summary>-1: not a command of the record layer.</summary>
        public static int Run(string[] args)
        {
            craftsMgtTools.GUI_enabled = false;
            // Each case reads its arguments at the positions its usage line gives; units passes -1
            // as PRTNR when that argument is omitted.
            switch (args[0])
            {
                case "adduser": return AddUser(args[1], args[2]);
                case "login": return Login(args[1], args[2]);
                case "records": return Walk();
                case "units": return Units(args[1], args.Length > 2 ? int.Parse(args[2]) : -1);
                case "fileref": return FileRef(args[1]);
                case "vendorlkz": return VendorLkz();
                case "csv": return Csv(args[1]);
                case "batch": return Batch(args[1], args[2]);
                case "tabledef": return TableDef(args[1]);
            }
            return -1;
        }

        // ClassicDatabase closes its environment when it is finalized: keep it while its records work
        private static ClassicDatabase s_Db;

        /// <summary>
        /// Replaces s_Db on every call, so the database of the latest job is the one kept alive. A
        /// failed Open throws instead of handing back an unopened database.
        /// </summary>
        private static ClassicDatabase Open()
        {
            s_Db = new ClassicDatabase();
            if (!s_Db.Open(ConnectString)) throw new InvalidOperationException("ClassicDatabase.Open failed");
            return s_Db;
        }

        private static int AddUser(string user, string password)
        {
            var table = Open().Talbeto_Benutzer();
            table.CurrentKey = 0;
            // The search value is the user name upper-cased and padded to 20 characters, and all
            // 20 are compared, so "anna" looks for "ANNA" followed by 16 blanks. The stored
            // m_LogName is upper-cased but not padded.
            bool found = table.FindFirst(user.PadRight(20).ToUpperInvariant(), 20);
            // Init runs only for a new user, so an existing row keeps its other fields and gets
            // only the name and both password checks.
            if (!found) table.Init();
            table.m_LogName = user.ToUpperInvariant();
            table.m_LogCheck1 = ClassicDatabase.makeLogCheck1(password);
            table.m_LogCheck2 = ClassicDatabase.makeLogCheck2(password);
            // The result of the search picks Update of the existing row or Insert of a new one, so
            // adduser also resets the password of a known user.
            if (found) table.Update(); else table.Insert();
            Console.WriteLine((found ? "updated " : "created ") + table.m_LogName + " RecId " + table.Recno);
            return 0;
        }

        private static int Login(string user, string password)
        {
            var db = new ClassicDatabase();
            // Opens with a configuration object that carries the user and password rather than a
            // bare connection string; the result alone decides the exit code.
            bool ok = db.Open(new craftsMgtConfigData { sqlConnectString = ConnectString, userName = user, password = password });
            Console.WriteLine(ok ? "login ok: " + user : "login refused: " + user);
            return ok ? 0 : 1;
        }

        private static int Walk()
        {
            var adr = Open().Adressen();
            // Each customer number is deleted first if present, so repeated runs start from the
            // same three rows. They are inserted as K300, K100, K200, which is not their key
            // order.
            foreach (var nr in new[] { "K300", "K100", "K200" })
            {
                adr.CurrentKey = 0;
                if (adr.FindFirst(nr.PadRight(15), 15)) adr.Delete();
                adr.Init();
                adr.m_DESTDEBNR = nr;
                adr.m_SUCHEN = "KUNDE " + nr;
                adr.m_Name1 = "Kunde " + nr;
                adr.m_Ort = "Ort " + nr;
                adr.Insert();
                Console.WriteLine("inserted " + nr + " RecId " + adr.Recno);
            }
            adr.CurrentKey = 0;
            // FindFirst compares only the first 2 characters, so "K2" lands on K200.
            Console.WriteLine("find K2: " + (adr.FindFirst("K2", 2) ? adr.m_DESTDEBNR + " " + adr.m_Name1 : "-"));
            Console.Write("forwards:");
            // Both walks stop when Recno is 0 or when the customer number no longer starts with K.
            for (adr.FindFirst("K", 1); adr.Recno != 0 && adr.m_DESTDEBNR.StartsWith("K"); adr.GoNext()) Console.Write(" " + adr.m_DESTDEBNR);
            Console.WriteLine();
            Console.Write("backwards:");
            for (adr.FindLast("K", 1); adr.Recno != 0 && adr.m_DESTDEBNR.StartsWith("K"); adr.GoPrev()) Console.Write(" " + adr.m_DESTDEBNR);
            Console.WriteLine();
            adr.FindFirst("K200", 4);
            adr.m_Ort = "Neustadt";
            adr.Update();
            // K200 is searched again after the update, so the printed Ort comes from the stored
            // row.
            adr.FindFirst("K200", 4);
            Console.WriteLine("updated K200: Ort " + adr.m_Ort);
            adr.FindFirst("K300", 4);
            adr.Delete();
            // Prints whether a search for the deleted K300 still finds a row, and the Recno that
            // search leaves behind.
            Console.WriteLine("deleted K300: find gives " + (adr.FindFirst("K300", 4) ? "a row" : "none") + ", Recno " + adr.Recno);
            return 0;
        }

        private static int Units(string name, int prtNr)
        {
            var units = Open().Mengeneinheiten();
            units.CurrentKey = 0;
            // The check for existing base units is a search for the two-blank prefix under key 0.
            if (!units.FindFirst("  ", 2))
            {
                // a table without any base unit gets the first ones
                foreach (var u in new[] { "1;Stk", "2;m", "3;kg" })
                {
                    units.Init();
                    // Each seed string is "IntNr;Name", so "2;m" gives m_IntNr 2 and m_Name "m".
                    // m_PrtNr copies the record's own m_Nr, and m_Suchen is the name turned into a
                    // 6-character key.
                    units.m_IntNr = int.Parse(u.Split(';')[0]);
                    units.m_PrtNr = units.m_Nr;
                    units.m_Name = u.Split(';')[1];
                    units.m_Suchen = craftsMgtTools.KeyStr(units.m_Name, 6);
                    units.Insert();
                }
            }
            // InitCache runs after any seeding. Assign and the three look-ups then resolve the
            // unit by its text, with prtNr -1 when PRTNR was not given.
            units.InitCache(false);
            int nr = units.Assign(name, prtNr);
            Console.WriteLine("Assign(" + name + ", " + prtNr + ") = " + nr);
            Console.WriteLine("GetNrFromText = " + units.GetNrFromText(name) + ", GetBaseNrFromText = " + units.GetBaseNrFromText(name)
                + ", GetBestNrFromText = " + units.GetBestNrFromText(name));
            Console.Write("base units:");
            foreach (var kv in units.BaseUnits) Console.Write(" " + kv.Key + "=" + kv.Value);
            Console.WriteLine();
            return 0;
        }

        private static int FileRef(string file)
        {
            var db = Open();
            var env = new saDb22EnvHybridClass();
            env.Connect(db.sqlConnectString);
            var fileRef = db.FileRef();
            // FromFile takes the absolute path and returns a stamp, or null, which ends the job
            // with 1.
            string stamp = fileRef.FromFile(env, Path.GetFullPath(file));
            if (stamp == null) { Console.WriteLine("FromFile gave no stamp: " + file); return 1; }
            Console.WriteLine("FromFile: stamp " + stamp + ", BlobId " + fileRef.m_BlobId);
            // a copy from the blob: the original isn't where the record says
            fileRef.CurrentKey = 1;
            // The stamp is searched under key 1 with its full length as the compare length. Update
            // comes before ToFile, so the record ToFile reads already points at the temp "moved"
            // folder.
            fileRef.FindFirst(stamp, stamp.Length);
            fileRef.m_Location = Path.GetTempPath() + "moved" + Path.DirectorySeparatorChar;
            fileRef.Update();
            string back = fileRef.ToFile(env, stamp);
            // Success is judged only by ToFile returning a path; the text comparison with the
            // source file is just printed.
            Console.WriteLine("ToFile: " + back + ", same content: " + (back != null && File.ReadAllText(back) == File.ReadAllText(file)));
            return back != null ? 0 : 1;
        }

        private static int VendorLkz()
        {
            var db = Open();
            var adr = db.Adressen();
            adr.CurrentKey = 0;
            foreach (var v in new[] { "L1;DE", "L2;AT", "L3;DE" })
            {
                string nr = v.Split(';')[0];
                // Vendors L1 to L3 are created only when missing. They get m_DESTTYP " 3" with its
                // leading blank, and the country code after the ';' goes to m_LkzImport, so
                // "L2;AT" gives AT.
                if (!adr.FindFirst(nr.PadRight(15), 15))
                {
                    adr.Init();
                    adr.m_DESTDEBNR = nr;
                    adr.m_DESTTYP = " 3";
                    adr.m_LkzImport = v.Split(';')[1];
                    adr.Insert();
                }
            }
            var list = db.List_VendorLkz(false);
            // Each entry of the vendor list is printed as its key and RecId.
            foreach (var kv in list) Console.WriteLine(kv.Key + " RecId " + kv.Value);
            return 0;
        }

        private static int Csv(string select)
        {
            var reader = new SqlCsvReader();
            // Connect and ExecuteSql report failure through ErrorMessage. The Error flag of the
            // query is checked before Close.
            if (!reader.Connect(ConnectString)) { Console.WriteLine(reader.ErrorMessage); return 1; }
            string text = reader.ExecuteSql(select);
            if (reader.Error) { Console.WriteLine(reader.ErrorMessage); return 1; }
            reader.Close();
            Console.Write(text);
            var rows = new craftsMgt.Database.CMengeneinheiten_Csv();
            // The CSV text is read back through CMengeneinheiten_Csv, whose RecId, m_Nr and m_Name
            // are printed per row. setPosition(i) returning false ends the loop.
            rows.Attach(text);
            for (int i = 0; rows.setPosition(i); i++)
                Console.WriteLine("row " + i + ": RecId " + rows.RecId + ", Nr '" + rows.m_Nr + "', Name '" + rows.m_Name + "'");
            return 0;
        }

        private static int Batch(string proc, string csvLines)
        {
            // A '|' stands for a line break, so several CSV lines fit into one argument; for
            // example, "1;Stk|2;m" becomes two lines.
            Console.Write(SqlCsvReader.MakeSqlStatement(proc, csvLines.Replace("|", "\n"), true));
            return 0;
        }

        private static int TableDef(string file)
        {
            var td = new TableDefinition(file);
            // For each key of the structure file, the SQL of the key is printed first, then the
            // SQL of its functions.
            foreach (var key in td.Keys)
            {
                Console.Write(key.sqlCode4Key(td, true));
                Console.Write(key.sqlCode4Functions(td));
            }
            return 0;
        }
    }
}
