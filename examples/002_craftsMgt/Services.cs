/*
 * Runs one job per command with the helpers of craftsMgtObjectFactory and with the configuration
 * manager. Each job prints what the helpers return and gives an exit code from their results, or
 * -1 for a command, config subcommand or tools subcommand it does not know. Jobs that show a
 * Windows Forms dialog arm a timer first, through AnswerDialog or a timer of their own, because
 * the call that shows the dialog blocks. The timer then finds the modal form and fills in or
 * clicks its controls by name through Find. The database jobs here open ClassicDatabase with
 * Records.ConnectString and close it before returning.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using craftsMgt.saConfigManagerLib;

namespace craftsMgt.example
{
    /// <summary>
    /// The helpers that scripts get from craftsMgtObjectFactory, and the choice of a configuration.
    /// Dialogs are answered by the example itself, as a user would, once they show.
    /// </summary>
    internal static class Services
    {
        public const string Usage =
            "  factory                                  create each helper of the object factory\n" +
            "  ids BASEURI KDNR [BASKETFILE]            IDS basket round trip with the wait dialog (BROWSER opens getrequest)\n" +
            "  http URL [BODY [AUTH]]                   GET (BODY empty or none), or POST of BODY, with an Authorization value\n" +
            "  find PATTERN                             file search with wildcards\n" +
            "  textfile FILE LINE...                    append lines to a text file\n" +
            "  tokens TOKENS NAME [VALUE]               token dictionary: get (and set) NAME\n" +
            "  wrap WIDTH FILE                          word wrap of a text file\n" +
            "  mail smtp HOST PORT FROM TO SUBJECT [ATTACHMENT] | mail outlook FROM\n" +
            "  omd KNR UID PWD PACKAGES [PID]           OMD client; Url in the OmdClient config.ini, section [OMD]\n" +
            "  omd-set JSONFILE [ELEMENT]               OMD client: SetResponse with a JSON text\n" +
            "  qr TEXT                                  QR code as a JPEG file\n" +
            "  calc FILE                                values of the result lines and of the whole calculation text\n" +
            "  config list | add NAME CONNECT WORKDIR | remember NAME | select NAME USER PASSWORD | open NAME USER PASSWORD\n" +
            "  tools exec CMD | guid | utc LOCALTIME | base64 FILE | crypt TEXT KEY64 IV64 | log MESSAGE | stats CSVFILE\n" +
            "  oz PRJNR OZMASKE GAEBOZ UNTERTITEL POSNR EBENE [INDEX]   OZ calculator on a stored document header\n" +
            "  unitdialog NAME BUTTON                   units dialog: the user clicks BUTTON (e.g. btnUnit02)";

        public static int Run(string[] args)
        {
            // A new factory is created on each call, although tokens, wrap, calc, config and
            // unitdialog never use it.
            IcraftsMgtObjectFactory factory = new craftsMgtObjectFactory();
            switch (args[0])
            {
                case "factory": return Factory(factory);
                case "ids": return Ids(factory, args);
                case "http": return Http(factory, args);
                case "find": return Find(factory, args);
                case "textfile": return TextFile(factory, args);
                case "tokens": return Tokens(args);
                case "wrap": return Wrap(args);
                case "mail": return Mail(factory, args);
                case "omd": return Omd(factory, args);
                case "omd-set": return OmdSet(factory, args);
                case "qr": return Qr(factory, args);
                case "calc": return Calc(args);
                case "config": return Config(args);
                case "tools": return Tools(factory, args);
                case "oz": return Oz(factory, args);
                case "unitdialog": return UnitDialog(args);
            }
            return -1;
        }

        /// <summary>
        /// Runs act on the first dialog that shows, as the user would answer it.
        /// </summary>
        public static void AnswerDialog(Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread through the running message loop, so
            // its 300 ms polling continues inside a modal dialog's loop. It is stopped before act
            // runs, so act runs exactly once. AnswerDialog must therefore be called before the
            // blocking call that shows the dialog.
            Timer timer = new Timer() { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (frm != null)
                {
                    timer.Stop();
                    act(frm);
                }
            };
            timer.Start();
        }

        public static Control Find(Form frm, string name)
        {
            // Searches every nested control, so a control inside a panel is found too; the result
            // is null when no control has that name.
            return frm.Controls.Find(name, true).FirstOrDefault();
        }

        private static int Factory(IcraftsMgtObjectFactory f)
        {
            // Eleven helpers are created. createSQLRequest receives CRAFTS_ODBC as it is, without
            // the fallback that Records.ConnectString adds.
            object[] helpers = { f.createTextFile(), f.createPublicTools(), f.createHtmlHelper(), f.createIDSRequest(),
                f.createSQLRequest(Environment.GetEnvironmentVariable("CRAFTS_ODBC")), f.createTextFile2(), f.createFileFind(),
                f.createOmdClient(), f.createMailClient(), f.createOzCalculator(), f.createQrCoder() };
            // Only the runtime type names are printed, showing which class stands behind each
            // interface.
            foreach (object o in helpers) { Console.WriteLine(o.GetType().FullName); }
            return 0;
        }

        private static int Ids(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtIDSRequest req = f.createIDSRequest();
            req.BaseURI = args[1];
            req.KdNr = args[2];
            req.User = "monteur";
            req.Pwd = "geheim";
            if (args.Length > 3) { req.BasketToSend = File.ReadAllText(args[3]); }
            // The user gives up waiting after 20 seconds.
            Timer cancel = new Timer() { Interval = 20000 };
            cancel.Tick += (s, e) =>
            {
                cancel.Stop();
                Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                // The timer clicks buttonCancel on the modal form it finds at that moment.
                if (frm != null) { ((Button)Find(frm, "buttonCancel")).PerformClick(); }
            };
            cancel.Start();
            bool ok = req.ExecuteInteractive();
            // Stopped once ExecuteInteractive returns, so a later tick cannot click into another
            // dialog.
            cancel.Stop();
            Console.WriteLine(ok ? "basket:\n" + req.ReceivedBasket : "error: " + req.ErrorMessage);
            return ok ? 0 : 1;
        }

        private static int Http(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtHtmlHelper hlp = f.createHtmlHelper();
            if (args.Length > 3) { hlp.setAuthValue(args[3]); }
            // A non-empty BODY is sent as a POST with text/plain. Without a BODY, or with an empty
            // one, method, content type and body are passed as null. AUTH is set before either
            // request.
            string answer = (args.Length > 2 && args[2] != "") ? hlp.callSimpleRequest(args[1], "POST", "text/plain", args[2])
                                              : hlp.callSimpleRequest(args[1], null, null, null);
            // getSuccess decides both the printed text and the exit code.
            Console.WriteLine(hlp.getSuccess() ? hlp.getContentType() + "\n" + answer : "error: " + hlp.getErrorMessage());
            return hlp.getSuccess() ? 0 : 1;
        }

        private static int Find(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtFileFind ff = f.createFileFind();
            // FindFirst and FindNext return false when no further entry matches the pattern, and
            // Close ends the search after the loop.
            for (bool b = ff.FindFirst(args[1]); b; b = ff.FindNext())
            {
                // Directories get a trailing '/', followed by the size and the date and time of
                // the last write.
                Console.WriteLine("{0}{1} {2} {3} {4}", ff.Name, ff.IsDir ? "/" : "", ff.SizeLong, ff.LastWriteDate, ff.LastWriteTime);
            }
            ff.Close();
            return 0;
        }

        private static int TextFile(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtTextFile tf = f.createTextFile();
            tf.FileName = args[1];
            // UTF8 is set before Open4Append. Each argument from index 2 is then assigned to
            // NextLine in turn, and Close comes before the file is read back whole.
            tf.UTF8 = true;
            if (!tf.Open4Append()) { Console.WriteLine("error: cannot open " + args[1]); return 1; }
            for (int i = 2; i < args.Length; i++) { tf.NextLine = args[i]; }
            tf.Close();
            Console.Write(File.ReadAllText(args[1]));
            return 0;
        }

        private static int Tokens(string[] args)
        {
            craftsMgtTokenDictionary td = new craftsMgtTokenDictionary();
            // The token text is loaded first. The result of Set and the dictionary as token text
            // are printed only when VALUE is given.
            td.AddTokenString(args[1]);
            Console.WriteLine(args[2] + " = " + td.Get(args[2]));
            if (args.Length > 3)
            {
                Console.WriteLine("set: " + td.Set(args[2], args[3]));
                Console.WriteLine(td.AsTokenString());
            }
            return 0;
        }

        private static int Wrap(string[] args)
        {
            tortaVia.tortaViaTextML text = new tortaVia.tortaViaTextML();
            text.Text = File.ReadAllText(args[2]);
            // Lines are wrapped to WIDTH and printed between bars, so leading and trailing blanks
            // stay visible.
            text.FormatLines(int.Parse(args[1]));
            for (int i = 0; i < text.LineCount; i++) { Console.WriteLine("|" + text.Line(i) + "|"); }
            return 0;
        }

        private static int Mail(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtMailClient mail = f.createMailClient();
            // The outlook form reads FROM from args[2]. The smtp form reads HOST from args[2],
            // PORT from args[3], FROM from args[4], TO from args[5], SUBJECT from args[6] and an
            // optional ATTACHMENT from args[7].
            if (args[1] == "outlook")
            {
                Console.WriteLine("Outlook installed: " + mail.IsOutlookInstalled());
                bool opened = mail.OpenOutlook(args[2]);
                Console.WriteLine("OpenOutlook: " + opened + " " + mail.GetMessages());
                return opened ? 0 : 1;
            }
            // OpenSmtp receives FROM first, then HOST and the parsed PORT.
            mail.OpenSmtp(args[4], args[2], int.Parse(args[3]), null, null);
            // Send gets TO, SUBJECT, a fixed body and the attachment or null; on failure the mail
            // helper's messages are printed.
            bool ok = mail.Send(args[5], null, args[6], "Gesendet von craftsMgt.example.", (args.Length > 7) ? args[7] : null, false);
            Console.WriteLine(ok ? "sent" : "error: " + mail.GetMessages());
            return ok ? 0 : 1;
        }

        private static int Omd(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtOmdClient omd = f.createOmdClient();
            Console.WriteLine("Url = " + omd.GetConfigValue("Url"));
            omd.SetUserProperties(args[1], args[2], args[3]);
            if (!omd.Open()) { Console.WriteLine("open failed: " + omd.GetAuthResponse()); return 1; }
            // PID defaults to "1" when omitted, and PACKAGES is passed as the second argument.
            bool ok = omd.ReceivePackages((args.Length > 5) ? args[5] : "1", args[4]);
            Console.WriteLine("ReceivePackages: " + ok);
            Console.WriteLine("packages: " + omd.ListPackages());
            Console.WriteLine("summary:\n" + omd.GetSummary());
            // ListPackages gives ';'-separated names with the empty parts dropped, and each name
            // is read back as the element DataFieldName.name.
            foreach (string p in omd.ListPackages().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Console.WriteLine(omd.GetDataFieldName() + "." + p + " = " + omd.GetElement(omd.GetDataFieldName() + "." + p));
            }
            omd.Close();
            return ok ? 0 : 1;
        }

        private static int OmdSet(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtOmdClient omd = f.createOmdClient();
            // The whole JSON file is set as the response. ELEMENT, if given, is read from it
            // before the full response is printed.
            bool ok = omd.SetResponse(File.ReadAllText(args[1]));
            Console.WriteLine("SetResponse: " + ok);
            if (args.Length > 2) { Console.WriteLine(args[2] + " = " + omd.GetElement(args[2])); }
            Console.WriteLine(omd.GetResponseEx(true, true));
            return ok ? 0 : 1;
        }

        private static int Qr(IcraftsMgtObjectFactory f, string[] args)
        {
            string file = f.createQrCoder().CreateQrCodeTempFile(args[1]);
            // An empty path signals failure; otherwise the file's size in bytes is printed.
            Console.WriteLine(file == "" ? "error: no QR code" : file + " " + new FileInfo(file).Length + " bytes");
            return file == "" ? 1 : 0;
        }

        private static int Calc(string[] args)
        {
            tortaVia.tortaViaTextML text = new tortaVia.tortaViaTextML();
            text.Text = File.ReadAllText(args[1]);
            for (int i = 0; i < text.LineCount; i++)
            {
                string line = text.Line(i);
                // Only lines that IsAnResultLine accepts after trailing blanks are trimmed get
                // ValueOfLine appended. The total over the whole text is printed after all lines.
                Console.WriteLine(text.IsAnResultLine(line.TrimEnd()) ? line + " " + text.ValueOfLine(i) : line);
            }
            Console.WriteLine("total = " + text.ValueOfAll());
            return 0;
        }

        private static int Config(string[] args)
        {
            IcraftsMgtConfigSelect sel = new craftsMgtConfigSelect();
            IsaConfigManager mgr = saConfigManagerLibFactory.CreateInstance();
            switch (args[1])
            {
                case "list":
                    // Lists each configuration by index with a display form of its connection
                    // string, followed by the last selected and default names.
                    for (int i = 0; i < mgr.ConfigCount; i++)
                    {
                        IsaConfig cfg = mgr.GetConfig(mgr.GetConfigName(i));
                        Console.WriteLine("{0}: {1} | {2}", cfg.Name, craftsMgtTools.GetDisplayConnectString(cfg.SqlConnect), cfg.WorkDir);
                    }
                    Console.WriteLine("last selected: " + sel.getLastSelected() + ", default: " + sel.getDefault());
                    return 0;
                case "add":
                    // The new configuration is created by name and then fetched again for each
                    // property set on it.
                    mgr.AddConfig(args[2]);
                    mgr.GetConfig(args[2]).SqlConnect = args[3];
                    mgr.GetConfig(args[2]).WorkDir = args[4];
                    Console.WriteLine("configurations: " + mgr.ConfigCount);
                    return 0;
                case "remember":
                    sel.putLastSelected(args[2]);
                    Console.WriteLine("last selected: " + sel.getLastSelected());
                    return 0;
                case "select":
                case "open":
                    // The answer is armed before selectInteractive blocks: it selects the
                    // configuration NAME, fills in USER and PASSWORD, and clicks OK.
                    AnswerDialog(frm =>
                    {
                        ((ListBox)Find(frm, "listBoxConfig")).SelectedItem = args[2];
                        Find(frm, "textBoxUser").Text = args[3];
                        Find(frm, "textBoxPassword").Text = args[4];
                        ((Button)Find(frm, "buttonOK")).PerformClick();
                    });
                    IcraftsMgtConfigData data = sel.selectInteractive();
                    // A null result is reported as cancelled and gives exit code 1.
                    if (data == null) { Console.WriteLine("cancelled"); return 1; }
                    Console.WriteLine("selected {0}: {1} | {2} | user {3}", data.name,
                        craftsMgtTools.GetDisplayConnectString(data.sqlConnectString), data.workDir, data.userName);
                    Console.WriteLine("last selected: " + sel.getLastSelected());
                    // select only tries to acquire a network licence for the chosen configuration
                    // and returns 0 either way. open instead opens and closes a ClassicDatabase
                    // and returns by that result.
                    if (args[1] == "select")
                    {
                        Console.WriteLine("licence: " + (sel.getNetworkLicenceObject(data).Acquire() ? "acquired" : "refused"));
                    }
                    else
                    {
                        craftsMgt.Database.ClassicDatabase db = new craftsMgt.Database.ClassicDatabase();
                        bool ok = db.Open(data);
                        Console.WriteLine("ClassicDatabase.Open: " + ok);
                        db.Close();
                        return ok ? 0 : 1;
                    }
                    return 0;
            }
            // Unknown config subcommands give -1, which the caller reports as an unknown command.
            return -1;
        }

        private static int Tools(IcraftsMgtObjectFactory f, string[] args)
        {
            IcraftsMgtPublicTools t = f.createPublicTools();
            switch (args[1])
            {
                case "exec": Console.WriteLine("ExecuteEx: " + t.ExecuteEx(args[2], null, true)); return 0;
                case "guid": Console.WriteLine(t.createGuid()); return 0;
                case "utc": Console.WriteLine(t.LocalDateTimeString2UtcString(args[2])); return 0;
                case "base64": Console.WriteLine(t.ReadFileAsBase64Text(args[2])); return 0;
                // KEY64 and IV64 are used for both directions, so a working pair prints TEXT again
                // after decryption.
                case "crypt":
                    string enc = t.EncryptString(args[2], args[3], args[4]);
                    Console.WriteLine("encrypted: " + enc);
                    Console.WriteLine("decrypted: " + t.DecryptString(enc, args[3], args[4]));
                    return 0;
                case "log":
                    // After the event is logged, the file name that craftsMgtTools gives for
                    // craftsMgt.log is printed.
                    t.LogEvent(true, args[2], "craftsMgt.example");
                    Console.WriteLine(craftsMgtTools.GetLogFileName("craftsMgt.log", true));
                    return 0;
                case "stats":
                    // The statistics from CSVFILE are sent first. Then the UsageStatistic table is
                    // read from GoTop until Recno is 0.
                    t.SendStatistics(args[2], false, Records.ConnectString);
                    craftsMgt.Database.ClassicDatabase db = new craftsMgt.Database.ClassicDatabase();
                    db.Open(Records.ConnectString);
                    craftsMgt.Database.CUsageStatistic stat = db.UsageStatistic();
                    for (stat.GoTop(); stat.Recno != 0; stat.GoNext())
                    {
                        Console.WriteLine("{0} {1} {2} {3}", stat.m_Module, stat.m_Action, stat.m_LastDate, stat.m_Counter);
                    }
                    db.Close();
                    return 0;
            }
            return -1;
        }

        /// <summary>
        /// Stores a document header with the given masks, reads it back and lets the OZ calculator
        /// work on it and on a position record.
        /// </summary>
        private static int Oz(IcraftsMgtObjectFactory f, string[] args)
        {
            craftsMgt.Database.ClassicDatabase db = new craftsMgt.Database.ClassicDatabase();
            db.Open(Records.ConnectString);
            craftsMgt.Database.CBelege bel = db.Belege();
            craftsMgt.Database.CBelKopfExt ext = db.BelKopfExt();
            // The header key is PRJNR padded to 8, the document kind AN, and number 1 padded to 8,
            // for 18 characters in all; for example, P1 gives "P1      AN1       ". It is
            // upper-cased for each search.
            string key = args[1].PadRight(8) + "AN" + "1".PadRight(8);
            bel.CurrentKey = 0;
            ext.CurrentKey = 0;
            // The header and its extension are each created when missing, then searched again so
            // the new row is current before the updates below.
            if (!bel.FindFirst(key.ToUpperInvariant(), 18)) { bel.Init(); bel.m_PRJNR = args[1]; bel.m_BELEGART = "AN"; bel.m_BELEGNR = "1"; bel.Insert(); bel.FindFirst(key.ToUpperInvariant(), 18); }
            if (!ext.FindFirst(key.ToUpperInvariant(), 18)) { ext.Init(); ext.m_PrjNr = args[1]; ext.m_BelArt = "AN"; ext.m_BelNr = "1"; ext.Insert(); ext.FindFirst(key.ToUpperInvariant(), 18); }
            bel.m_OZMASKE = args[2];
            // A negative UNTERTITEL switches titles off, and m_Untertitel clamps it to 0. So -1
            // gives m_TITEL false and 0, while 2 gives true and 2.
            bel.m_TITEL = int.Parse(args[4]) >= 0;
            bel.Update();
            ext.m_GaebOz = args[3];
            ext.m_OzFormel = "";
            ext.m_Untertitel = Math.Max(0, int.Parse(args[4]));
            ext.Update();

            IcraftsMgtOzCalculator oz = f.createOzCalculator();
            // Init receives both records after their Update, so the calculator sees the masks just
            // stored.
            oz.Init(bel, ext);
            Console.WriteLine("titles {0}, OZ mask {1}, GAEB mask {2}, GAEB90 {3}, ONORM {4}, formula {5}",
                oz.GetTitel(), oz.GetOzMaske(), oz.GetGaebOzMaske(), oz.GetGaeb90Maske(), oz.GetOenormMaske(), oz.GetOzFormel());
            int nEbene = int.Parse(args[6]);
            bool bIndex = args.Length > 7;
            // With INDEX, '.INDEX' is appended to the position number and bIndex is true; for
            // example, POSNR 0010 and INDEX A give "0010.A".
            string posNr = args[5] + (bIndex ? "." + args[7] : "");
            Console.WriteLine("CalcGaebOzEx({0}, {1}, {2}) = [{3}]", posNr, nEbene, bIndex, oz.CalcGaebOzEx(posNr, nEbene, bIndex));
            craftsMgt.Database.CBelPos pos = db.BelPos();
            // The position record is set up only in memory and is never inserted. m_SatzArt 6 is
            // used, with m_Flags 8 for an indexed position.
            pos.Init();
            pos.m_PosNr = posNr;
            pos.m_Ebene = nEbene;
            pos.m_SatzArt = 6;
            pos.m_Flags = bIndex ? 8 : 0;
            Console.WriteLine("position: GAEB [{0}], ONORM [{1}]", oz.CalcGaebOzR(pos), oz.CalcOenormOzR(pos));
            // The same record is reused as a title record with m_SatzArt 1 for each level from 1
            // up to EBENE-1. For each level it prints the title numbers and the ONORM record
            // kinds.
            for (int i = 1; i < nEbene; i++)
            {
                pos.m_SatzArt = 1;
                pos.m_Ebene = i;
                Console.WriteLine("title {0}: GAEB [{1}], ONORM [{2}] record kinds {3}{4}{5}", i, oz.CalcGaebOzR(pos), oz.CalcOenormOzR(pos),
                    oz.GetOenormSatzArt_Header(i), oz.GetOenormSatzArt_Text(i), oz.GetOenormSatzArt_Summe(i));
            }
            db.Close();
            return 0;
        }

        /// <summary>
        /// Shows the units dialog for an unknown unit; the user clicks the button given.
        /// </summary>
        private static int UnitDialog(string[] args)
        {
            craftsMgt.Database.ClassicDatabase db = new craftsMgt.Database.ClassicDatabase();
            db.Open(Records.ConnectString);
            craftsMgt.Database.CMengeneinheiten units = db.Mengeneinheiten();
            units.InitCache(false);
            // The answer prints the dialog title and textBoxReason on one line, then clicks the
            // button named by BUTTON.
            AnswerDialog(frm =>
            {
                Console.WriteLine("dialog: " + frm.Text + " / " + Find(frm, "textBoxReason").Text.Replace("\r\n", " "));
                ((Button)Find(frm, args[2])).PerformClick();
            });
            // AssignInteractive blocks while the dialog is open. Afterwards the record's m_Nr and
            // m_Name, and a new look-up by text, show what the click left behind.
            bool ok = units.AssignInteractive(args[1]);
            Console.WriteLine("AssignInteractive({0}) = {1}, record {2} {3}", args[1], ok, units.m_Nr, units.m_Name);
            Console.WriteLine("GetNrFromText({0}) = {1}", args[1], units.GetNrFromText(args[1]));
            db.Close();
            return ok ? 0 : 1;
        }
    }
}
