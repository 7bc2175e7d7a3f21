/*
 * xUnit tests of the record layer against a live database reached through ODBC. Db opens
 * connections and keeps them referenced, makes fresh key prefixes, and inserts and removes address
 * rows. Each test writes only rows under its own prefix and deletes them in finally, so runs do
 * not see each other's data. All classes share one collection, so xUnit runs them one after
 * another. The tests cover login checks, cursor order and positioning, units, file blobs, every
 * typed table accessor, and the SQL/CSV helpers.
 */
using System;
using System.IO;
using System.Linq;
using craftsMgt;
using craftsMgt.CsvObjects;
using craftsMgt.Database;
using saRecordLib;
using Xunit;

namespace suite.tests.craftsMgt.RecordLayer
{
    /// <summary>
    /// The record layer of 002 on the PostgreSQL stand-in (stubs/postgres/setup.sh), reached
    /// through CRAFTS_ODBC; every test works on rows of its own (keys with a fresh prefix).
    /// </summary>
    public static class Db
    {
        /// <summary>
        /// An empty variable counts as unset here, as a missing one does.
        /// </summary>
        public static string ConnectString
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("CRAFTS_ODBC");
                return string.IsNullOrEmpty(s) ? "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=crafts;Uid=crafts;Pwd=crafts;" : s;
            }
        }

        // ClassicDatabase closes its environment when it is finalized: the tests keep theirs open
        private static readonly System.Collections.Generic.List<ClassicDatabase> s_Open = new System.Collections.Generic.List<ClassicDatabase>();

        /// <summary>
        /// The GUI flag is switched off so that messages during a test never wait for a dialog.
        /// </summary>
        public static ClassicDatabase Open()
        {
            craftsMgtTools.GUI_enabled = false;
            var db = new ClassicDatabase();
            Assert.True(db.Open(ConnectString));
            // The lock is there because tests in other collections may call Open at the same time.
            lock (s_Open) s_Open.Add(db);
            return db;
        }

        /// <summary>
        /// The result is "T" plus 5 upper-case hex digits, 6 characters in all; the units test
        /// relies on that length for its key of 6.
        /// </summary>
        public static string Prefix() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 5).ToUpperInvariant(); }

        public static void Insert(CAdressen adr, string nr, string ort)
        {
            // Init clears the buffer first, so no field of the row last read is inserted with the
            // new one.
            adr.Init();
            adr.m_DESTDEBNR = nr;
            adr.m_Ort = ort;
            adr.Insert();
        }

        /// <summary>The units with their cache; a table without base units (a new database) gets "Stk" as 1.</summary>
        public static CMengeneinheiten Units(ClassicDatabase db)
        {
            var units = db.Mengeneinheiten();
            units.CurrentKey = 0;
            // The base units are looked up as key-0 rows starting with two blanks; when there is
            // none, a unit "Stk" with IntNr 1 is inserted before the cache is built.
            if (!units.FindFirst("  ", 2))
            {
                units.Init();
                units.m_IntNr = 1;
                units.m_PrtNr = units.m_Nr;
                units.m_Name = "Stk";
                units.m_Suchen = "STK";
                units.Insert();
            }
            units.InitCache(false);
            return units;
        }

        /// <summary>
        /// Each pass finds the first remaining row with the prefix and deletes it; the loop ends
        /// when no such row is left.
        /// </summary>
        public static void DeleteAll(CAdressen adr, string prefix)
        {
            adr.CurrentKey = 0;
            while (adr.FindFirst(prefix, prefix.Length)) adr.Delete();
        }
    }

    /// <summary>
    /// Classes in the same xUnit collection never run in parallel with each other.
    /// </summary>
    [CollectionDefinition("craftsMgt database")]
    public class DatabaseCollection { }

    [Collection("craftsMgt database")]
    public class LoginTests
    {
        [Fact]
        public void Open_ChecksUserAndPassword()
        {
            string user = Db.Prefix();
            var table = Db.Open().Talbeto_Benutzer();
            table.Init();
            table.m_LogName = user;
            table.m_LogCheck1 = ClassicDatabase.makeLogCheck1("geheim");
            table.m_LogCheck2 = ClassicDatabase.makeLogCheck2("geheim");
            table.Insert();
            try
            {
                Func<string, string, bool> open = (u, p) => new ClassicDatabase().Open(new craftsMgtConfigData { sqlConnectString = Db.ConnectString, userName = u, password = p });
                // The user name matches whatever its case, the password only with exact case, and
                // an unknown name fails.
                Assert.True(open(user.ToLowerInvariant(), "geheim"));
                Assert.False(open(user, "Geheim"));
                Assert.False(open(user + "X", "geheim"));
            }
            finally
            {
                // The login row is removed even when an assertion fails.
                table.Delete();
            }
        }

        [Fact]
        public void LogCheck_HashesTheCharactersByPosition()
        {
            // 3288159610 + a*1 + b*256 + c*65536 + d*16777216 + e*1 (the factor starts anew), mod 2^32
            Assert.Equal("2860B840", ClassicDatabase.makeLogCheck2("abcde"));
            Assert.Equal(5, ClassicDatabase.makeLogCheck1("abcde"));
        }
    }

    [Collection("craftsMgt database")]
    public class TableTests
    {
        [Fact]
        public void Adressen_InsertFindWalkUpdateDelete()
        {
            string p = Db.Prefix();
            var adr = Db.Open().Adressen();
            try
            {
                // The rows are inserted out of order; the walks below must still give key order,
                // "123" and "321".
                foreach (var n in new[] { "3", "1", "2" }) Db.Insert(adr, p + n, "Ort " + n);
                adr.CurrentKey = 0;
                Assert.True(adr.FindFirst(p + "2", p.Length + 1));
                Assert.Equal("Ort 2", adr.m_Ort);

                string forwards = "", backwards = "";
                // Each walk stops when Recno becomes 0 past the end or when a row no longer
                // carries the prefix.
                for (adr.FindFirst(p, p.Length); adr.Recno != 0 && adr.m_DESTDEBNR.StartsWith(p); adr.GoNext()) forwards += adr.m_DESTDEBNR.Substring(p.Length);
                for (adr.FindLast(p, p.Length); adr.Recno != 0 && adr.m_DESTDEBNR.StartsWith(p); adr.GoPrev()) backwards += adr.m_DESTDEBNR.Substring(p.Length);
                Assert.Equal("123", forwards);
                Assert.Equal("321", backwards);

                adr.FindFirst(p + "2", p.Length + 1);
                adr.m_Ort = "Neustadt";
                // A second connection finds the change, so Update writes it to the database and
                // not only to this cursor.
                adr.Update();
                var other = Db.Open().Adressen();
                other.CurrentKey = 0;
                Assert.True(other.FindFirst(p + "2", p.Length + 1));
                Assert.Equal("Neustadt", other.m_Ort);

                other.Delete();
                // After the other connection deleted the row, a find on this cursor fails and
                // leaves Recno at 0.
                Assert.False(adr.FindFirst(p + "2", p.Length + 1));
                Assert.Equal(0, adr.Recno);
            }
            finally
            {
                Db.DeleteAll(adr, p);
            }
        }

        [Fact]
        public void KeyOrder_IsTheKeyTextThenRecId_AndFindMatchesAPrefixInUpperCase()
        {
            string p = Db.Prefix();
            var adr = Db.Open().Adressen();
            try
            {
                Db.Insert(adr, p + "B", "erste");
                // The second "B" row, inserted later, has the higher RecId and therefore sorts
                // after the first.
                Db.Insert(adr, p + "a", "zweite");   // stored as typed, its key is upper case
                Db.Insert(adr, p + "B", "dritte");   // same key: RecId decides
                adr.CurrentKey = 0;
                // The search text is given in lower case and still matches, so FindFirst compares
                // against the upper-case key. The "a" row sorts before both "B" rows.
                Assert.True(adr.FindFirst(p.ToLowerInvariant() + "b", p.Length + 1));
                Assert.Equal("erste", adr.m_Ort);
                adr.GoNext();
                Assert.Equal("dritte", adr.m_Ort);
                Assert.True(adr.FindLast(p, p.Length));
                Assert.Equal("dritte", adr.m_Ort);
                adr.FindFirst(p, p.Length);
                Assert.Equal("zweite", adr.m_Ort);
                // key 1 (SUCHEN) orders other rows: the current key decides
                Assert.Equal(2, adr.KeyCount);
                Assert.Equal("DESTDEBNR", adr.GetKeyExpression(0));
            }
            finally
            {
                Db.DeleteAll(adr, p);
            }
        }

        [Fact]
        public void Recno_IsZeroPastEitherEndAndAfterAFailedFind()
        {
            string p = Db.Prefix();
            var adr = Db.Open().Adressen();
            try
            {
                Db.Insert(adr, p + "1", "a");
                // Insert leaves the cursor on the new row, so Recno is its id.
                int id = adr.Recno;
                Assert.NotEqual(0, id);
                adr.CurrentKey = 0;
                adr.GoBottom();
                adr.GoNext();
                Assert.Equal(0, adr.Recno);
                // From past the end, GoPrev returns to the last row rather than staying at 0.
                adr.GoPrev();
                Assert.NotEqual(0, adr.Recno);
                adr.GoTop();
                adr.GoPrev();
                Assert.Equal(0, adr.Recno);
                Assert.False(adr.FindFirst(p + "9", p.Length + 1));
                Assert.Equal(0, adr.Recno);
                // SeekTo goes by record id, independent of the current key, and restores the
                // buffer.
                Assert.True(adr.SeekTo(id));
                Assert.Equal("a", adr.m_Ort);
            }
            finally
            {
                Db.DeleteAll(adr, p);
            }
        }

        [Fact]
        public void Mengeneinheiten_AssignCreatesAUnitAndTheLookUpsFindIt()
        {
            string name = Db.Prefix();
            var units = Db.Units(Db.Open());
            // The -1 leaves the choice of number to Assign. A second Assign with the same name
            // returns the same number, so no second unit is made.
            int nr = units.Assign(name, -1);
            try
            {
                Assert.True(nr > 0);
                Assert.Equal(nr, units.GetNrFromText(name.ToLowerInvariant()));
                Assert.Equal(nr, units.GetBestNrFromText(name));
                Assert.Equal(nr, units.Assign(name, -1));
                units.CurrentKey = 0;
                // Key 0 holds the number right-aligned in 4 characters.
                Assert.True(units.FindFirst(nr.ToString().PadLeft(4), 4));
                Assert.Equal(name, units.m_Name);
            }
            finally
            {
                units.CurrentKey = 1;
                // Key 1 holds the name in the 6-character form from KeyStr; the prefix names are
                // exactly 6 long.
                if (units.FindFirst(craftsMgtTools.KeyStr(name, 6), 6)) units.Delete();
            }
        }

        [Fact]
        public void FileRef_FromFileStoresTheFile_ToFileGivesItBack()
        {
            var db = Db.Open();
            var env = new saDb22EnvHybridClass();
            env.Connect(Db.ConnectString);
            string file = Path.Combine(Path.GetTempPath(), Db.Prefix() + ".txt");
            File.WriteAllText(file, "Inhalt " + file);
            var fileRef = db.FileRef();
            // FromFile stores the file and returns a stamp; ToFile gives back a path for that
            // stamp.
            string stamp = fileRef.FromFile(env, file);
            try
            {
                // the unchanged original on this computer is given back itself
                Assert.Equal(file, fileRef.ToFile(env, stamp));
                File.Delete(file);
                // With the original gone, the content comes back from the stored blob into a new
                // file.
                string back = fileRef.ToFile(env, stamp);
                Assert.NotNull(back);
                Assert.Equal("Inhalt " + file, File.ReadAllText(back));
            }
            finally
            {
                // Both the blob and its reference row are removed, found through key 1 by the
                // stamp.
                fileRef.CurrentKey = 1;
                if (fileRef.FindFirst(stamp, stamp.Length))
                {
                    env.Blob_Delete(fileRef.m_BlobId);
                    fileRef.Delete();
                }
                env.Close();
            }
            // the copies' folder may also be named relative to the working folder
            string bsOld = Environment.CurrentDirectory;
            string bsDir = Db.Prefix();
            try
            {
                // The working folder is process-wide, so it is restored in finally; otherwise
                // later tests would resolve relative paths against the temp folder.
                Environment.CurrentDirectory = Path.GetTempPath();
                Assert.True(craftsMgtTools.CreateDirEx(bsDir));
                Assert.True(Directory.Exists(bsDir));
                Directory.Delete(bsDir);
            }
            finally
            {
                Environment.CurrentDirectory = bsOld;
            }
        }

        /// <summary>Each typed table of ClassicDatabase opens from its structure file and finds a new row again by its first key.</summary>
        [Fact]
        public void EveryTableAccessor_OpensItsTable_AndFindsAnInsertedRowByItsFirstKey()
        {
            var db = Db.Open();
            // Only parameterless public instance methods declared on ClassicDatabase that return a
            // record type count as accessors. Adding or removing one changes the count of 151
            // below.
            var accessors = typeof(ClassicDatabase).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)
                .Where(m => m.GetParameters().Length == 0 && typeof(IsaRecord).IsAssignableFrom(m.ReturnType)).ToList();
            Assert.Equal(151, accessors.Count);
            foreach (var accessor in accessors)
            {
                var rec = (IsaRecord)accessor.Invoke(db, null);
                Assert.True(rec != null, accessor.Name);
                rec.CurrentKey = 0;
                // The first field named in key 0's expression is the one set and then searched.
                int k = rec.FieldIndex(rec.GetKeyExpression(0).Split(',')[0]);
                string key;
                object value;
                switch ((char)rec.FieldType(k))
                {
                    // Random.Next excludes its upper bound, so the number lies in 1 to 99998. The
                    // key pads it left with blanks to the field length, as numeric keys are
                    // stored.
                    case 'N': value = new Random().Next(1, 99999); key = value.ToString().PadLeft(rec.FieldLen(k)); break;
                    // A date field takes the value as day.month.year, but its key is searched in
                    // year-month-day form.
                    case 'D': value = "24.12.2024"; key = "2024-12-24"; break;
                    default: key = Db.Prefix(); key = key.Substring(0, Math.Min(key.Length, rec.FieldLen(k))); value = key; break;
                }
                rec.SetI(k, ref value);
                rec.Insert();
                int id = rec.Recno;
                Assert.True(id > 0, accessor.Name);
                Assert.True(rec.FindFirst(key, key.Length), accessor.Name);
                while (rec.Recno != id && rec.Recno != 0 && Equals(rec.GetI(k), value)) rec.GoNext();
                Assert.True(id == rec.Recno, accessor.Name);
                rec.Delete();
            }
        }
    }

    [Collection("craftsMgt database")]
    public class SqlTests
    {
        [Fact]
        public void ListVendorLkz_GivesEachImportCountryOfTheVendorsOnce()
        {
            var db = Db.Open();
            var adr = db.Adressen();
            string p = Db.Prefix();
            try
            {
                foreach (var n in new[] { "1", "2" })
                {
                    adr.Init();
                    adr.m_DESTDEBNR = p + n;
                    adr.m_DESTTYP = " 3";
                    adr.m_LkzImport = "Q" + n;
                    adr.Insert();
                }
                adr.Init();
                adr.m_DESTDEBNR = p + "3";
                adr.m_DESTTYP = " 1";
                adr.m_LkzImport = "Q3";
                adr.Insert();
                // Only addresses with DESTTYP " 3" count, so Q3 (type " 1") is left out. Each
                // country maps to the Recno of an address that carries it.
                var list = db.List_VendorLkz(false);
                adr.CurrentKey = 0;
                adr.FindFirst(p + "1", p.Length + 1);
                Assert.Equal(adr.Recno, list["Q1"]);
                Assert.True(list.ContainsKey("Q2"));
                Assert.False(list.ContainsKey("Q3"));
            }
            finally
            {
                Db.DeleteAll(adr, p);
            }
        }

        [Fact]
        public void SqlCsvReader_RowsAsCsv_ReadIntoARowObject()
        {
            var reader = new SqlCsvReader();
            Assert.True(reader.Connect(Db.ConnectString));
            // The SQL literal doubles the quote, so the row's name is O'Neil;x.
            string text = reader.ExecuteSql("SELECT 7 AS RecId, '  12' AS Nr, '  12' AS PrtNr, 'O''Neil;x' AS Name, 'ONEIL' AS Suchen");
            reader.Close();
            var row = new CMengeneinheiten_Csv();
            row.Attach(text);
            Assert.Equal(1, row.getRowCount());
            Assert.Equal(7, row.RecId);
            Assert.Equal("  12", row.m_Nr);
            Assert.Equal("O'Neil;x", row.m_Name);
            // core_Name keeps the CSV-encoded text, with the ';' written as \s; m_Name holds the
            // decoded value.
            Assert.Equal(@"O'Neil\sx", row.core_Name);
        }

        [Fact]
        public void SqlCsvReader_ErrorGivesEmptyTextAndAMessage()
        {
            var reader = new SqlCsvReader();
            Assert.True(reader.Connect(Db.ConnectString));
            // A failed query returns an empty text and sets Error instead of throwing.
            Assert.Equal("", reader.ExecuteSql("SELECT * FROM dbo.ut_NoSuchTable"));
            Assert.True(reader.Error);
            reader.Close();
        }

        [Fact]
        public void MakeSqlStatement_OneExecutePerLine_QuotesDoubledOnce()
        {
            // Each nonempty line becomes one EXECUTE with every field quoted. The blank line is
            // skipped, \s and \q decode to ';' and '"', and a single quote is doubled once. The
            // true flag wraps the calls in a transaction that selects success.
            string sql = SqlCsvReader.MakeSqlStatement("dbo.itcproc_X", "1;O'Neil\\s\r\n\r\n2;\\q", true);
            Assert.Equal("BEGIN TRANSACTION\r\nEXECUTE dbo.itcproc_X '1','O''Neil;'\r\nEXECUTE dbo.itcproc_X '2','\"'\r\nSELECT 1 AS success\r\nCOMMIT TRANSACTION\r\n",
                sql.Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void CsvEncode_EscapesTheSeparators_CsvDecodeReversesIt()
        {
            string s = "a;b\r\n\t\"x\"=\\";
            // Worked through the input: ';' becomes \s, CR and LF become \r and \n, tab becomes
            // \t, '"' becomes \q, '=' becomes \= and '\' becomes \\.
            Assert.Equal(@"a\sb\r\n\t\qx\q\=\\", craftsMgtTools.csvEncode(s));
            Assert.Equal(s, craftsMgtTools.csvDecode(craftsMgtTools.csvEncode(s)));
            // With true, decoding also doubles single quotes for use inside SQL literals.
            Assert.Equal("O''Neil;", craftsMgtTools.csvDecode(@"O'Neil\s", true));
        }

        [Fact]
        public void TableDefinition_KeySqlNamesTheTableAndTheKeyFields()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(ClassicDatabase).Assembly.Location), "sql", "xBelPos.ods");
            var td = new TableDefinition(file);
            Assert.Equal("BelPos", td.Alias);
            var key = td.Keys[0];
            string sql = key.sqlCode4Key(td, false);
            // The index lists the key fields and then RecId, which breaks ties between equal keys.
            Assert.Contains("CREATE INDEX [Ik_IX_BelPos] ON [dbo].[ut_BelPos] (PrjNr,BelArt,BelNr,LfdNr,RecId)", sql);
            string procs = key.sqlCode4Functions(td);
            Assert.Contains("CREATE PROCEDURE [dbo].[up_FindF_BelPos_IX_BelPos] @xKey char(250), @xLen integer AS", procs);
            // the fields lie back to back in the search key: PrjNr 8, BelArt 2, BelNr 8, LfdNr 6
            Assert.Contains("IF @xLen = 24 BEGIN", procs);
            // LfdNr follows 8 + 2 + 8 = 18 characters of the search key, so it starts at position
            // 19 and spans 6.
            Assert.Contains("dbo.itcfunc_KeyToken_varchar(@xKey,@xLen,19,6)", procs);
        }
    }
}
