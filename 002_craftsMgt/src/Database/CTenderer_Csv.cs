/*
 * Maps the five columns of a tenderer row onto typed properties of SqlCsvResult, from RecId at
 * index 0 to TdName at 4. m_ properties convert through craftsMgtTools, while core_ properties
 * read and write the stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CTenderer_Csv : SqlCsvResult
    {
        public CTenderer_Csv() 
        {
            // Each property's index is the position of its name here, so reordering this list
            // means renumbering the properties below.
            Attach("RecId;TenderNo;Tenderer;TdCode;TdName");
        }
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        public string m_TenderNo
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_TenderNo
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public int m_Tenderer
        {
            // Tenderer is the only int column besides RecId. It is written with IntToString,
            // whereas RecId uses int.ToString.
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        public string core_Tenderer
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public string m_TdCode
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_TdCode
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public string m_TdName
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // TdName is normalized with a length of 40 before encoding, and TenderNo and TdCode
            // with 20.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_TdName
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
    }
}
