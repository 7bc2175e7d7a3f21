/*
 * Hosts a form either as a tabbed MDI child inside an MDIFrame or as a free-standing window, and
 * moves it between the two. SetupMDIWindow hooks the close, activate and text events and then
 * either docks the form (AttachToFrameWindow: hide own menu, set MdiParent, add a tab) or
 * registers it with the frame as a free form. LostFromFrame reverses the docking, and the
 * "Einfangen" menu command docks it again. The tab page in m_tabPage and the frame's registration
 * lists are the shared state that must stay in step. Subclasses supply content and override the
 * virtual Enabled/OnCmd pairs; MDIChildMessages shows a read-only text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace saDtaKonvertGUI
{
    /// <summary>
    /// Base window for all child forms; a docked instance owns exactly one TabPage in the frame's
    /// TabCtrl, while a free one owns none and is held in the frame's free-form registration
    /// instead.
    /// </summary>
    public class MDIChild : Form
    {
        private MenuStrip LocalMenuStrip;
        private ToolStripMenuItem DateiMenuItem;
        private ToolStripMenuItem FensterMenuItem;
        private ToolStripMenuItem FensterEinfangenMenuItem;
        private ToolStripMenuItem DateiSpeichernMenuItem;
        private ToolStripMenuItem DateiSpeichernUnterMenuItem;
        private ToolStripSeparator DateiSeparator1;
        private ToolStripMenuItem DateiSchliessenMenuItem;
        private ToolStripMenuItem DateiDruckenMenuItem;
        private ToolStripMenuItem DateiSeiteEinrichtenMenuItem;
        private ToolStripSeparator DateiSeparator2;

        /// <summary>
        /// Non-null only while docked; it is created by CreateTabPage and disposed and cleared by
        /// DropTabPage, and the event handlers use null to tell the two modes apart.
        /// </summary>
        private TabPage m_tabPage;

        public MDIChild()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name and caption are both bsName, so the tab shows the file-name part of it.
        /// </summary>
        public MDIChild(MDIFrame wFrame, string bsName, bool bInMdiFrame)
        {
            InitializeComponent();
            SetupMDIWindow(wFrame, bsName, bsName, bInMdiFrame);
        }

        /// <summary>
        /// m_FrameWindow is set here and nowhere else, so any constructor that skips this call
        /// leaves the frame-related paths without a frame.
        /// </summary>
        protected void SetupMDIWindow(MDIFrame wFrame, string bsName, string bsText, bool bInMdiFrame)
        {
            Name = bsName;
            Text = bsText;
            FormClosed += new FormClosedEventHandler(MDIChild_FormClosed);
            Activated += new EventHandler(MDIChild_Activated);
            TextChanged += new EventHandler(MDIChild_TextChanged);

            m_FrameWindow = wFrame;
            if (bInMdiFrame)
                AttachToFrameWindow();
            else
                m_FrameWindow.RegisterFreeForm(this);
        }

        // Members exposed by MDIChild that can be accessed from 
        // outside (or the MDIFrame class)
        public TabPage TabPage
        {
            get { return m_tabPage; }
        }

        /// <summary>
        /// Derived from WinForms' own IsMdiChild, so it follows whatever MdiParent currently is
        /// rather than a separate flag.
        /// </summary>
        public bool IsFreeForm
        {
            get { return !IsMdiChild; }
        }

        public void CloseAllways()
        {
            Close();
        }

        /// <summary>
        /// Each Enabled property is read by a DropDownOpening handler to grey out its menu item; an
        /// override should pair it with the matching OnCmd method, whose base version only shows a
        /// message and returns false.
        /// </summary>
        public virtual bool CloseEnabled
        {
            get
            {
                return true;
            }
        }

        public virtual bool SaveEnabled
        {
            get
            {
                return false;
            }
        }

        public virtual bool OnCmdSave()
        {
            MessageBox.Show("OnCmdSave not implemented");
            return false;
        }

        public virtual bool SaveAsEnabled
        {
            get
            {
                return false;
            }
        }

        public virtual bool OnCmdSaveAs()
        {
            MessageBox.Show("OnCmdSaveAs not implemented");
            return false;
        }

        public virtual bool PrintEnabled
        {
            get
            {
                return false;
            }
        }

        public virtual bool OnCmdPrint()
        {
            MessageBox.Show("OnCmdPrint not implemented");
            return false;
        }

        public virtual bool PageSetupEnabled
        {
            get
            {
                return false;
            }
        }

        public virtual bool OnCmdPageSetup()
        {
            MessageBox.Show("OnCmdPageSetup not implemented");
            return false;
        }
        
        public virtual bool VerpreisenEnabled
        {
            get
            {
                return false;
            }
        }

        public virtual bool OnCmdVerpreisen()
        {
            MessageBox.Show("OnCmdVerpreisen not implemented");
            return false;
        }
        

        private void MDIChild_Activated(object sender, EventArgs e)
        {
            // Tracks down when our window becomes active. We need to make sure we
            // switch tabs in the TabBar when that happens. Note that unless the
            // user explicitly clicks the WindowTabBar to switch to a different tab,
            // this will always be fired when the user switches between MDI children
            // windows using Ctrl+Tab or Ctrl+Shift+Tab (like Win32 UpDown Controls)
            if (m_tabPage != null)
            {
                // Selecting the tab keeps the tab bar in step with keyboard window switching, and
                // the bar is made visible again in case it had been hidden.
                m_FrameWindow.TabCtrl.SelectedTab = m_tabPage;
                if (!m_FrameWindow.TabCtrl.Visible)
                {
                    m_FrameWindow.TabCtrl.Visible = true;
                }
            }
        }

        private void MDIChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the Tab Page (if there is one) and de-registers from 
            // MDIFrame to make sure we get destroyed
            if (!DropTabPage())
            {
                // DropTabPage returns false only for a form that had no tab, i.e. a free form, so
                // only those are taken off the frame's free-form list.
                m_FrameWindow.UnregisterFreeForm(this);
            }
        }

        private void MDIChild_TextChanged(object sender, EventArgs e)
        {
            // Re-derived on every caption change so the tab never shows the full path.
            string bsTabText = CalcTabText();
            if (m_tabPage != null)
                m_tabPage.Text = bsTabText;
        }

        public string CalcTabText()
        {
            // Returns the text that should go on a tab
            try
            {
                // For a caption such as "C:\lv\bau.onlv" the tab reads "bau.onlv"; if GetFileName
                // throws on the caption, the whole caption is used instead.
                return System.IO.Path.GetFileName(Text);
            }
            catch (Exception)
            {
                return Text;
            }
        }

        private bool DropTabPage()
        {
            // Drops the Tab Control, Displays the Menu, etc.
            if (m_tabPage != null)
            {
                m_tabPage.Dispose();
                m_tabPage = null;

                // TabCount is read after the page is disposed; with one tab or none left, the top
                // panel holding the tab bar is hidden, so it shows only when at least two docked
                // windows exist.
                if (m_FrameWindow.TabCtrl.TabCount < 2)
                {
                    m_FrameWindow.GetTopPanel().Visible = false;
                }
                return true;
            }
            return false;
        }

        private void CreateTabPage()
        {
            // Creates a tab in the MDIFrame management tab.
            m_tabPage = new TabPage();
            m_tabPage.Name = Name;
            m_tabPage.Text = CalcTabText();
            // Setting Parent is what inserts the page into the frame's tab control.
            m_tabPage.Parent = m_FrameWindow.TabCtrl;
            m_tabPage.Show();
            m_FrameWindow.TabCtrl.SelectedTab = m_tabPage;

            // Mirror of the rule in DropTabPage: the second tab makes the top panel visible.
            if (m_FrameWindow.TabCtrl.TabCount >= 2)
            {
                m_FrameWindow.GetTopPanel().Visible = true;
            }
        }

        private void HideMenu()
        {
            // Done before the form becomes an MDI child so the child shows no menu of its own
            // while docked; ShowMenu puts it back when the form leaves the frame.
            Controls.Remove(LocalMenuStrip);
            // Mono's setter stores the null and then refreshes the strip it holds, which throws;
            // the menu is already unset by then.
            try { MainMenuStrip = null; } catch (NullReferenceException) { }
            ResumeLayout(false);
            PerformLayout();
        }

        private void ShowMenu()
        {
            Controls.Add(LocalMenuStrip);
            MainMenuStrip = LocalMenuStrip;

            LocalMenuStrip.ResumeLayout(false);
            LocalMenuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        public void LostFromFrame()
        {
            // Gets called from MDIFrame after closing this window and when
            // it notices that this particular child window on the Frame is gone.
            // We come in here and need to remove the tab which gets removed from
            // MDIFrame and then need to register this window so it doesn't get
            // destroyed yet
            if (!IsFreeForm)
            {
                // The docked state (e.g. Maximized) is remembered before normalizing so it can be
                // handed to the child that is still docked.
                FormWindowState frameState = WindowState;
                if (WindowState != FormWindowState.Normal)
                    WindowState = FormWindowState.Normal;

                // Must run while the form is still inside the frame; after MdiParent is cleared
                // the stale handlers would already be firing.
                DropMonoMdiHandlers();
                MdiParent = null;
                DropTabPage();
                ShowMenu();

                // Registration keeps the frame holding on to the now free window.
                m_FrameWindow.RegisterFreeForm(this);

                // Activate this window again (since it may have lost focus)
                Activate();

                // Resize to the right state if needed
                MDIChild child = m_FrameWindow.CurrentMDIChild;
                // Example: if this window was maximized, the frame's new current child is set to
                // Maximized too, so the docked view does not jump to a restored size.
                if (child != null)
                {
                    if (child.WindowState != frameState)
                        child.WindowState = frameState;
                }
            }
        }

        /// <summary>
        /// Mono's MDI window manager hooks the child's events and leaves them hooked when the
        /// child leaves its frame; they then read the frame that is gone and throw. This takes
        /// them off before the form leaves. On .NET there is no such manager and nothing happens.
        /// </summary>
        private void DropMonoMdiHandlers()
        {
            // On the .NET runtime this private field does not exist, so the method returns at
            // once.
            FieldInfo fiManager = typeof(Form).GetField("window_manager", BindingFlags.NonPublic | BindingFlags.Instance);
            object manager = (fiManager != null) ? fiManager.GetValue(this) : null;
            if (manager == null)
                return;
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
            // Every static non-public field of Control and Form is tried as a possible event key;
            // for a value that is not a key the Events lookup yields null and the field is
            // skipped.
            foreach (FieldInfo fiKey in typeof(Control).GetFields(flags).Concat(typeof(Form).GetFields(flags)))
            {
                object key = fiKey.GetValue(null);
                Delegate handlers = (key != null) ? Events[key] : null;
                if (handlers != null)
                    foreach (Delegate handler in handlers.GetInvocationList().Where(h => h.Target == manager))
                        Events.RemoveHandler(key, handler);
            }
        }

        private void AttachToFrameWindow()
        {
            // Called to attach this window (if it thinks it's detached) to the
            // MDI frame window

            // We want to figure out whether we're maximizing the window afterwards
            // If there are other MDI children, we can check their WindowState;
            // otherwise the window gets maximized
            bool bMakeWindowMaximized = true;
            // Follows the current docked child: maximized if it is maximized or if there is none,
            // otherwise the new child stays in its normal size.
            MDIChild child = m_FrameWindow.CurrentMDIChild;
            if (child != null)
            {
                if (child.WindowState != FormWindowState.Maximized)
                    bMakeWindowMaximized = false;
            }

            // Associate both ways with the MDI frame window
            HideMenu();
            // MdiParent is set only after the menu is hidden and before the tab is created, so the
            // Activated handler sees the new tab only once it exists.
            MdiParent = m_FrameWindow;

            // Create a tab
            CreateTabPage();

            // Now maximize if needed
            if (bMakeWindowMaximized)
                WindowState = FormWindowState.Maximized;
        }

        void DateiMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Enabled states are refreshed each time the menu opens, so overrides can base them on
            // current data.
            DateiSpeichernMenuItem.Enabled = this.SaveEnabled;
            DateiSpeichernUnterMenuItem.Enabled = this.SaveAsEnabled;
            DateiSchliessenMenuItem.Enabled = this.CloseEnabled;
            DateiDruckenMenuItem.Enabled = this.PrintEnabled;
            DateiSeiteEinrichtenMenuItem.Enabled = this.PageSetupEnabled;
        }

        private void DateiSpeichernMenuItem_Click(object sender, EventArgs e)
        {
            OnCmdSave();
        }

        private void DateiSpeichernUnterMenuItem_Click(object sender, EventArgs e)
        {
            OnCmdSaveAs();
        }
        private void DateiSeiteEinrichtenMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void DateiDruckenMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void DateiSchliessenMenuItem_Click(object sender, EventArgs e)
        {
            // CloseEnabled is checked again because the click can arrive without the drop-down
            // having refreshed the item.
            if (CloseEnabled)
                Close();
        }

        private void FensterEinfangenMenuItem_Click(object sender, EventArgs e)
        {
            // Simplest to just fall back to restore window and then attach...
            WindowState = FormWindowState.Normal;
            // Unregistered before attaching so the form is never listed as free while it is
            // docked.
            m_FrameWindow.UnregisterFreeForm(this);
            AttachToFrameWindow();
        }

        private ToolStripMenuItem FunktionenMenuItem;
        private ToolStripMenuItem FunctionVerpreisenMenuItem;
        /// <summary>
        /// Shared with subclasses; every tab and panel operation in this class goes through it.
        /// </summary>
        protected MDIFrame m_FrameWindow;
        private System.ComponentModel.IContainer components;

        private void FunktionenMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            FunctionVerpreisenMenuItem.Enabled = this.VerpreisenEnabled;
        }

        private void FunctionVerpreisenMenuItem_Click(object sender, EventArgs e)
        {            
            OnCmdVerpreisen();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIChild));
            this.LocalMenuStrip = new System.Windows.Forms.MenuStrip();
            this.DateiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiSpeichernMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiSpeichernUnterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DateiSeiteEinrichtenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiDruckenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DateiSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DateiSchliessenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FunktionenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FunctionVerpreisenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FensterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FensterEinfangenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // LocalMenuStrip
            // 
            this.LocalMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateiMenuItem,
            this.FunktionenMenuItem,
            this.FensterMenuItem});
            this.LocalMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.LocalMenuStrip.Name = "LocalMenuStrip";
            this.LocalMenuStrip.Size = new System.Drawing.Size(623, 24);
            this.LocalMenuStrip.TabIndex = 0;
            this.LocalMenuStrip.Text = "menuStrip1";
            // 
            // DateiMenuItem
            // 
            this.DateiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateiSpeichernMenuItem,
            this.DateiSpeichernUnterMenuItem,
            this.DateiSeparator1,
            this.DateiSeiteEinrichtenMenuItem,
            this.DateiDruckenMenuItem,
            this.DateiSeparator2,
            this.DateiSchliessenMenuItem});
            this.DateiMenuItem.Name = "DateiMenuItem";
            this.DateiMenuItem.Size = new System.Drawing.Size(46, 20);
            this.DateiMenuItem.Text = "Datei";
            this.DateiMenuItem.DropDownOpening += new System.EventHandler(this.DateiMenuItem_DropDownOpening);
            // 
            // DateiSpeichernMenuItem
            // 
            this.DateiSpeichernMenuItem.Name = "DateiSpeichernMenuItem";
            this.DateiSpeichernMenuItem.Size = new System.Drawing.Size(166, 22);
            this.DateiSpeichernMenuItem.Text = "Speichern";
            this.DateiSpeichernMenuItem.Click += new System.EventHandler(this.DateiSpeichernMenuItem_Click);
            // 
            // DateiSpeichernUnterMenuItem
            // 
            this.DateiSpeichernUnterMenuItem.Name = "DateiSpeichernUnterMenuItem";
            this.DateiSpeichernUnterMenuItem.Size = new System.Drawing.Size(166, 22);
            this.DateiSpeichernUnterMenuItem.Text = "Speichern unter...";
            this.DateiSpeichernUnterMenuItem.Click += new System.EventHandler(this.DateiSpeichernUnterMenuItem_Click);
            // 
            // DateiSeparator1
            // 
            this.DateiSeparator1.Name = "DateiSeparator1";
            this.DateiSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // DateiSeiteEinrichtenMenuItem
            // 
            this.DateiSeiteEinrichtenMenuItem.Name = "DateiSeiteEinrichtenMenuItem";
            this.DateiSeiteEinrichtenMenuItem.Size = new System.Drawing.Size(166, 22);
            this.DateiSeiteEinrichtenMenuItem.Text = "Seite einrichten...";
            this.DateiSeiteEinrichtenMenuItem.Click += new System.EventHandler(this.DateiSeiteEinrichtenMenuItem_Click);
            // 
            // DateiDruckenMenuItem
            // 
            this.DateiDruckenMenuItem.Name = "DateiDruckenMenuItem";
            this.DateiDruckenMenuItem.Size = new System.Drawing.Size(166, 22);
            this.DateiDruckenMenuItem.Text = "Drucken...";
            this.DateiDruckenMenuItem.Click += new System.EventHandler(this.DateiDruckenMenuItem_Click);
            // 
            // DateiSeparator2
            // 
            this.DateiSeparator2.Name = "DateiSeparator2";
            this.DateiSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // DateiSchliessenMenuItem
            // 
            this.DateiSchliessenMenuItem.Name = "DateiSchliessenMenuItem";
            this.DateiSchliessenMenuItem.Size = new System.Drawing.Size(166, 22);
            this.DateiSchliessenMenuItem.Text = "Schließen";
            this.DateiSchliessenMenuItem.Click += new System.EventHandler(this.DateiSchliessenMenuItem_Click);
            // 
            // FunktionenMenuItem
            // 
            this.FunktionenMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FunctionVerpreisenMenuItem});
            this.FunktionenMenuItem.Name = "FunktionenMenuItem";
            this.FunktionenMenuItem.Size = new System.Drawing.Size(79, 20);
            this.FunktionenMenuItem.Text = "Funktionen";
            this.FunktionenMenuItem.DropDownOpening += new System.EventHandler(this.FunktionenMenuItem_DropDownOpening);
            // 
            // FunctionVerpreisenMenuItem
            // 
            this.FunctionVerpreisenMenuItem.Name = "FunctionVerpreisenMenuItem";
            this.FunctionVerpreisenMenuItem.Size = new System.Drawing.Size(128, 22);
            this.FunctionVerpreisenMenuItem.Text = "Verpreisen";
            this.FunctionVerpreisenMenuItem.Click += new System.EventHandler(this.FunctionVerpreisenMenuItem_Click);
            // 
            // FensterMenuItem
            // 
            this.FensterMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FensterEinfangenMenuItem});
            this.FensterMenuItem.Name = "FensterMenuItem";
            this.FensterMenuItem.Size = new System.Drawing.Size(57, 20);
            this.FensterMenuItem.Text = "Fenster";
            // 
            // FensterEinfangenMenuItem
            // 
            this.FensterEinfangenMenuItem.Name = "FensterEinfangenMenuItem";
            this.FensterEinfangenMenuItem.Size = new System.Drawing.Size(127, 22);
            this.FensterEinfangenMenuItem.Text = "Einfangen";
            this.FensterEinfangenMenuItem.Click += new System.EventHandler(this.FensterEinfangenMenuItem_Click);
            // 
            // MDIChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(623, 426);
            this.Controls.Add(this.LocalMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.LocalMenuStrip;
            this.Name = "MDIChild";
            this.Text = "MDIChild";
            this.LocalMenuStrip.ResumeLayout(false);
            this.LocalMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }


    public class MDIChildMessages : MDIChild
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textMessages;

        /// <summary>
        /// The base parameterless constructor has already built the menu strip; this
        /// InitializeComponent adds the text panel on top of it.
        /// </summary>
        public MDIChildMessages(MDIFrame wFrame, string bsTitle, string bsMessage)
        {
            InitializeComponent();

            Text = bsTitle;
            textMessages.Text = bsMessage;

            // The form name comes from the frame's NextChildName while the title is the caption,
            // so several message windows can have the same title but still get separate names.
            SetupMDIWindow(wFrame, wFrame.NextChildName, bsTitle, true);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIChildMessages));
            this.textMessages = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textMessages
            // 
            this.textMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textMessages.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.textMessages.Location = new System.Drawing.Point(12, 12);
            this.textMessages.Multiline = true;
            this.textMessages.Name = "textMessages";
            this.textMessages.ReadOnly = true;
            this.textMessages.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textMessages.Size = new System.Drawing.Size(599, 378);
            this.textMessages.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textMessages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(623, 402);
            this.panel1.TabIndex = 2;
            // 
            // MDIChildMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(623, 426);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MDIChildMessages";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
