/*
 * Drives the converter's MDI frame through its menus on an STA thread, as a user would. A WinForms
 * timer runs on that thread every 50 ms and answers the program's own modal dialogs and message
 * boxes from a queue that Click fills. Click first opens the item's parent menu so its enabling
 * logic runs, then clicks the item, pumps messages and requires every queued answer to have been
 * used. Any dialog shown without an answer is cancelled and recorded, and Run turns that into a
 * failure. The tests cover opening files, saving, pricing, menu enabling and window arrangement.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using saDtaKonvertGUI;
using Xunit;

namespace suite.tests.konvertGUI
{
    /// <summary>
    /// Drives the converter's forms as a user does: menu items are clicked, and each modal dialog
    /// they open (file dialogs, message boxes) takes the next answer of a queue.
    /// </summary>
    static class Gui
    {
        /// <summary>
        /// An answer equal to this value presses the dialog's cancel button instead of typing
        /// anything.
        /// </summary>
        public const string Cancel = "<Cancel>";

        /// <summary>Text of every message box answered, in order.</summary>
        public static List<string> Messages = new List<string>();

        /// <summary>
        /// s_Answers is replaced on each Click. s_Unexpected collects the titles of dialogs that
        /// had no queued answer. s_Done stops the timer from answering the same dialog again on a
        /// later tick while it is still closing.
        /// </summary>
        static Queue<string> s_Answers = new Queue<string>();
        static List<string> s_Unexpected = new List<string>();
        static HashSet<Form> s_Done = new HashSet<Form>();

        /// <summary>
        /// Data files are expected beside the test assembly, under 005_saDtaKonvertGUI/data.
        /// </summary>
        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "005_saDtaKonvertGUI", "data", name);
        }

        public static string Temp(string ext)
        {
            // A fresh GUID per call gives every output file a unique name.
            return Path.Combine(Path.GetTempPath(), "konvert_" + Guid.NewGuid().ToString("N") + ext);
        }

        /// <summary>
        /// Runs body over a shown frame window on an STA thread, as the program's Main does. A
        /// timer answers the dialogs meanwhile; one beyond the answers is cancelled and fails the
        /// test, so a test never hangs.
        /// </summary>
        public static void Run(Action<MDIFrame> body)
        {
            // An exception on the UI thread is kept here and rethrown on the test thread after
            // Join, with its original stack trace, so xUnit reports the real failure.
            Exception error = null;
            Thread t = new Thread(() =>
            {
                Messages.Clear();
                s_Unexpected.Clear();
                // A Forms timer ticks through the thread's message loop, and a modal dialog's own
                // loop also dispatches it. That is how a dialog opened inside a click handler gets
                // answered while PerformClick is still running.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialog();
                timer.Start();
                MDIFrame frame = new MDIFrame();
                try
                {
                    frame.Show();
                    // Lets the frame finish showing before the body touches its menus and
                    // children.
                    Application.DoEvents();
                    body(frame);
                    Assert.Empty(s_Unexpected);
                }
                catch (Exception e) { error = e; }
                finally { frame.Dispose(); timer.Dispose(); }
            });
            // WinForms needs a single-threaded apartment, which a new thread does not get by
            // default.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void AnswerDialog()
        {
            // The last matching open form is taken as the newest modal dialog. Forms already
            // answered are skipped so a closing dialog is not handled twice.
            Form dlg = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Modal && f.Visible && !s_Done.Contains(f));
            if (dlg == null)
                return;
            s_Done.Add(dlg);
            // With no answer left, the dialog's title is recorded and it is cancelled below, so
            // the test fails instead of hanging.
            if (s_Answers.Count == 0)
                s_Unexpected.Add(dlg.Text);
            string answer = (s_Answers.Count > 0) ? s_Answers.Dequeue() : Cancel;
            // Message boxes are recognised by their private field msgbox_text, and its text is
            // appended to Messages in order.
            FieldInfo text = dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
                Messages.Add((string)text.GetValue(dlg));
            if (answer == Cancel)
            {
                ((Button)(dlg.CancelButton ?? dlg.AcceptButton)).PerformClick();
                return;
            }
            // The answer is typed into the first control of exactly type ComboBox with DropDown
            // style, with subclasses excluded. First throws if the dialog has none. A null answer
            // skips this and only presses OK.
            if (answer != null)
                AllControls(dlg).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
            ((Button)dlg.AcceptButton).PerformClick();
        }

        public static ToolStripMenuItem Item(Form form, string name)
        {
            // GetField does not return private fields declared on base classes, so each base type
            // is searched in turn. This lets a free child form resolve menu items declared on
            // MDIChild.
            for (Type ty = form.GetType(); ty != null; ty = ty.BaseType)
            {
                FieldInfo fi = ty.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null)
                    return (ToolStripMenuItem)fi.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        /// <summary>Opens and closes a menu, which runs its DropDownOpening handler.</summary>
        public static void Opening(Form form, string name)
        {
            Item(form, name).ShowDropDown();
            Item(form, name).HideDropDown();
        }

        /// <summary>
        /// Opens the item's menu, which sets what is enabled, and clicks the item. Each dialog it
        /// opens takes the next answer: a file name typed into a file dialog, null for OK, Cancel
        /// for the cancel button.
        /// </summary>
        public static void Click(Form form, string item, params string[] answers)
        {
            s_Answers = new Queue<string>(answers);
            // Opening and closing the parent menu runs its opening handler, which sets Enabled
            // before the item is clicked.
            ToolStripMenuItem menu = (ToolStripMenuItem)Item(form, item).OwnerItem;
            menu.ShowDropDown();
            menu.HideDropDown();
            Item(form, item).PerformClick();
            // Pumps any messages still pending after the click. The following assertion then fails
            // if a planned dialog never appeared.
            Application.DoEvents();
            Assert.Empty(s_Answers);
        }

        static IEnumerable<Control> AllControls(Control c)
        {
            // Flattens the tree depth first, each control before its own children.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(AllControls(k)));
        }

        public static string TextOf(MDIChild child)
        {
            // Find searches all nested children; indexing [0] throws if the child has no
            // textMessages control.
            return child.Controls.Find("textMessages", true)[0].Text;
        }
    }

    public class KonvertGUITests
    {
        [Fact]
        public void Frame_OpensWithItsMenus()
        {
            Gui.Run(frame =>
            {
                Assert.Equal(new[] { "Datei", "Funktionen", "Fenster", "Hilfe" },
                    frame.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // The Datei menu is expected to hold 11 drop-down entries.
                Assert.Equal(11, Gui.Item(frame, "DateiMenuItem").DropDownItems.Count);
            });
        }

        [Fact]
        public void Oeffnen_GaebXml_OpensChildTabWithTitleAndMessages()
        {
            Gui.Run(frame =>
            {
                // The single answer is the path typed into the open dialog. The tab then shows
                // only the file name.
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.x83"));
                MDIChildLVOther child = Assert.IsType<MDIChildLVOther>(frame.CurrentMDIChild);
                Assert.Equal("halle.x83", child.TabPage.Text);
                Assert.Contains("Angebotsaufforderung", Gui.TextOf(child));
            });
        }

        [Fact]
        public void Oeffnen_BrokenFile_OpensMessagesWindow()
        {
            Gui.Run(frame =>
            {
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("kaputt.x83"));
                // A file that fails to load opens a messages window and no LV child, so it is the
                // only MDI child.
                MDIChildMessages child = Assert.IsType<MDIChildMessages>(frame.MdiChildren.Single());
                Assert.Contains("Kein LV geladen.", Gui.TextOf(child));
            });
        }

        [Fact]
        public void SpeichernUnter_WritesGaeb2000BesideTheSource()
        {
            // The dialog proposes the source's name with ".p" and the recommended DP.
            string target = Gui.Data("halle.p83");
            // Deleting first ensures the file read after the run was written by this run.
            File.Delete(target);
            Gui.Run(frame =>
            {
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.x83"));
                // The two null answers accept the proposed name in the save dialog and then
                // confirm the closing message box.
                Gui.Click(frame, "DateiSpeichernUnterMenuItem", null, null);
            });
            string text = File.ReadAllText(target);
            File.Delete(target);
            Assert.StartsWith("#begin[GAEB]", text);
            Assert.Contains("[OZ]010010[end]", text);
            Assert.Equal("Die GAEB Datei wurde erstellt.", Gui.Messages.Last());
        }

        [Fact]
        public void Verpreisen_Onlv_WritesOffer()
        {
            string offer = Gui.Temp(".onlv");
            Gui.Run(frame =>
            {
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.onlv"));
                Assert.IsType<MDIChildOnlv>(frame.CurrentMDIChild);
                // The three answers are taken in turn: the price file in the open dialog, the
                // offer path in the save dialog, and OK on the final message.
                Gui.Click(frame, "FunctionVerpreisenMenuItem", Gui.Data("preise.p84"), offer, null);
            });
            XElement lv = XDocument.Load(offer).Root.Element("angebots-lv");
            File.Delete(offer);
            Assert.Equal("125", lv.Descendants("pospreis").Single().Value);
            Assert.Equal("150", lv.Descendants("angebotspreis").Single().Value);
        }

        [Fact]
        public void Verpreisen_WithUnknownPriceFile_WritesNoOffer()
        {
            Gui.Run(frame =>
            {
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.onlv"));
                // The price file is not an LV: the error is shown and no save dialog follows.
                Gui.Click(frame, "FunctionVerpreisenMenuItem", Gui.Data("kaputt.x83"), null);
                Assert.Contains("Verpreisen nicht möglich.", Gui.Messages.Single());
            });
        }

        [Fact]
        public void DateiMenu_FollowsTheActiveChild()
        {
            Gui.Run(frame =>
            {
                Func<string, bool> on = name => Gui.Item(frame, name).Enabled;
                // With no child open, only Oeffnen is enabled and the save and close items are
                // not.
                Gui.Opening(frame, "DateiMenuItem");
                Assert.True(on("DateiOeffnenMenuItem"));
                Assert.False(on("DateiSpeichernUnterMenuItem") || on("DateiSchliessenMenuItem"));

                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.x83"));
                Gui.Opening(frame, "DateiMenuItem");
                // The Funktion menu is opened too, so Verpreisen's Enabled state is set for the
                // active GAEB child. It stays off there because pricing is done on an ONLV child.
                Gui.Opening(frame, "FunktionMenuItem");
                Assert.True(on("DateiSpeichernUnterMenuItem") && on("DateiSchliessenMenuItem"));
                Assert.False(on("DateiNeuMenuItem") || on("DateiSpeichernMenuItem") || on("DateiDruckenMenuItem")
                    || on("DateiSeiteEinrichtenMenuItem") || on("FunctionVerpreisenMenuItem"));

                // The messages window for the broken file becomes active, and Speichern unter is
                // disabled for it.
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("kaputt.x83"));
                Gui.Opening(frame, "DateiMenuItem");
                Assert.False(on("DateiSpeichernUnterMenuItem"));

                // Schliessen closes the active messages window and leaves the GAEB child as the
                // only one.
                Gui.Click(frame, "DateiSchliessenMenuItem");
                Assert.IsType<MDIChildLVOther>(frame.MdiChildren.Single());
            });
        }

        [Fact]
        public void Fenster_Info_Beenden_ArrangeDetachCountAndClose()
        {
            Gui.Run(frame =>
            {
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.x83"));
                Gui.Click(frame, "DateiOeffnenMenuItem", Gui.Data("halle.onlv"));
                Gui.Opening(frame, "FensterMenuItem");
                Assert.True(Gui.Item(frame, "FensterTileVertMenuItem").Enabled);
                // A vertical tile places the two children side by side, so the left one ends where
                // the right one starts or earlier.
                Gui.Click(frame, "FensterTileVertMenuItem");
                Form[] tiled = frame.MdiChildren.OrderBy(c => c.Left).ToArray();
                Assert.True(tiled[0].Right <= tiled[1].Left);
                Gui.Click(frame, "FensterCascadeMenuItem");
                Assert.NotEqual(frame.MdiChildren[0].Location, frame.MdiChildren[1].Location);

                MDIChild loose = frame.CurrentMDIChild;
                // Abloesen detaches the active child into a free form that no longer has a tab
                // page.
                Gui.Click(frame, "FensterAbloesenMenuItem");
                Assert.True(loose.IsFreeForm);
                Assert.Null(loose.TabPage);
                // The info box is answered with OK. Its text counts one docked child and one free
                // form.
                Gui.Click(frame, "HilfeInfoMenuItem", (string)null);
                Assert.Equal("MDIChilds-Child 1\r\nMDIChilds-Frei 1", Gui.Messages.Last());

                // The free form is clicked through its own menu, which Item finds on its MDIChild
                // base.
                Gui.Click(loose, "FensterEinfangenMenuItem");
                Assert.False(loose.IsFreeForm);
                Assert.NotNull(loose.TabPage);
                Assert.Equal(2, frame.MdiChildren.Length);

                // Beenden asks first; Cancel keeps every window, OK closes the free form and the children
                Gui.Click(frame, "FensterAbloesenMenuItem");
                // Cancel on the confirmation keeps every window. The frame still has one MDI
                // child, since the other is detached again.
                Gui.Click(frame, "DateiBeendenMenuItem", Gui.Cancel);
                Assert.Single(frame.MdiChildren);
                // OK closes the free form, the children and the frame itself.
                Gui.Click(frame, "DateiBeendenMenuItem", (string)null);
                Assert.Equal("Alle Fenster schließen?", Gui.Messages.Last());
                Assert.True(frame.IsDisposed);
            });
        }
    }
}
