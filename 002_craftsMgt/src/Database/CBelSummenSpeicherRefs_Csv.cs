/*
 * Maps one semicolon-separated CSV record with eight columns to typed properties, on top of the
 * SqlCsvResult field store. Each column has an m_ property that converts between stored text and a
 * usable value, and a core_ property that reads or writes the stored text unchanged. All access
 * goes through getFieldValue and setFieldValue by column index.
 */
namespace craftsMgt.Database
{
    public class CBelSummenSpeicherRefs_Csv : CsvObjects.SqlCsvResult
    {
        public CBelSummenSpeicherRefs_Csv()
        {
            // The column order in this header fixes the indexes every property below uses, from
            // RecId at 0 to Status at 7, so reordering it means renumbering all accessors.
            Attach("RecId;PrjNr;BelArt;BelNr;SuSpNr;LfdNr;PosRefKey;Status");
        }

        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            // Unlike the other int columns, RecId is written with int.ToString rather than
            // craftsMgtTools.IntToString.
            set { setFieldValue(0, value.ToString()); }
        }

        public string m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1),false); }
            // The setter runs NormalizeString with 8 before csvEncode, and the getter reverses
            // only the encoding.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_PrjNr
        {
            // Raw access skips encoding and normalization, so the value written must already be in
            // stored form.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        public string core_BelArt
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        public string m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_BelNr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        public string m_SuSpNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // SuSpNr gets the largest width argument, 20, of all text columns.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }

        public string core_SuSpNr
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        public int m_LfdNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
            // Int columns convert through craftsMgtTools in both directions instead of csvEncode.
            set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
        }

        public string core_LfdNr
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        public string m_PosRefKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }

        public string core_PosRefKey
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        public int m_Status
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.IntToString(value)); }
        }

        public string core_Status
        {
            // Returns the stored text of column 7 without parsing it.
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
    }
}
