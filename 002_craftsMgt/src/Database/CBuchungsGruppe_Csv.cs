/*
 * Wraps one row of a nine-column semicolon-separated record, using the column names that the
 * constructor hands to Attach. Each column is read and written by its zero-based position in that
 * list through the inherited getFieldValue and setFieldValue. As in CBelPosMwstSplit_Csv, every
 * column except RecId has an m_ property that converts the value and a core_ property that passes
 * the stored string through unchanged. Text columns are normalized and csvEncoded on write and
 * csvDecoded on read. Flag columns convert through BoolToString and StringToBool.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CBuchungsGruppe_Csv : SqlCsvResult
    {
        public CBuchungsGruppe_Csv()
        {
            // The property indices below follow this order: BuchGrp is 1, Standard is 5 and
            // SteuerNull is 8. Reordering the names means moving every affected index with them.
            Attach("RecId;BuchGrp;Bez1;Bez2;Kommentar;Standard;P13b;SteuerFrei;SteuerNull");
        }

        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        public string m_BuchGrp
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // BuchGrp is normalized with the argument 10, the same as m_BuchGrp in
            // CBelPosMwstSplit_Csv.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public string core_BuchGrp
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public string m_Bez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // The three text columns Bez1, Bez2 and Kommentar all pass 50 to NormalizeString
            // before encoding.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        public string core_Bez1
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public string m_Bez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        public string core_Bez2
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public string m_Kommentar
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        public string core_Kommentar
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        public bool m_Standard
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(5)); }
            // Flags are stored as the text that BoolToString produces and are read back with
            // StringToBool. Text written through core_Standard skips BoolToString, so StringToBool
            // parses that raw text on the next read through m_Standard.
            set { setFieldValue(5, craftsMgtTools.BoolToString(value)); }
        }
        public string core_Standard
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        public bool m_P13b
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(6)); }
            set { setFieldValue(6, craftsMgtTools.BoolToString(value)); }
        }
        public string core_P13b
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        public bool m_SteuerFrei
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.BoolToString(value)); }
        }
        public string core_SteuerFrei
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        public bool m_SteuerNull
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(8)); }
            // SteuerNull sits at index 8, the last of the nine names in the header.
            set { setFieldValue(8, craftsMgtTools.BoolToString(value)); }
        }
        public string core_SteuerNull
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
    }
}
