using System;
using System.Windows.Forms;

using zenbeVan;

namespace saDtaKonvertGUI
{
    /// <summary>
    /// MDI child over a loaded ONLV: besides Speichern unter it prices the LV from a price file
    /// and saves it as an offer.
    /// </summary>
    public class MDIChildOnlv : MDIChildLVOther
    {
        public MDIChildOnlv(MDIFrame wFrame, saLVLoader rdr)
            : base(wFrame, rdr)
        {
        }

        public override bool VerpreisenEnabled
        {
            get { return true; }
        }

        public override bool OnCmdVerpreisen()
        {
            IsaLVReader reader = m_LVLoader.GetLVReader();
            string strPriceFile = new saLVFileSelectDlg().GetOpenFileName();
            if (strPriceFile.Equals(""))
            {
                return false;
            }
            if (!reader.AddPricesFromFile(strPriceFile))
            {
                MessageBox.Show(strPriceFile + "\r\n\r\nVerpreisen nicht möglich.\r\n\r\n" + reader.GetMessages(), Text);
                return false;
            }

            // The offer is written as ONLV again, so the dialog offers only that format.
            saLVFileSelectDlg dlg = new saLVFileSelectDlg();
            dlg.Enable_GAEB_XML(false);
            dlg.Enable_GAEB_2000(false);
            dlg.Enable_GAEB_90(false);
            dlg.Enable_Oenorm_1996(false);
            string strOfferFile = dlg.GetSaveFileName(reader.GetRecommendedDP());
            if (strOfferFile.Equals(""))
            {
                return false;
            }

            bool bSaved = reader.SaveDocumentAsOffer(strOfferFile);
            MessageBox.Show(bSaved ? "Das Angebot wurde erstellt.\r\n\r\n" + reader.GetMessages()
                : "Fehler beim Schreiben des Angebots.", Text);
            return bSaved;
        }
    }
}
