/*
 * Maps the five columns of a tender row onto typed properties of SqlCsvResult, from RecId at index
 * 0 to BshBelNr at 4. m_ properties decode on read and normalize then encode on write, while core_
 * properties pass the stored column text through unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CTender_Csv : SqlCsvResult
    {
        public CTender_Csv() 
        {
            // Names and indexes are tied by position, so any change to this list must be matched
            // in every getFieldValue and setFieldValue index below.
            Attach("RecId;No;BshPrjNr;BshBelArt;BshBelNr");
        }
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        public string m_No
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // NormalizeString runs before csvEncode, so the length of 20 applies to the unencoded
            // text.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_No
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public string m_BshPrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_BshPrjNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public string m_BshBelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // BshBelArt uses a length of 2, the shortest in this row; BshPrjNr and BshBelNr use 8.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_BshBelArt
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public string m_BshBelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_BshBelNr
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
    }
}
