using System;
using System.Windows.Forms;

using zenbeVan;

namespace saDtaKonvertGUI
{
    /// <summary>
    /// MDI child over a loaded LV of any type but ONLV: shows the file, the LV's title and the
    /// loader's messages. Speichern unter converts the LV to GAEB 2000 and saves it.
    /// </summary>
    public class MDIChildLVOther : MDIChildMessages
    {
        protected saLVLoader m_LVLoader;

        public MDIChildLVOther(MDIFrame wFrame, saLVLoader rdr)
            : base(wFrame, rdr.GetOrgFileName(), GetLVInfo(rdr))
        {
            m_LVLoader = rdr;
        }

        private static string GetLVInfo(saLVLoader rdr)
        {
            IsaLVReader reader = rdr.GetLVReader();
            return reader.GetTitle() + "\r\n\r\n"
                + rdr.GetOrgFileName() + "\r\n"
                + "Ursprungsformat ist " + reader.GetOrgType() + "\r\n\r\n"
                + reader.GetMessages();
        }

        public override bool SaveAsEnabled
        {
            get { return true; }
        }

        public override bool OnCmdSaveAs()
        {
            IsaLVReader reader = m_LVLoader.GetLVReader();
            IsaGaeb2kHandler gaeb2000 = reader.KonvertToGaeb2k();
            if (gaeb2000 == null)
            {
                MessageBox.Show("Konvertierung nicht möglich.\r\n\r\n" + reader.GetMessages(), Text);
                return false;
            }

            // If GetRecommendedDP returns 83, the target is the source name with ".p83".
            string tgtExt = ".p" + reader.GetRecommendedDP();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "GAEB-Dateien|*" + tgtExt;
            dlg.CheckFileExists = false;
            dlg.Title = "GAEB-LV speichern";
            dlg.FileName = System.IO.Path.ChangeExtension(m_LVLoader.GetOrgFileName(), tgtExt);
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            bool bSaved = gaeb2000.SaveToFile(dlg.FileName);
            MessageBox.Show(bSaved ? "Die GAEB Datei wurde erstellt." : "Fehler beim Schreiben der GAEB Datei.", Text);
            return bSaved;
        }
    }
}
