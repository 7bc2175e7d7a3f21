/*
 * Maps one row of a semicolon-separated text result onto named, typed properties by column
 * position. The constructor registers a column list with the SqlCsvResult base. Every property
 * then reads or writes one slot through getFieldValue and setFieldValue, using the index that
 * matches that list. Each column except RecId has two views. The m_ property converts between the
 * stored text and a string, bool or int through craftsMgtTools. The core_ property moves the raw
 * stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CKladdenKopf_Csv : SqlCsvResult
    {
        public CKladdenKopf_Csv()
        : base()
        {
            // The order of names in this list fixes the indices used below: RecId is 0, Code is 1,
            // and so on up to VkzExport at 20, giving 21 columns in all. Inserting or reordering a
            // name shifts every later index, so each getFieldValue and setFieldValue number after
            // it would have to move with it.
            Attach("RecId;Code;Bez;Kto;GK_Kto;DupBuchDat;DupBelDat;CpyBuchDat;CpyBelDat;CpyKto;CpyGK_Kto;CpyBelNr;CpyKst;CpyKtr;CpyExtBelN;CpyVorgang;Layout;AbstKonto;ShowAll;AbwMandant;VkzExport");
        }

        /// <summary>
        /// RecId is the only column without a core_ twin. It is parsed with StringToInt and written
        /// back with the plain int ToString form rather than IntToString.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// Reading decodes the stored text with csvDecode. Writing first passes the value to
        /// NormalizeString with a length of 20 and only then encodes it, so that length applies to
        /// the text before encoding, not to the stored form.
        /// </summary>
        public string m_Code
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }

        /// <summary>
        /// Gives raw access to slot 1 with no decoding or encoding. Text written here is stored as
        /// given, so it should already be in the encoded form, because a later read through m_Code
        /// runs csvDecode on it anyway.
        /// </summary>
        public string core_Code
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        public string m_Bez
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // Follows the same decode and normalize-then-encode pattern as m_Code, but passes 50
            // as the length for this column.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }

        public string core_Bez
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        public string m_Kto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // The account-like columns Kto, GK_Kto and AbstKonto all pass 8 as the length to
            // NormalizeString.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_Kto
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        public string m_GK_Kto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_GK_Kto
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        /// <summary>
        /// The flag columns in slots 5 through 15 and slot 18 go through StringToBool and
        /// BoolToString. Text written through a core_ flag property is parsed by StringToBool on
        /// the next m_ read, so it should use the form BoolToString produces.
        /// </summary>
        public bool m_DupBuchDat
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.BoolToString(value)); }
        }

        public string core_DupBuchDat
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        public bool m_DupBelDat
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(6)); }
            set { setFieldValue(6, craftsMgtTools.BoolToString(value)); }
        }

        public string core_DupBelDat
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        public bool m_CpyBuchDat
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyBuchDat
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        public bool m_CpyBelDat
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(8)); }
            set { setFieldValue(8, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyBelDat
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }

        public bool m_CpyKto
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyKto
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }

        public bool m_CpyGK_Kto
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyGK_Kto
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }

        public bool m_CpyBelNr
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyBelNr
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }

        public bool m_CpyKst
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyKst
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }

        public bool m_CpyKtr
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(13)); }
            set { setFieldValue(13, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyKtr
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }

        public bool m_CpyExtBelN
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(14)); }
            set { setFieldValue(14, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyExtBelN
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }

        public bool m_CpyVorgang
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(15)); }
            set { setFieldValue(15, craftsMgtTools.BoolToString(value)); }
        }

        public string core_CpyVorgang
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }

        /// <summary>
        /// Layout and VkzExport are the int columns besides RecId. They write with IntToString and
        /// read with StringToInt.
        /// </summary>
        public int m_Layout
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(16)); }
            set { setFieldValue(16, craftsMgtTools.IntToString(value)); }
        }

        public string core_Layout
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }

        public string m_AbstKonto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(17), false); }
            set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_AbstKonto
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }

        public bool m_ShowAll
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(18)); }
            set { setFieldValue(18, craftsMgtTools.BoolToString(value)); }
        }

        public string core_ShowAll
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }

        public string m_AbwMandant
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(19), false); }
            // AbwMandant uses 20 as its length, the same as Code.
            set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }

        public string core_AbwMandant
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }

        public int m_VkzExport
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(20)); }
            set { setFieldValue(20, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// This is the last slot, index 20. A column appended to the constructor's list would take
        /// index 21 and need its own m_ and core_ pair.
        /// </summary>
        public string core_VkzExport
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }
    }
}
