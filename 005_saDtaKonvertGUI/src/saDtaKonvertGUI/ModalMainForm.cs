/*
 * Single-window converter: the user imports an exchange file through a loader, reads the detected
 * format, checksum and loader messages, then exports a GAEB-2000 file. m_LVLoader and
 * m_srcFileName carry the result of a successful import to the export step. The Export button is
 * enabled only after an import succeeds, which guarantees export always has a loader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using zenbeVan;
using StaTools;

namespace saDtaKonvertGUI
{
    /// <summary>
    /// The three check boxes are read only at export time.
    /// </summary>
    public class ModalMainForm : Form
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox_HinweisOZ;
        private Button button_Import;
        private Button button_Export;
        private TextBox textBox_Messages;
        private CheckBox checkBox_Images;
        private CheckBox checkBox_NurTest;

        /// <summary>
        /// Replaced only by a successful import; a failed import keeps the old loader but disables
        /// Export.
        /// </summary>
        saLVLoader m_LVLoader;
        /// <summary>
        /// Also used to propose the target file name when saving.
        /// </summary>
        string m_srcFileName;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModalMainForm));
            this.checkBox_HinweisOZ = new System.Windows.Forms.CheckBox();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.textBox_Messages = new System.Windows.Forms.TextBox();
            this.checkBox_Images = new System.Windows.Forms.CheckBox();
            this.checkBox_NurTest = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox_HinweisOZ
            // 
            this.checkBox_HinweisOZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_HinweisOZ.AutoSize = true;
            this.checkBox_HinweisOZ.Location = new System.Drawing.Point(390, 349);
            this.checkBox_HinweisOZ.Name = "checkBox_HinweisOZ";
            this.checkBox_HinweisOZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_HinweisOZ.Size = new System.Drawing.Size(346, 17);
            this.checkBox_HinweisOZ.TabIndex = 1;
            this.checkBox_HinweisOZ.Text = "OZ-Attribut für Hinweise aus Önorm-Grundtextelementen ausgeben  ";
            this.checkBox_HinweisOZ.UseVisualStyleBackColor = true;
            // 
            // button_Import
            // 
            this.button_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Import.Location = new System.Drawing.Point(206, 383);
            this.button_Import.Name = "button_Import";
            this.button_Import.Size = new System.Drawing.Size(262, 23);
            this.button_Import.TabIndex = 2;
            this.button_Import.Text = "Leistungsverzeichnis einlesen";
            this.button_Import.UseVisualStyleBackColor = true;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // button_Export
            // 
            this.button_Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Export.Location = new System.Drawing.Point(474, 383);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(262, 23);
            this.button_Export.TabIndex = 3;
            this.button_Export.Text = "GAEB-2000 ausgeben";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // textBox_Messages
            // 
            this.textBox_Messages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Messages.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Messages.Location = new System.Drawing.Point(12, 12);
            this.textBox_Messages.Multiline = true;
            this.textBox_Messages.Name = "textBox_Messages";
            this.textBox_Messages.ReadOnly = true;
            this.textBox_Messages.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Messages.Size = new System.Drawing.Size(724, 273);
            this.textBox_Messages.TabIndex = 4;
            // 
            // checkBox_Images
            // 
            this.checkBox_Images.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Images.AutoSize = true;
            this.checkBox_Images.Location = new System.Drawing.Point(515, 326);
            this.checkBox_Images.Name = "checkBox_Images";
            this.checkBox_Images.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Images.Size = new System.Drawing.Size(221, 17);
            this.checkBox_Images.TabIndex = 5;
            this.checkBox_Images.Text = "Image Inhalte aus GAEB XML übertragen";
            this.checkBox_Images.UseVisualStyleBackColor = true;
            // 
            // checkBox_NurTest
            // 
            this.checkBox_NurTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NurTest.AutoSize = true;
            this.checkBox_NurTest.Location = new System.Drawing.Point(482, 303);
            this.checkBox_NurTest.Name = "checkBox_NurTest";
            this.checkBox_NurTest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_NurTest.Size = new System.Drawing.Size(254, 17);
            this.checkBox_NurTest.TabIndex = 6;
            this.checkBox_NurTest.Text = "Keine Datei erzeugen, nur Meldungen anzeigen ";
            this.checkBox_NurTest.UseVisualStyleBackColor = true;
            // 
            // ModalMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 418);
            this.Controls.Add(this.checkBox_NurTest);
            this.Controls.Add(this.checkBox_Images);
            this.Controls.Add(this.textBox_Messages);
            this.Controls.Add(this.button_Export);
            this.Controls.Add(this.button_Import);
            this.Controls.Add(this.checkBox_HinweisOZ);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ModalMainForm";
            this.Text = "LV Konvertierung";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ModalMainForm()
        {
            m_LVLoader = null;
            m_srcFileName = "";
            InitializeComponent();

            button_Export.Enabled = false;
            checkBox_HinweisOZ.Checked = false;
            textBox_Messages.Text = "Importieren Sie eine Datenaustauschdatei...\r\n"
                    + "\r\n\r\n"
                    + "LV Konvertierungstool\r\n"
                    + "(C) 2014, Max Beispiel, Musterfirma GmbH\r\n    " 
                    + StaVersionInfo.GetVersionString() + "\r\n";
        }

        private void button_Import_Click(object sender, EventArgs e)
        {
            OnOpenFile();
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            OnExportFile();
        }

        private void OnOpenFile()
        {
            saLVFileSelectDlg dlg = new saLVFileSelectDlg();
            string fileName = dlg.GetOpenFileName();
            // An empty name is treated as a cancelled dialog and leaves the current state
            // untouched.
            if (!fileName.Equals(""))
            {
                saLVLoader loader = new saLVLoader();
                if (loader.LoadFile(fileName))
                {
                    m_srcFileName = fileName;
                    m_LVLoader = loader;
                    this.Text = m_srcFileName;
                    textBox_Messages.Text = m_srcFileName + "\r\n\r\n"
                        + "Ursprungsformat ist " + m_LVLoader.GetLVReader().GetOrgType() + "\r\n" 
                        + "Prüfsumme ist " + StaFileHelper.File2MD5(m_srcFileName) + "\r\n\r\n" 
                        + m_LVLoader.GetLVReader().GetMessages();
                    button_Export.Text = "GAEB-2000 " + m_LVLoader.GetLVReader().GetTitle();
                    button_Export.Enabled = true;
                }
                else
                {
                    // The failing loader's messages are shown, and Export is disabled so the
                    // previous loader cannot be exported by mistake.
                    textBox_Messages.Text = fileName+ "\r\n\r\n" + loader.GetMessages();
                    button_Export.Text = "Fehler beim Import";
                    button_Export.Enabled = false;
                }
            }

        }

        private void OnExportFile()
        {
            IsaGaebSettings gaebSettings = new saGaebTransferSettings();
            gaebSettings.SetTransferImages2Gaeb2k(checkBox_Images.Checked);
            gaebSettings.SetEnableOenormRemarksWithOZ(checkBox_HinweisOZ.Checked);

            IsaLVReader reader = m_LVLoader.GetLVReader();
            // Conversion runs before the test-only check, so in test mode the shown messages
            // include those produced by the conversion.
            IsaGaeb2kHandler gaeb2000 = reader.KonvertToGaeb2k();            

            if (checkBox_NurTest.Checked)
            {
                textBox_Messages.Text = reader.GetMessages();
                return;
            }
            if (gaeb2000 != null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                // An empty extension is returned for a name without one, so the whole name is
                // kept.
                string srcExt = System.IO.Path.GetExtension(m_srcFileName);                 
                string tgtExt = ".p" + reader.GetRecommendedDP();                
                dlg.Filter = "GAEB-Dateien|*" + tgtExt;
                dlg.CheckFileExists = false;
                dlg.DereferenceLinks = true;
                dlg.Title = "GAEB-LV speichern";
                // Example: source "C:\lv\bau.onlv" with srcExt ".onlv" and a recommended phase of
                // 83 proposes "C:\lv\bau.p83".
                dlg.FileName = m_srcFileName.Substring(0, m_srcFileName.Length - srcExt.Length) + tgtExt;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Messages are shown before writing, so they remain visible whatever
                    // SaveToFile returns.
                    textBox_Messages.Text = dlg.FileName + "\r\n\r\n" + reader.GetMessages();
                    if (gaeb2000.SaveToFile(dlg.FileName))
                    {
                        MessageBox.Show("Die GAEB Datei wurde erstellt.");
                    }
                    else
                    {
                        MessageBox.Show("Fehler beim Schreiben der GAEB Datei.");
                    }
                }
            }
            else
            {
                textBox_Messages.Text = "Konvertierung nicht möglich.\r\n\r\n"+ reader.GetMessages();
            }
        }
    }
}
