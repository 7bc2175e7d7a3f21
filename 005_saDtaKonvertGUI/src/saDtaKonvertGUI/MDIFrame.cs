/*
 * Hosts the application's main MDI window. Its menus pass file, pricing and window commands to the
 * active child window, whose virtual methods and flags decide what each command does and whether
 * it is enabled. Opening a file runs a loader and chooses a child window type from the loaded
 * document's type, or shows a message window if loading fails. Besides the MDI children, it keeps
 * a separate list of registered free windows. On closing it asks once, closes the free windows
 * first and the MDI children second, and cancels the close if any window refuses, unless the
 * system forces the shutdown.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace saDtaKonvertGUI
{
	/// <summary>
	/// MDI Frame-Window of the Application
	/// (Windows Baseline Application covering the child forms)
	/// </summary>
	public class MDIFrame : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts at 0 and is changed only by NextChildName, so the numbers it hands out begin at 1
		/// and never repeat within one frame.
		/// </summary>
		private int m_ChildCounter;

		/// <summary>
		/// Free windows registered through RegisterFreeForm. They are not in MdiChildren, so the
		/// closing logic and the info box count and close them on their own.
		/// </summary>
		private System.Collections.Generic.List<MDIChild> m_FreeForms;

		#region "Menu + TabCtrl"
		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolStripMenuItem DateiMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DateiNeuMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DateiOeffnenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DateiSpeichernMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DateiSpeichernUnterMenuItem;
		private System.Windows.Forms.ToolStripSeparator DateiMenuSeparator1;
		private System.Windows.Forms.ToolStripMenuItem DateiSchliessenMenuItem;
		private System.Windows.Forms.ToolStripSeparator DateiMenuSeparator2;
		private System.Windows.Forms.ToolStripMenuItem DateiBeendenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FunktionMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FunctionVerpreisenMenuItem;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.ToolStripMenuItem FensterMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HilfeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HilfeInfoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FensterCascadeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FensterTileHorzMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FensterTileVertMenuItem;
		private System.Windows.Forms.ToolStripSeparator FensterSeparator1;
		private System.Windows.Forms.ToolStripMenuItem FensterAbloesenMenuItem;
		private System.Windows.Forms.Panel TopPanel;
		private System.Windows.Forms.ToolStripMenuItem DateiSeiteEinrichtenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DateiDruckenMenuItem;
		private System.Windows.Forms.ToolStripSeparator DateiMenuSeparator3;
		#endregion


		#region Property Getter

		/// <summary>
		/// Getter of the internined tabContrl-object
		/// </summary>
		public System.Windows.Forms.TabControl TabCtrl
		{ get { return this.tabControl; } }

		/// <summary>
		/// Getter of the currently active MDI child-window
		/// </summary>
		public MDIChild CurrentMDIChild
		{
			get
			{
				// Returns null when no child is active. Otherwise it casts, so every MDI child is
				// expected to derive from MDIChild.
				return (this.ActiveMdiChild == null) ? null : ((MDIChild)this.ActiveMdiChild);
			}
		}


		/// <summary>
		/// Determines the name for the next new child-window
		/// </summary>
		public string NextChildName
		{
			// Each read changes state: the counter is incremented before it is formatted. The
			// first call returns "MDChild-1", the second "MDChild-2", so read it only once per new
			// window.
			get
			{
				string strRet = "MDChild-";
				int intPos = ++m_ChildCounter; // Erhöhen für nächste Abfrage
				strRet += intPos.ToString();
				return strRet;
			}
		}
		#endregion


		#region Constructor + Initialization
		public MDIFrame()
		{
			// The list is created before InitializeComponent, so it already exists by the time any
			// designer-wired handler can run.
			this.m_FreeForms = new System.Collections.Generic.List<MDIChild>();

			//
			// Required for Designer support
			//
			this.InitializeComponent();

			// Add event for form.closing event (MDIFrame Fenster abfangen)
			// -> all MDI + FreeWindows must be affected
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIFrame_FormClosing);
		}
		#endregion


		#region Basic Methods

		public System.Windows.Forms.Panel GetTopPanel()
		{
			return this.TopPanel;
		}

		/// <summary>
		/// Registriert ein neues FreeWindow
		/// (wird im Konstruktor des FreeWindows ausgeführt)
		/// </summary>
		/// <param name="newForm">neues FreeWindow</param>
		public void RegisterFreeForm(MDIChild newForm)
		{
			// List.Add accepts duplicates, so a form registered twice is counted and closed twice.
			this.m_FreeForms.Add(newForm);
		}

		/// <summary>
		/// Entfernt ein FreeWindow aus der Verwaltung
		/// (wird im Konstruktor des FreeWindows ausgeführt)
		/// </summary>
		/// <param name="oldForm">zu entfernendes FreeWindow</param>
		public void UnregisterFreeForm(MDIChild oldForm)
		{
			// List.Remove drops only the first occurrence and does nothing if the form is absent.
			this.m_FreeForms.Remove(oldForm);
		}

		#endregion


		#region MDI Form used Events

		/// <summary>
		/// Überwachung des Fensterschließen-Ereignisses,
		/// damit die offenen Fenster ordnungsgemäß geschlossen werden.
		/// </summary>
		/// <param name="sender">ignored</param>
		/// <param name="e">CancelEventArgs (can be used to cancel Close!!)</param>
		private void MDIFrame_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Prüfen, ob auch wirklich User diese Operation ausgelöst hat
			bool blnCloseFullEnforced = ((e.CloseReason == System.Windows.Forms.CloseReason.TaskManagerClosing)
						|| (e.CloseReason == System.Windows.Forms.CloseReason.WindowsShutDown));

			// System hat Ausführungsorder gegeben -> Nachfragen unterlassen!!
			if (!(blnCloseFullEnforced))
			{
				// Ja-/Nein-Abfrage erforderlich? (mindestens ein Child-Window aktiv!?)
				if ((this.MdiChildren.Length > 0) || (m_FreeForms.Count > 0))
				{
					// The prompt appears only when at least one MDI child or free window exists.
					// Any answer other than OK cancels the whole close.
					if (MessageBox.Show("Alle Fenster schließen?",
							this.Text, MessageBoxButtons.OKCancel) != DialogResult.OK)
					{
						e.Cancel = true;
						return;
					}
				}
			}

			// Closing from the first remaining free form optained
			// (anderenfalls bleiben evtl. Fenster offen wenn DataStore noch Data enthält)
			int i = m_FreeForms.Count;
			// The loop counts down from the last index, so indices not yet visited stay valid if
			// closing a form removes it from the list. A form whose CloseEnabled is false stops
			// the loop and leaves it and all earlier forms open.
			while (i-- > 0)
			{
				MDIChild childForm = m_FreeForms[i];
				childForm.Activate();

				// Reaktionsmöglichkeit prüfen!
				if (!childForm.CloseEnabled)
				{
					// leave this loop now!!!
					break;
				}
				childForm.Close();
			}
			// Ist ein Fenster noch offen?!
			if (m_FreeForms.Count > 0)
			{
				// Checking the list again after the loop shows whether every form was actually
				// removed. Under a forced shutdown the remaining ones are closed with
				// CloseAllways.
				if (blnCloseFullEnforced) // ja, im Crash-Fall => aufgeben!!
				{
					i = m_FreeForms.Count;
					while (i-- > 0)
					{
						MDIChild childForm = m_FreeForms[i];
						childForm.CloseAllways();
					}
				}
				else // anderenfalls RückMeldung an Anwender und Abbruch
				{
					e.Cancel = true;
					return;
				}
			}

			// Close from the first remaining child-form opened gain
			// (die Fenster schließen, deren Tabs evtl. manuell geschlossen wurden)
			i = this.MdiChildren.Length;
			// This loop reads MdiChildren fresh on each pass and counts down, with the same stop
			// rule as the free-window loop. Select is used here where the free windows use
			// Activate.
			while (i-- > 0)
			{
				MDIChild childForm = (MDIChild)this.MdiChildren[i];
				childForm.Select();

				// Reaktionsmöglichkeit prüfen!
				if (!childForm.CloseEnabled)
				{
					break;
				}
				childForm.Close();
			}
			// Ist ein Fenster noch offen?!
			if (this.MdiChildren.Length > 0)
			{
				if (blnCloseFullEnforced) // ja, im Crash-Fall => aufgeben!!
				{
					i = this.MdiChildren.Length;
					while (i-- > 0)
					{
						MDIChild childForm = (MDIChild)this.MdiChildren[i];
						childForm.CloseAllways();
					}
				}
				else // anderenfalls RückMeldung an Anwender und Abbruch
				{
					e.Cancel = true;
					return;
				}
			}
		}


		/// <summary>
		/// Finds the MDI child that owns the newly selected tab page and brings it forward. It
		/// stops at the first match, and nothing happens if no child matches.
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Bestimme child-Window, der zum TabItem-Objekt passt
			foreach (System.Windows.Forms.Form child in this.MdiChildren)
			{
				MDIChild chWnd = (MDIChild)child;
				if (chWnd.TabPage.Equals(tabControl.SelectedTab))
				{
					chWnd.Select();
					break;
				}
			}
		}

		#endregion



		#region Menu-Aktionen

		#region Fenstertitel-Menu: Datei

		/// <summary>
		/// The enabled states are recomputed every time the menu opens. The &amp;&amp;
		/// short-circuit means a null child is never dereferenced; with no active child every
		/// child-dependent item is disabled.
		/// </summary>
		private void DateiMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			// cmdNew stets deaktiviert, cmdOpen stets aktiviert!!
			MDIChild chWnd = this.CurrentMDIChild;
			bool blnChildWndIsSelected = (chWnd != null);
			DateiNeuMenuItem.Enabled = false;
			DateiOeffnenMenuItem.Enabled = true;
			DateiSchliessenMenuItem.Enabled = blnChildWndIsSelected && chWnd.CloseEnabled;
			DateiSpeichernMenuItem.Enabled = blnChildWndIsSelected && chWnd.SaveEnabled;
			DateiSpeichernUnterMenuItem.Enabled = blnChildWndIsSelected && chWnd.SaveAsEnabled;
			DateiDruckenMenuItem.Enabled = blnChildWndIsSelected && chWnd.PrintEnabled;
			DateiSeiteEinrichtenMenuItem.Enabled = blnChildWndIsSelected && chWnd.PageSetupEnabled;
		}


		private void DateiNeuMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void DateiOeffnenMenuItem_Click(object sender, System.EventArgs e)
		{
			// FileSelect via StdDlg; LoadFile gleich hier ausführen!?
			zenbeVan.saLVFileSelectDlg selDlg = new zenbeVan.saLVFileSelectDlg();
			// An empty name ends the handler without loading anything.
			string strFileName = selDlg.GetOpenFileName();
			if (!(strFileName.Equals("")))
			{
				// Start saDtaKonvert
				zenbeVan.saLVLoader rdr = new zenbeVan.saLVLoader();
				if (rdr.LoadFile(strFileName))
				{
					zenbeVan.LVType lvTyp = rdr.GetLVReader().GetOrgType();
					// Oenorm_2011 documents open in MDIChildOnlv. Every other loaded type falls
					// back to MDIChildLVOther. Both receive the frame and the loader.
					if (lvTyp == zenbeVan.LVType.Oenorm_2011)
					{
						MDIChildOnlv childWnd = new MDIChildOnlv(this, rdr);
						childWnd.Show();
					}
					else
					{
						MDIChildLVOther childWnd = new MDIChildLVOther(this, rdr);
						childWnd.Show();
					}
				}
				else
				{
					// Ansicht der Ladefehler!?
					string strMsg = strFileName + "\r\n\r\nKein LV geladen.\r\n\r\n" + rdr.GetMessages();
					// On a failed load the file name and the loader's collected messages are shown
					// in a message window instead of raising an error.
					MDIChildMessages childWnd = new MDIChildMessages(this, rdr.GetOrgFileName(), strMsg);
					childWnd.Show();
				}
			}
		}

		private void DateiSpeichernMenuItem_Click(object sender, System.EventArgs e)
		{
			// VirtualMethod-Ausführung (because subform different)
			if (this.CurrentMDIChild != null)
			{
				// The frame holds no save logic of its own. The active child's override carries
				// out the command, and the null check covers a click made with no child open.
				this.CurrentMDIChild.OnCmdSave();
			}
		}

		private void DateiSpeichernUnterMenuItem_Click(object sender, System.EventArgs e)
		{
			// VirtualMethod-Ausführung (because subform different)
			if (this.CurrentMDIChild != null)
			{
				this.CurrentMDIChild.OnCmdSaveAs();
			}
		}

		private void DateiDruckenMenuItem_Click(object sender, System.EventArgs e)
		{
			// VirtualMethod-Ausführung (because subform different)
			if (this.CurrentMDIChild != null)
			{
				this.CurrentMDIChild.OnCmdPrint();
			}
		}

		private void DateiSeiteEinrichtenMenuItem_Click(object sender, System.EventArgs e)
		{
			// VirtualMethod-Ausführung (because subform different)
			if (this.CurrentMDIChild != null)
			{
				this.CurrentMDIChild.OnCmdPageSetup();
			}
		}

		private void DateiSchliessenMenuItem_Click(object sender, System.EventArgs e)
		{
			MDIChild chWnd = this.CurrentMDIChild;
			// CloseEnabled is checked again here as well as when the menu opens, so the command
			// cannot close a child that refuses.
			if ((chWnd != null) && (chWnd.CloseEnabled))
			{
				chWnd.Close();
			}
		}

		private void DateiBeendenMenuItem_Click(object sender, System.EventArgs e)
		{
			// This goes through MDIFrame_FormClosing, so the confirmation and the ordered closing
			// of all windows also apply to this menu command.
			this.Close();
		}
		#endregion


		#region Hilfe

		private void HilfeInfoMenuItem_Click(object sender, System.EventArgs e)
		{
			// Shows the MDI child count and the free-window count separately, which makes it
			// possible to see windows that are registered but not MDI children.
			string strMsg = "MDIChilds-Child "
					+ this.MdiChildren.Length.ToString() + "\r\nMDIChilds-Frei "
					+ this.m_FreeForms.Count.ToString();
			MessageBox.Show(strMsg, this.Text);
		}

		#endregion



		#region Funtionen

		private void FunktionMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			MDIChild wndC = this.CurrentMDIChild;
			bool blnChildWndIsSelected = (wndC != null);
			// Follows the same pattern as the file menu: the item is enabled only when an active
			// child reports VerpreisenEnabled.
			FunctionVerpreisenMenuItem.Enabled = blnChildWndIsSelected && wndC.VerpreisenEnabled;
		}

		private void FunctionVerpreisenMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentMDIChild != null)
			{
				this.CurrentMDIChild.OnCmdVerpreisen();
			}
		}

		#endregion


		#region Fenstertitel-Menu: Fenster

		private void FensterMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			int intChildWndCount = this.MdiChildren.Length;
			// Cascading makes sense with a single child, but tiling is enabled only with at least
			// two. For example, with one child only Cascade and Ablösen are available.
			FensterCascadeMenuItem.Enabled = intChildWndCount > 0;
			FensterTileHorzMenuItem.Enabled = intChildWndCount > 1;
			FensterTileVertMenuItem.Enabled = intChildWndCount > 1;
			FensterAbloesenMenuItem.Enabled = intChildWndCount > 0;
		}

		private void FensterCascadeMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
		}

		private void FensterTileHorzMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
		}

		private void FensterTileVertMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
		}

		private void FensterAbloesenMenuItem_Click(object sender, System.EventArgs e)
		{
			// VirtualMethod-Ausführung (because subform controls)
			if (this.CurrentMDIChild != null)
			{
				// Detaching is delegated to the active child, which performs it through its own
				// LostFromFrame.
				this.CurrentMDIChild.LostFromFrame();
			}
		}

		#endregion

		#endregion

		
		#region Component Designer-generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// TopPanel and the tabControl inside it start hidden. From outside they can be reached
		/// only through GetTopPanel and TabCtrl.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIFrame));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.DateiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiOeffnenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiSpeichernMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiSpeichernUnterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.DateiSeiteEinrichtenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiDruckenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.DateiSchliessenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DateiMenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.DateiBeendenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FunktionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FunctionVerpreisenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FensterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FensterCascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FensterTileHorzMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FensterTileVertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FensterSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.FensterAbloesenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HilfeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HilfeInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.TopPanel = new System.Windows.Forms.Panel();
			this.MainMenu.SuspendLayout();
			this.TopPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.BackColor = System.Drawing.SystemColors.Menu;
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateiMenuItem,
            this.FunktionMenuItem,
            this.FensterMenuItem,
            this.HilfeMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(794, 24);
			this.MainMenu.TabIndex = 0;
			this.MainMenu.Text = "MainMenu";
			// 
			// DateiMenuItem
			// 
			this.DateiMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DateiNeuMenuItem,
            this.DateiOeffnenMenuItem,
            this.DateiSpeichernMenuItem,
            this.DateiSpeichernUnterMenuItem,
            this.DateiMenuSeparator1,
            this.DateiSeiteEinrichtenMenuItem,
            this.DateiDruckenMenuItem,
            this.DateiMenuSeparator2,
            this.DateiSchliessenMenuItem,
            this.DateiMenuSeparator3,
            this.DateiBeendenMenuItem});
			this.DateiMenuItem.Name = "DateiMenuItem";
			this.DateiMenuItem.Size = new System.Drawing.Size(46, 20);
			this.DateiMenuItem.Text = "Datei";
			this.DateiMenuItem.DropDownOpening += new System.EventHandler(this.DateiMenuItem_DropDownOpening);
			// 
			// DateiNeuMenuItem
			// 
			this.DateiNeuMenuItem.Name = "DateiNeuMenuItem";
			this.DateiNeuMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiNeuMenuItem.Text = "Neu";
			this.DateiNeuMenuItem.Click += new System.EventHandler(this.DateiNeuMenuItem_Click);
			// 
			// DateiOeffnenMenuItem
			// 
			this.DateiOeffnenMenuItem.Name = "DateiOeffnenMenuItem";
			this.DateiOeffnenMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiOeffnenMenuItem.Text = "Öffnen";
			this.DateiOeffnenMenuItem.Click += new System.EventHandler(this.DateiOeffnenMenuItem_Click);
			// 
			// DateiSpeichernMenuItem
			// 
			this.DateiSpeichernMenuItem.Enabled = false;
			this.DateiSpeichernMenuItem.Name = "DateiSpeichernMenuItem";
			this.DateiSpeichernMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiSpeichernMenuItem.Text = "Speichern";
			this.DateiSpeichernMenuItem.Click += new System.EventHandler(this.DateiSpeichernMenuItem_Click);
			// 
			// DateiSpeichernUnterMenuItem
			// 
			this.DateiSpeichernUnterMenuItem.Enabled = false;
			this.DateiSpeichernUnterMenuItem.Name = "DateiSpeichernUnterMenuItem";
			this.DateiSpeichernUnterMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiSpeichernUnterMenuItem.Text = "Speichern unter...";
			this.DateiSpeichernUnterMenuItem.Click += new System.EventHandler(this.DateiSpeichernUnterMenuItem_Click);
			// 
			// DateiMenuSeparator1
			// 
			this.DateiMenuSeparator1.Name = "DateiMenuSeparator1";
			this.DateiMenuSeparator1.Size = new System.Drawing.Size(163, 6);
			// 
			// DateiSeiteEinrichtenMenuItem
			// 
			this.DateiSeiteEinrichtenMenuItem.Enabled = false;
			this.DateiSeiteEinrichtenMenuItem.Name = "DateiSeiteEinrichtenMenuItem";
			this.DateiSeiteEinrichtenMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiSeiteEinrichtenMenuItem.Text = "Seite einrichten...";
			this.DateiSeiteEinrichtenMenuItem.Click += new System.EventHandler(this.DateiSeiteEinrichtenMenuItem_Click);
			// 
			// DateiDruckenMenuItem
			// 
			this.DateiDruckenMenuItem.Enabled = false;
			this.DateiDruckenMenuItem.Name = "DateiDruckenMenuItem";
			this.DateiDruckenMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiDruckenMenuItem.Text = "Drucken...";
			this.DateiDruckenMenuItem.Click += new System.EventHandler(this.DateiDruckenMenuItem_Click);
			// 
			// DateiMenuSeparator2
			// 
			this.DateiMenuSeparator2.Name = "DateiMenuSeparator2";
			this.DateiMenuSeparator2.Size = new System.Drawing.Size(163, 6);
			// 
			// DateiSchliessenMenuItem
			// 
			this.DateiSchliessenMenuItem.Enabled = false;
			this.DateiSchliessenMenuItem.Name = "DateiSchliessenMenuItem";
			this.DateiSchliessenMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiSchliessenMenuItem.Text = "Schließen";
			this.DateiSchliessenMenuItem.Click += new System.EventHandler(this.DateiSchliessenMenuItem_Click);
			// 
			// DateiMenuSeparator3
			// 
			this.DateiMenuSeparator3.Name = "DateiMenuSeparator3";
			this.DateiMenuSeparator3.Size = new System.Drawing.Size(163, 6);
			// 
			// DateiBeendenMenuItem
			// 
			this.DateiBeendenMenuItem.Name = "DateiBeendenMenuItem";
			this.DateiBeendenMenuItem.Size = new System.Drawing.Size(166, 22);
			this.DateiBeendenMenuItem.Text = "Beenden";
			this.DateiBeendenMenuItem.Click += new System.EventHandler(this.DateiBeendenMenuItem_Click);
			// 
			// FunktionMenuItem
			// 
			this.FunktionMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FunctionVerpreisenMenuItem});
			this.FunktionMenuItem.Name = "FunktionMenuItem";
			this.FunktionMenuItem.Size = new System.Drawing.Size(79, 20);
			this.FunktionMenuItem.Text = "Funktionen";
			this.FunktionMenuItem.DropDownOpening += new System.EventHandler(this.FunktionMenuItem_DropDownOpening);
			// 
			// FunctionVerpreisenMenuItem
			// 
			this.FunctionVerpreisenMenuItem.Name = "FunctionVerpreisenMenuItem";
			this.FunctionVerpreisenMenuItem.Size = new System.Drawing.Size(160, 22);
			this.FunctionVerpreisenMenuItem.Text = "Verpreisen von...";
			this.FunctionVerpreisenMenuItem.Click += new System.EventHandler(this.FunctionVerpreisenMenuItem_Click);
			// 
			// FensterMenuItem
			// 
			this.FensterMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FensterCascadeMenuItem,
            this.FensterTileHorzMenuItem,
            this.FensterTileVertMenuItem,
            this.FensterSeparator1,
            this.FensterAbloesenMenuItem});
			this.FensterMenuItem.Name = "FensterMenuItem";
			this.FensterMenuItem.Size = new System.Drawing.Size(57, 20);
			this.FensterMenuItem.Text = "Fenster";
			this.FensterMenuItem.DropDownOpening += new System.EventHandler(this.FensterMenuItem_DropDownOpening);
			// 
			// FensterCascadeMenuItem
			// 
			this.FensterCascadeMenuItem.Name = "FensterCascadeMenuItem";
			this.FensterCascadeMenuItem.Size = new System.Drawing.Size(142, 22);
			this.FensterCascadeMenuItem.Text = "Überlappend";
			this.FensterCascadeMenuItem.Click += new System.EventHandler(this.FensterCascadeMenuItem_Click);
			// 
			// FensterTileHorzMenuItem
			// 
			this.FensterTileHorzMenuItem.Name = "FensterTileHorzMenuItem";
			this.FensterTileHorzMenuItem.Size = new System.Drawing.Size(142, 22);
			this.FensterTileHorzMenuItem.Text = "Horizontal";
			this.FensterTileHorzMenuItem.Click += new System.EventHandler(this.FensterTileHorzMenuItem_Click);
			// 
			// FensterTileVertMenuItem
			// 
			this.FensterTileVertMenuItem.Name = "FensterTileVertMenuItem";
			this.FensterTileVertMenuItem.Size = new System.Drawing.Size(142, 22);
			this.FensterTileVertMenuItem.Text = "Vertikal";
			this.FensterTileVertMenuItem.Click += new System.EventHandler(this.FensterTileVertMenuItem_Click);
			// 
			// FensterSeparator1
			// 
			this.FensterSeparator1.Name = "FensterSeparator1";
			this.FensterSeparator1.Size = new System.Drawing.Size(139, 6);
			// 
			// FensterAbloesenMenuItem
			// 
			this.FensterAbloesenMenuItem.Name = "FensterAbloesenMenuItem";
			this.FensterAbloesenMenuItem.Size = new System.Drawing.Size(142, 22);
			this.FensterAbloesenMenuItem.Text = "Ablösen";
			this.FensterAbloesenMenuItem.Click += new System.EventHandler(this.FensterAbloesenMenuItem_Click);
			// 
			// HilfeMenuItem
			// 
			this.HilfeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HilfeInfoMenuItem});
			this.HilfeMenuItem.Name = "HilfeMenuItem";
			this.HilfeMenuItem.Size = new System.Drawing.Size(44, 20);
			this.HilfeMenuItem.Text = "Hilfe";
			// 
			// HilfeInfoMenuItem
			// 
			this.HilfeInfoMenuItem.Name = "HilfeInfoMenuItem";
			this.HilfeInfoMenuItem.Size = new System.Drawing.Size(95, 22);
			this.HilfeInfoMenuItem.Text = "Info";
			this.HilfeInfoMenuItem.Click += new System.EventHandler(this.HilfeInfoMenuItem_Click);
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(794, 20);
			this.tabControl.TabIndex = 1;
			this.tabControl.Visible = false;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// TopPanel
			// 
			this.TopPanel.BackColor = System.Drawing.SystemColors.Menu;
			this.TopPanel.Controls.Add(this.tabControl);
			this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopPanel.Location = new System.Drawing.Point(0, 24);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.Size = new System.Drawing.Size(794, 20);
			this.TopPanel.TabIndex = 3;
			this.TopPanel.Visible = false;
			// 
			// MDIFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(794, 511);
			this.Controls.Add(this.TopPanel);
			this.Controls.Add(this.MainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.MainMenu;
			this.Name = "MDIFrame";
			this.Text = "Beispielwerk Konverter";
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.TopPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
