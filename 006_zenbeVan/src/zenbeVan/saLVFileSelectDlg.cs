/*
 * Configures and shows Windows Forms file dialogs for picking LV files, and maps a file name to an
 * LVType by its extension. Five per-instance flags decide which format entries appear, and all are
 * true after construction. Callers toggle them with the Enable methods before calling
 * GetOpenFileName or GetSaveFileName. Both dialogs build their filter string through the
 * AddFileTypeFilter overloads and return the chosen path, or an empty string when the user does
 * not confirm. GetLVTypeFromFileName ignores the flags and looks only at the extension.
 */
using System;

namespace zenbeVan
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("466D4D51-9959-40D5-8232-EDF61BB51002")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class saLVFileSelectDlg : IsaLVFileSelectDlg
    {
        private bool m_bEnable_GAEB_90;
        private bool m_bEnable_GAEB_2000;
        private bool m_bEnable_GAEB_XML;
        private bool m_bEnable_Oenorm_1996;
        private bool m_bEnable_Oenorm_2011;
        /// <summary>
        /// Every format starts enabled, so a fresh dialog offers all filters.
        /// </summary>
        public saLVFileSelectDlg()
        {
            m_bEnable_GAEB_90 = true;
            m_bEnable_GAEB_2000 = true;
            m_bEnable_GAEB_XML = true;
            m_bEnable_Oenorm_1996 = true;
            m_bEnable_Oenorm_2011 = true;
        }

        public void Enable_GAEB_90(bool bEnable)
        {
            m_bEnable_GAEB_90 = bEnable;
        }

        public void Enable_GAEB_2000(bool bEnable)
        {
            m_bEnable_GAEB_2000 = bEnable;
        }

        public void Enable_GAEB_XML(bool bEnable)
        {
            m_bEnable_GAEB_XML = bEnable;
        }

        public void Enable_Oenorm_1996(bool bEnable)
        {
            m_bEnable_Oenorm_1996 = bEnable;
        }

        public void Enable_Oenorm_2011(bool bEnable)
        {
            m_bEnable_Oenorm_2011 = bEnable;
        }

        public string GetOpenFileName()
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

            // A combined entry is offered only when every format it covers is enabled. For
            // example, disabling GAEB 90 drops both the "GAEB Dateien" and "GAEB/Önorm" entries,
            // while GAEB XML and GAEB 2000 keep their own entries.
            bool bCommonEnablesGaeb = m_bEnable_GAEB_XML && m_bEnable_GAEB_2000 && m_bEnable_GAEB_90;
            bool bCommonEnablesOenorm = m_bEnable_Oenorm_2011 && m_bEnable_Oenorm_1996;
            bool bCommonEnablesGaebOenorm = bCommonEnablesGaeb && bCommonEnablesOenorm;

            // The order of the calls below sets the order of the dialog's type list. The first
            // entry added is the one preselected, because FilterIndex is left at its default of 1.
            ofd.Filter = "";
            AddFileTypeFilter(bCommonEnablesGaebOenorm, ofd, "GAEB/Önorm|*.x8?;*.p8?;*.d8?;*.onlv;*.dta;*.dtn");
            AddFileTypeFilter(bCommonEnablesGaeb, ofd, "GAEB Dateien|*.x8?;*.p8?;*.d8?");
            AddFileTypeFilter(m_bEnable_GAEB_XML, ofd, "GAEB XML|*.x8?");
            AddFileTypeFilter(m_bEnable_GAEB_2000, ofd, "GAEB 2000|*.p8?");
            AddFileTypeFilter(m_bEnable_GAEB_90, ofd, "GAEB 90/85|*.d8?");
            AddFileTypeFilter(bCommonEnablesOenorm, ofd, "Önorm Dateien|*.onlv;*.dta;*.dtn");
            AddFileTypeFilter(m_bEnable_Oenorm_2011, ofd, "Önorm A2063/2011|*.onlv");
            AddFileTypeFilter(m_bEnable_Oenorm_1996, ofd, "Önorm B2063/1996|*.dta;*.dtn");
            // The catch-all entry is added unconditionally, so the filter is never empty here,
            // even with every format disabled.
            AddFileTypeFilter(true, ofd, "alle Dateien|*.*");

            ofd.CheckFileExists = true;
            ofd.DereferenceLinks = true;
            ofd.Multiselect = false;
            ofd.Title = "LV-Datei auswählen...";

            // Cancel, or any result other than OK, yields an empty string, which callers must
            // treat as no selection.
            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return "";
            }

            return ofd.FileName;
        }

        /// <summary>
        /// A filter is a series of description|pattern pairs joined by '|', so the separator is
        /// inserted only once the string already holds an entry. For example, adding "A|*.a" and
        /// then "B|*.b" gives "A|*.a|B|*.b".
        /// </summary>
        static private void AddFileTypeFilter(bool bAdd, System.Windows.Forms.OpenFileDialog ofd, string fltToAdd)
        {
            if (bAdd)
            {
                ofd.Filter += (ofd.Filter != "" ? "|" : "") + fltToAdd;
            }
        }

        /// <summary>
        /// nDP is appended to the extension letter, so nDP 83 produces the patterns *.x83, *.p83
        /// and *.d83. Unlike the open dialog, there is no combined or catch-all entry, so with
        /// every flag off the filter stays empty.
        /// </summary>
        public string GetSaveFileName(int nDP)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();

            sfd.Filter = "";
            AddFileTypeFilter(m_bEnable_GAEB_XML, sfd, "GAEB XML|*.x" + nDP.ToString());
            AddFileTypeFilter(m_bEnable_GAEB_2000, sfd, "GAEB 2000|*.p" + nDP.ToString());
            AddFileTypeFilter(m_bEnable_GAEB_90, sfd, "GAEB 90/85|*.d" + nDP.ToString());
            AddFileTypeFilter(m_bEnable_Oenorm_2011, sfd, "Önorm A2063/2011|*.onlv");
            AddFileTypeFilter(m_bEnable_Oenorm_1996, sfd, "Önorm B2063/1996|*.dta");
            // Önorm 1996 gets two entries with the same description, one per extension, so each
            // extension can be chosen separately.
            AddFileTypeFilter(m_bEnable_Oenorm_1996, sfd, "Önorm B2063/1996|*.dtn");

            sfd.CheckFileExists = false;
            sfd.DereferenceLinks = true;
            sfd.AddExtension = true;
            sfd.CheckPathExists = true;
            sfd.Title = "LV-Dateinamen vorgeben...";
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return "";
            }
            return sfd.FileName;
        }
        static private void AddFileTypeFilter(bool bAdd, System.Windows.Forms.SaveFileDialog sfd, string fltToAdd)
        {
            if (bAdd)
            {
                sfd.Filter += (sfd.Filter != "" ? "|" : "") + fltToAdd;
            }
        }

        /// <summary>
        /// The extension is lower-cased first, so ".ONLV" and ".onlv" match alike.
        /// </summary>
        public LVType GetLVTypeFromFileName(string bsFileName)
        {
            string bsLowerExt = System.IO.Path.GetExtension(bsFileName).ToLower();

            switch (bsLowerExt)
            {
                case ".onlv":
                    return LVType.Oenorm_2011;
                case ".dta":
                case ".dtn":
                    return LVType.Oenorm_1996;
                default:
                    break;
            }

            // <GAEB 90/85 Pruefung>
            if (bsLowerExt.Length == 4)
            {
                // A four-character extension such as ".x83" splits into ".x" and "83". Since 83
                // lies in the range 81 to 89, ".x" selects GAEB_XML. Extensions of any other
                // length, and digits outside that range, fall through to none.
                int uBegin = StaTools.StaNumeric.StringToInt(bsLowerExt.Substring(2, 2), false);
                if (uBegin >= 81 && uBegin <= 89)
                {
                    switch (bsLowerExt.Substring(0, 2))
                    {
                        case ".d":
                            return LVType.GAEB_90;
                        case ".p":
                            return LVType.GAEB_2000;
                        case ".x":
                            return LVType.GAEB_XML;
                        default:
                            break;
                    }
                }
            }
            // </GAEB 90/85 Pruefung>
            return LVType.none;
        }
    }
}
