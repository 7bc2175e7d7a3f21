/*
 * Drives each helper object from the service factory end to end. Tests build their own inputs,
 * such as free loopback ports, fresh temp directories, config sections and database rows. Where a
 * server is needed, one from the test suite runs inside a using block so it shuts down when the
 * block ends; the test then calls the interface and checks returned values and side effects. Two
 * tests answer a modal dialog through AnswerDialog, which must be armed before the blocking call
 * that shows the dialog. Environment variables, the OmdClient config file and the database behind
 * Db are process-wide, so every test in the run sees them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using craftsMgt;
using craftsMgt.CsvObjects;
using craftsMgt.Database;
using craftsMgtServices;
using suite.tests.craftsMgt.RecordLayer;
using Xunit;

namespace suite.tests.craftsMgt.Services
{
    /// <summary>
    /// The helpers of craftsMgtObjectFactory against the stand-ins of stubs/craftsMgtServices on
    /// 127.0.0.1, and the choice of a configuration on the configuration manager's stand-in.
    /// </summary>
    public class ServicesTests
    {
        /// <summary>
        /// One factory instance, shared by every test in the class, creates each helper under test.
        /// </summary>
        private static readonly IcraftsMgtObjectFactory Factory = new craftsMgtObjectFactory();

        /// <summary>
        /// Binding to port 0 lets the operating system pick an unused loopback port. The listener
        /// is stopped at once so that a server started later in the test can bind the returned
        /// number.
        /// </summary>
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string TempDir()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, so repeated or parallel
            // runs never share a directory.
            string dir = Path.Combine(Path.GetTempPath(), "t002s-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Runs act on the first modal dialog that shows, as the user would answer it.
        /// </summary>
        private static void AnswerDialog(Action<Form> act)
        {
            // The timer polls every 200 ms because the dialog only exists after the caller has
            // entered its blocking call. As a Windows Forms timer it ticks on the UI thread, whose
            // message loop the modal dialog keeps pumping.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The first open form with Modal true is taken. The timer stops before act runs,
                // so the handler acts only once even if act opens another dialog.
                Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (frm != null) { timer.Stop(); act(frm); }
            };
            timer.Start();
        }

        /// <summary>
        /// Controls.Find searches child controls recursively, and First throws when no control has
        /// that name, so a renamed control fails the test.
        /// </summary>
        private static Control Find(Form frm, string name) { return frm.Controls.Find(name, true).First(); }

        [Fact]
        public void Factory_HandsOutEachHelper()
        {
            // Each create method must return exactly the concrete class named here;
            // createTextFile2 yields the same class as createTextFile.
            Assert.IsType<craftsMgtTextFile>(Factory.createTextFile());
            Assert.IsType<craftsMgtTextFile>(Factory.createTextFile2());
            Assert.IsType<craftsMgtPublicTools>(Factory.createPublicTools());
            Assert.IsType<craftsMgtHtmlHelper>(Factory.createHtmlHelper());
            Assert.IsType<craftsMgtIDSRequest>(Factory.createIDSRequest());
            Assert.IsType<craftsMgtSQL>(Factory.createSQLRequest(Db.ConnectString));
            Assert.IsType<craftsMgtFileFind>(Factory.createFileFind());
            Assert.IsType<craftsMgtOmdClient>(Factory.createOmdClient());
            Assert.IsType<craftsMgtMailClient>(Factory.createMailClient());
            Assert.IsType<tortaVia.tortaViaOzCalculator>(Factory.createOzCalculator());
            Assert.IsType<tortaVia.tortaViaQrCoder>(Factory.createQrCoder());
        }

        [Fact]
        public void Ids_ExecuteShowsWaitDialogAndReceivesBasket()
        {
            int port = FreePort();
            // Sets the process-wide BROWSER variable to a command that fetches a URL silently; it
            // stays set for any later test in the same process.
            Environment.SetEnvironmentVariable("BROWSER", "curl -s -o /dev/null");
            // The gateway is started with the credentials "demo:demo" and is disposed when the
            // block ends.
            using (new IdsGateway(port, "demo:demo"))
            {
                IcraftsMgtIDSRequest req = Factory.createIDSRequest();
                req.BaseURI = "http://127.0.0.1:" + port + "/ids/";
                req.KdNr = "K100";
                // The basket must come back unchanged, as the Equal check on ReceivedBasket
                // requires.
                req.BasketToSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Warenkorb><ArtNr>4711</ArtNr></Warenkorb>";
                // a user who gives up after 30 seconds keeps a failing round trip from hanging
                var cancel = new Timer { Interval = 30000 };
                // The dialog is looked up as in AnswerDialog; the null-conditional call does
                // nothing if no modal form is open when the timer fires.
                cancel.Tick += (s, e) => { cancel.Stop(); Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)?.Close(); };
                cancel.Start();
                Assert.True(req.ExecuteInteractive());
                // Stopping right after the call keeps the timer from closing a dialog that appears
                // later in this test.
                cancel.Stop();
                Assert.True(req.ReceiveBasketOK);
                Assert.Equal(req.BasketToSend, req.ReceivedBasket);

                // Reset clears the earlier round trip before the object is reused. With an empty
                // customer number the gateway answers with status 400, and the non-interactive
                // Execute returns false with that code in ErrorMessage.
                req.Reset();
                req.KdNr = "";
                Assert.False(req.Execute());
                Assert.Contains("400", req.ErrorMessage);
            }
        }

        [Fact]
        public void HtmlHelper_GetAndPost_WithAndWithoutAuthentication()
        {
            int port = FreePort();
            using (new IdsGateway(port, "demo:demo"))
            {
                IcraftsMgtHtmlHelper hlp = Factory.createHtmlHelper();
                // With null method, content type and body the helper sends a GET. The echo
                // endpoint returns the method, a space and the body, so an empty body yields "GET
                // ". The POST case checks that non-ASCII text survives both directions.
                Assert.Equal("GET ", hlp.callSimpleRequest("http://127.0.0.1:" + port + "/echo", null, null, null));
                Assert.Equal("POST Grüße", hlp.callSimpleRequest("http://127.0.0.1:" + port + "/echo", "POST", "text/plain", "Grüße"));
                // Requests under /secure/ without an authorization value get an empty string back;
                // getSuccess turns false and the message carries 401.
                Assert.Equal("", hlp.callSimpleRequest("http://127.0.0.1:" + port + "/secure/echo", null, null, null));
                Assert.False(hlp.getSuccess());
                Assert.Contains("401", hlp.getErrorMessage());
                // setAuthValue takes the whole header value including the "Basic " scheme, and the
                // helper sends it on its later calls.
                hlp.setAuthValue("Basic ZGVtbzpkZW1v");
                Assert.Equal("POST x", hlp.callSimpleRequest("http://127.0.0.1:" + port + "/secure/echo", "POST", "text/plain", "x"));
                Assert.True(hlp.getSuccess());
            }
        }

        [Fact]
        public void FileFind_TextFile_TokenDictionary_WordWrap()
        {
            string dir = TempDir();
            IcraftsMgtTextFile tf = Factory.createTextFile();
            tf.FileName = Path.Combine(dir, "a.txt");
            tf.UTF8 = true;
            // Open4Append creates a.txt, and each NextLine assignment adds one line, which
            // ReadAllLines confirms after Close.
            Assert.True(tf.Open4Append());
            tf.NextLine = "erste";
            tf.NextLine = "zweite";
            tf.Close();
            // b.log does not match the pattern, so the *.txt search must filter by extension and
            // yield exactly one entry.
            File.WriteAllText(Path.Combine(dir, "b.log"), "");
            Assert.Equal(new[] { "erste", "zweite" }, File.ReadAllLines(tf.FileName));

            IcraftsMgtFileFind ff = Factory.createFileFind();
            // Name holds the bare file name of the current match. FindNext returning false means
            // there is no second match, and Close ends the search.
            Assert.True(ff.FindFirst(Path.Combine(dir, "*.txt")));
            Assert.Equal("a.txt", ff.Name);
            Assert.False(ff.FindNext());
            ff.Close();

            var td = new craftsMgtTokenDictionary();
            // The asserts fix the token rules. Entries split on ';', and a key ends at the first
            // '=', so "ORT=Bonn=Zentrum" keeps "Bonn=Zentrum" as its value. Empty entries and
            // "ohne", which has no '=', are dropped. Lookups ignore case, while the stored key
            // keeps its spelling. An unknown key reads as "", and Set on it returns false without
            // adding it.
            td.AddTokenString("Name=Meier;ORT=Bonn=Zentrum;;ohne;");
            Assert.Equal("Bonn=Zentrum", td.Get("ort"));
            Assert.Equal("", td.Get("PLZ"));
            Assert.False(td.Set("PLZ", "53111"));
            Assert.True(td.Set("ort", "Köln"));
            Assert.Equal("Name=Meier;ORT=Köln;", td.AsTokenString());

            var text = new tortaVia.tortaViaTextML { Text = "Dies ist ein langer Text, der umbrochen wird." };
            // Lines break at spaces within 20 characters. "Dies ist ein langer" is 19 characters,
            // and adding " Text," would make 25, so "Text," starts the next line.
            text.FormatLines(20);
            Assert.Equal(new[] { "Dies ist ein langer", "Text, der umbrochen", "wird." },
                Enumerable.Range(0, text.LineCount).Select(i => text.Line(i)).ToArray());
        }

        [Fact]
        public void Mail_SmtpSendsWithAttachment_OutlookIsNotInstalled()
        {
            int port = FreePort();
            string dir = TempDir();
            string attachment = Path.Combine(dir, "angebot.txt");
            File.WriteAllText(attachment, "Angebot");
            // The sink listens on the free port and stores each received message as a numbered
            // .eml file under mails, starting with 1.eml.
            using (new SmtpSink(port, Path.Combine(dir, "mails")))
            {
                IcraftsMgtMailClient mail = Factory.createMailClient();
                // Send fails before OpenSmtp, because no SMTP connection has been set up yet.
                Assert.False(mail.Send("kunde@example.com", null, "x", "y", null, false));
                Assert.True(mail.OpenSmtp("buero@example.com", "127.0.0.1", port, null, null));
                // GetMessages is passed as the assertion message, so a failing send reports the
                // client's own reason.
                Assert.True(mail.Send("kunde@example.com", "chef@example.com", "Angebot 4711", "Anbei.", attachment, false), mail.GetMessages());
                // The raw text of the first stored message must carry the subject header and the
                // attachment's file name.
                string eml = File.ReadAllText(Path.Combine(dir, "mails", "1.eml"));
                Assert.Contains("Subject: Angebot 4711", eml);
                Assert.Contains("filename=angebot.txt", eml);

                // On a machine where IsOutlookInstalled is false, OpenOutlook fails too, and
                // GetMessages holds only the German notice.
                Assert.False(mail.IsOutlookInstalled());
                Assert.False(mail.OpenOutlook("buero@example.com"));
                Assert.Equal("Outlook ist nicht installiert.", mail.GetMessages());
            }
        }

        /// <summary>
        /// Writes a section with one Url line into the file named by
        /// GetConfigFileName("OmdClient"). If the section header is already there, it and the
        /// single line after it are removed, and the section is appended at the end. Repeated runs
        /// therefore replace the URL instead of adding a second section.
        /// </summary>
        private static void SetOmdConfig(string section, string url)
        {
            string file = tortaVia.tortaViaServiceConfig.GetConfigFileName("OmdClient");
            var lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new System.Collections.Generic.List<string>();
            int start = lines.IndexOf("[" + section + "]");
            if (start >= 0) { lines.RemoveRange(start, 2); }
            lines.Add("[" + section + "]");
            lines.Add("Url=" + url);
            File.WriteAllLines(file, lines);
        }

        [Fact]
        public void Omd_OpenReceivePackagesSummaryAndElements()
        {
            int port = FreePort();
            string dir = TempDir();
            // users.txt holds one account as customer;user;password, and ARTIKEL.json is the
            // package the service serves, with two list entries and count 2.
            File.WriteAllText(Path.Combine(dir, "users.txt"), "K100;monteur;geheim\n");
            File.WriteAllText(Path.Combine(dir, "ARTIKEL.json"), "{\"liste\":[{\"nr\":\"4711\"},{\"nr\":\"4712\"}],\"count\":2}");
            // The section is written before SetClientType("OMDTEST") selects it below, so the
            // client finds the service on this port.
            SetOmdConfig("OMDTEST", "http://127.0.0.1:" + port + "/omd/");
            using (new OmdService(port, dir))
            {
                IcraftsMgtOmdClient omd = Factory.createOmdClient();
                omd.SetClientType("OMDTEST");
                omd.SetUserProperties("K100", "monteur", "falsch");
                // With the wrong password Open fails, and ReceivePackages fails as well because no
                // session was opened.
                Assert.False(omd.Open());
                Assert.False(omd.ReceivePackages("1", "ARTIKEL"));
                omd.SetUserProperties("K100", "monteur", "geheim");
                Assert.True(omd.Open());
                Assert.Contains("\"token\"", omd.GetAuthResponse());
                // Request id 7 asks for ARTIKEL and the absent FEHLT. Only ARTIKEL is listed,
                // FEHLT shows up in the summary's message line, and pid echoes 7. GetElement takes
                // a dot path into the response JSON.
                Assert.True(omd.ReceivePackages("7", "ARTIKEL;FEHLT"));
                Assert.Equal("ARTIKEL;", omd.ListPackages());
                Assert.Equal("2", omd.GetElement("data.ARTIKEL.count"));
                Assert.Equal("7", omd.GetElement("pid"));
                Assert.Equal("Status: OK\r\nMeldung: nicht vorhanden: FEHLT\r\nPaket ARTIKEL: 2 Einträge\r\n", omd.GetSummary());
                Assert.Contains("\"packageList\":\"ARTIKEL;\"", omd.GetResponseEx(false, true));
                omd.Close();
            }
        }

        [Fact]
        public void Omd_SetResponseAndReplacePackage()
        {
            IcraftsMgtOmdClient omd = Factory.createOmdClient();
            // SetResponse loads JSON without any server, and text that does not parse returns
            // false. Each child of data becomes a package, listed in order with a trailing ';'.
            Assert.False(omd.SetResponse("kein JSON"));
            Assert.True(omd.SetResponse("{\"status\":\"OK\",\"data\":{\"A\":{\"x\":1},\"B\":{\"y\":2}}}"));
            Assert.Equal("A;B;", omd.ListPackages());
            // ReplacePackage only replaces an existing package, so C is refused. A is swapped
            // whole, which means its old field x is gone and reads as "".
            Assert.False(omd.ReplacePackage("C", "{\"z\":3}"));
            Assert.True(omd.ReplacePackage("A", "{\"z\":3}"));
            Assert.Equal("3", omd.GetElement("data.A.z"));
            Assert.Equal("", omd.GetElement("data.A.x"));
            Assert.Contains("\"z\":3", omd.GetResponse());
        }

        /// <summary>
        /// Inserts a document header and its extension row under a fresh project number from
        /// Db.Prefix, then looks both up again through key 0. The returned objects therefore hold
        /// the stored records that Init reads the mask inputs from.
        /// </summary>
        private static (CBelege, CBelKopfExt) Header(ClassicDatabase db, string ozMaske, string gaebOz, int untertitel, string formel)
        {
            CBelege bel = db.Belege();
            CBelKopfExt ext = db.BelKopfExt();
            bel.Init();
            bel.m_PRJNR = Db.Prefix();
            bel.m_OZMASKE = ozMaske;
            bel.m_TITEL = true;
            bel.Insert();
            ext.Init();
            ext.m_PrjNr = bel.m_PRJNR;
            ext.m_GaebOz = gaebOz;
            ext.m_Untertitel = untertitel;
            ext.m_OzFormel = formel;
            ext.Insert();
            bel.CurrentKey = 0;
            ext.CurrentKey = 0;
            Assert.True(bel.FindFirst(bel.m_PRJNR, 8));
            Assert.True(ext.FindFirst(bel.m_PRJNR, 8));
            return (bel, ext);
        }

        [Fact]
        public void Oz_MasksFromHeaderAndGaebOnormStrings()
        {
            ClassicDatabase db = Db.Open();
            // The formula maps the mask "01.02.0010.1" segment by segment: T1 and T2 are the
            // two-character titles, P1 the four-character position and U1 the one-character last
            // part. GetTitel therefore counts two title levels.
            var (bel, ext) = Header(db, "01.02.0010.1", "#2241", 1, "");
            IcraftsMgtOzCalculator oz = Factory.createOzCalculator();
            oz.Init(bel, ext);
            Assert.Equal(2, oz.GetTitel());
            Assert.Equal("1122PPPPI", oz.GetGaeb90Maske());
            Assert.Equal("----LL11PPP", oz.GetOenormMaske());
            Assert.Equal("T1=2NR01;T2=2NR02;P1=4NR0010;U1=1AL1;", oz.GetOzFormel());
            // Each part of "1.2.10.A" is right-aligned in its width: " 1" + " 2" + "  10" + "A"
            // gives " 1 2  10A", nine characters like the mask "1122PPPPI".
            Assert.Equal(" 1 2  10A", oz.CalcGaebOzEx("1.2.10.A", 3, true));

            CBelPos pos = db.BelPos();
            pos.Init();
            pos.m_PosNr = "1.2.10.A";
            pos.m_Ebene = 3;
            pos.m_SatzArt = 6;
            pos.m_Flags = 8;
            Assert.Equal(" 1 2  10A", oz.CalcGaebOzR(pos));
            Assert.Equal("    1 2 10A", oz.CalcOenormOzR(pos));
            // For record type 1 at level 1 only the first part is produced, " 1".
            pos.m_SatzArt = 1;
            pos.m_Ebene = 1;
            Assert.Equal(" 1", oz.CalcGaebOzR(pos));
            Assert.Equal("F", oz.GetOenormSatzArt_Header(1));

            // ResetAll discards the structure taken from the header. The GAEB mask then lists the
            // first argument of each Add call in order after '#', giving "#1231". The ÖNORM mask
            // stays as before.
            oz.ResetAll();
            oz.AddLos(1, true, 2);
            oz.AddTitel(2, true, 2);
            oz.AddPosition(3, true, 2);
            oz.AddIndex(1, false, 1);
            Assert.Equal("#1231", oz.GetGaebOzMaske());
            Assert.Equal("1.1.1.1", oz.GetOzMaske());
            Assert.Equal("----LL11PPP", oz.GetOenormMaske());
        }

        [Fact]
        public void Oz_StoredFormulaWithoutIndexKeepsNoIndexLevel()
        {
            ClassicDatabase db = Db.Open();
            // With an empty mask and GAEB mask, only the stored formula defines the levels: a
            // two-character title and a three-character position. The result is "#23" and
            // "01.001", with no index level and the formula returned unchanged.
            var (bel, ext) = Header(db, "", "", 0, "T1=2NR01;P1=3NR001;");
            IcraftsMgtOzCalculator oz = Factory.createOzCalculator();
            oz.Init(bel, ext);
            Assert.Equal("#23", oz.GetGaebOzMaske());
            Assert.Equal("01.001", oz.GetOzMaske());
            Assert.Equal("T1=2NR01;P1=3NR001;", oz.GetOzFormel());
        }

        [Fact]
        public void QrCoder_WritesJpegFile()
        {
            IcraftsMgtQrCoder qr = Factory.createQrCoder();
            qr.PixelPerModule = 4;
            string file = qr.CreateQrCodeTempFile("https://example.com/beleg/4711");
            byte[] data = File.ReadAllBytes(file);
            // Every JPEG file starts with the bytes FF D8, so this checks the format without
            // decoding the image.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, data.Take(2).ToArray());
            File.Delete(file);
        }

        [Fact]
        public void TextML_ValuesOfResultLinesAndWholeText()
        {
            var text = new tortaVia.tortaViaTextML
            {
                Text = "Wand: 2,5*3\n\"Fenster\" -1,2*1,4=\n# 99=\nsin(100)*2=\n1/0=\n"
            };
            Assert.Equal(5.82, text.ValueOfLine(1), 3);
            Assert.Equal(0.0, text.ValueOfLine(2), 3);
            Assert.Equal(2.0, text.ValueOfLine(3), 3);
            Assert.Equal(0.0, text.ValueOfLine(4), 3);
            Assert.Equal(7.82, text.ValueOfAll(), 3);
        }

        [Fact]
        public void ConfigSelect_ListsChoosesRemembersAndOpensDatabase()
        {
            // The user is created with a unique name so the dialog login below can succeed.
            // CRAFTS_CONFIG_FILE points the manager at a new file, so only the two configs added
            // here exist, Firma first.
            string user = Db.Prefix();
            AddUser(user, "geheim");
            Environment.SetEnvironmentVariable("CRAFTS_CONFIG_FILE", Path.Combine(TempDir(), "configs.xml"));
            var mgr = global::craftsMgt.saConfigManagerLib.saConfigManagerLibFactory.CreateInstance();
            Assert.True(mgr.AddConfig("Firma"));
            mgr.GetConfig("Firma").SqlConnect = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Database=nix;";
            Assert.True(mgr.AddConfig("Zweite"));
            mgr.GetConfig("Zweite").SqlConnect = Db.ConnectString;
            mgr.GetConfig("Zweite").WorkDir = "/tmp/zweite";

            IcraftsMgtConfigSelect sel = new craftsMgtConfigSelect();
            // Before any selection, the default is the first config.
            Assert.Equal("Firma", sel.getDefault());
            // Armed before selectInteractive, which blocks until the dialog closes. The handler
            // checks the list order, picks Zweite, types the credentials and clicks OK.
            AnswerDialog(frm =>
            {
                Assert.Equal(new object[] { "Firma", "Zweite" }, ((ListBox)Find(frm, "listBoxConfig")).Items.Cast<object>().ToArray());
                ((ListBox)Find(frm, "listBoxConfig")).SelectedItem = "Zweite";
                Find(frm, "textBoxUser").Text = user;
                Find(frm, "textBoxPassword").Text = "geheim";
                ((Button)Find(frm, "buttonOK")).PerformClick();
            });
            IcraftsMgtConfigData data = sel.selectInteractive();
            Assert.Equal("Zweite", data.name);
            Assert.Equal("/tmp/zweite", data.workDir);
            Assert.Equal("Zweite", sel.getLastSelected());
            Assert.Equal("Zweite", sel.getDefault());
            // Open succeeds with the chosen config and correct password and fails with a wrong
            // one, so it checks the password against the user table.
            Assert.True(new ClassicDatabase().Open(data));
            data.password = "falsch";
            Assert.False(new ClassicDatabase().Open(data));

            // putLastSelected persists the choice, because a new instance reads it back.
            sel.putLastSelected("Firma");
            Assert.Equal("Firma", new craftsMgtConfigSelect().getLastSelected());
        }

        private static void AddUser(string user, string password)
        {
            // Stores two check values derived from the password by makeLogCheck1 and
            // makeLogCheck2, the same functions Open's login is tested against.
            CTalbeto_Benutzer table = Db.Open().Talbeto_Benutzer();
            table.Init();
            table.m_LogName = user;
            table.m_LogCheck1 = ClassicDatabase.makeLogCheck1(password);
            table.m_LogCheck2 = ClassicDatabase.makeLogCheck2(password);
            table.Insert();
        }

        [Fact]
        public void SessionLicence_UnlicensedInstallationIsRefused()
        {
            // A fresh, empty config file means no licence is recorded: LicenceCount is 0, Acquire
            // fails and Message gives the German reason.
            Environment.SetEnvironmentVariable("CRAFTS_CONFIG_FILE", Path.Combine(TempDir(), "configs.xml"));
            IcraftsMgtSQLSessionLicence lic = new craftsMgtConfigSelect().getNetworkLicenceObject(new craftsMgtConfigData { name = "Firma" });
            Assert.Equal(0, lic.LicenceCount);
            Assert.False(lic.Acquire());
            Assert.Equal("Es ist keine SQL-Lizenz vorhanden.", lic.Message);
        }

        [Fact]
        public void PublicTools_ExecuteGuidUtcBase64CryptAndLog()
        {
            IcraftsMgtPublicTools t = Factory.createPublicTools();
            string dir = TempDir();
            // The working directory is dir, so out.txt lands there and can be read right after the
            // call. Exit code 3 makes ExecuteEx return false, and a missing program makes Execute
            // return false.
            Assert.True(t.ExecuteEx("/bin/sh -c \"echo ran > out.txt\"", dir, true));
            Assert.Equal("ran", File.ReadAllText(Path.Combine(dir, "out.txt")).Trim());
            Assert.False(t.ExecuteEx("/bin/sh -c \"exit 3\"", dir, true));
            Assert.False(t.Execute("/kein/programm", dir));

            Assert.Matches("^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$", t.createGuid());
            // The string is read as day.month.year local time, and the result is UTC with a
            // trailing Z. The expected value goes through the same conversion, so it holds in any
            // time zone. Text that does not parse yields "".
            Assert.Equal(new DateTime(2024, 12, 31, 23, 30, 0, DateTimeKind.Local).ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"),
                t.LocalDateTimeString2UtcString("31.12.2024 23:30:00"));
            Assert.Equal("", t.LocalDateTimeString2UtcString("kein Datum"));
            File.WriteAllBytes(Path.Combine(dir, "b.bin"), new byte[] { 1, 2, 3 });
            // Bytes 1, 2 and 3 form the 6-bit groups 0, 16, 8 and 3, which Base64 writes as
            // "AQID".
            Assert.Equal("AQID", t.ReadFileAsBase64Text(Path.Combine(dir, "b.bin")));

            // The key is 32 bytes (0 to 31) and the IV 16 bytes, both Base64. Decrypting with the
            // same pair must restore the non-ASCII text. A key that differs from this length, such
            // as "kurz", makes EncryptString return "" instead of throwing.
            string key = Convert.ToBase64String(Enumerable.Range(0, 32).Select(i => (byte)i).ToArray());
            string iv = Convert.ToBase64String(new byte[16]);
            string enc = t.EncryptString("Grüße", key, iv);
            Assert.Equal("Grüße", t.DecryptString(enc, key, iv));
            Assert.Equal("", t.EncryptString("x", "kurz", iv));

            // A fresh GUID makes this log entry identifiable among earlier lines in the shared log
            // file.
            string marker = Guid.NewGuid().ToString();
            t.LogEvent(true, marker, "ServicesTests");
            Assert.Contains(marker, File.ReadAllText(craftsMgtTools.GetLogFileName("craftsMgt.log", true)));
        }

        [Fact]
        public void PublicTools_SendStatisticsAddsToUsageStatistic()
        {
            string module = Db.Prefix();
            string file = Path.Combine(TempDir(), "stat.csv");
            // The module name is unique, so the usage row starts empty. The first call with false
            // sends counter 3, and the second with true sends 2 and deletes the file. The stored
            // row then sums to 5 and keeps the later LastDate.
            File.WriteAllText(file, "RecId;Module;Action;LastDate;Counter\n0;" + module + ";Drucken;12.12.2026;3\n");
            IcraftsMgtPublicTools t = Factory.createPublicTools();
            t.SendStatistics(file, false, Db.ConnectString);
            File.WriteAllText(file, "RecId;Module;Action;LastDate;Counter\n0;" + module + ";Drucken;13.12.2026;2\n");
            t.SendStatistics(file, true, Db.ConnectString);
            Assert.False(File.Exists(file));
            CUsageStatistic stat = Db.Open().UsageStatistic();
            stat.CurrentKey = 0;
            // KeyStr pads the module to the 20-character key width used for the lookup.
            Assert.True(stat.FindFirst(craftsMgtTools.KeyStr(module, 20), 20));
            Assert.Equal(5, stat.m_Counter);
            Assert.Equal("13.12.2026", stat.m_LastDate);
        }

        [Fact]
        public void UnitsDialog_AssignsChosenUnit()
        {
            ClassicDatabase db = Db.Open();
            CMengeneinheiten units = Db.Units(db);
            // Takes the first base unit with a key from 1 to 11 and a non-empty name. Its button
            // name uses two digits, so key 3 gives "btnUnit03".
            var baseUnit = units.BaseUnits.First(kv => kv.Key >= 1 && kv.Key <= 11 && kv.Value != "");
            string unknown = Db.Prefix();
            AnswerDialog(frm => ((Button)Find(frm, "btnUnit" + baseUnit.Key.ToString("00"))).PerformClick());
            // An unknown unit text opens the dialog, and the clicked button assigns that base
            // unit. m_Name holds the padded name, hence Trim, and afterwards the unknown text maps
            // to the same base number.
            Assert.True(units.AssignInteractive(unknown));
            Assert.Equal(baseUnit.Value, units.m_Name.Trim());
            Assert.Equal(units.GetBaseNrFromText(baseUnit.Value), units.GetBaseNrFromText(unknown));
        }

        [Fact]
        public void DimensionsText_FillsDollarRunsAndKeepsFollowingCharacter()
        {
            var text = new CDimensionsText(null);
            // replaceDimensions is non-public and is reached through reflection. Each run of '$'
            // in the template takes the next '$'-led value from the second argument, whatever the
            // run's width, and the character after the run stays, as "$ x $" with "$3$4" giving "3
            // x 4" shows.
            var replace = typeof(CDimensionsText).GetMethod("replaceDimensions", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.Equal("A 12 B", replace.Invoke(text, new object[] { "A $$ B", "$12" }));
            Assert.Equal("A 12 B", replace.Invoke(text, new object[] { "A $$$ B", "$12$" }));
            Assert.Equal("3 x 4", replace.Invoke(text, new object[] { "$ x $", "$3$4" }));
            // a run wider than its value does not take the next value
            Assert.Equal("1 x 23", replace.Invoke(text, new object[] { "$$$ x $$", "$1$23" }));
        }
    }
}
