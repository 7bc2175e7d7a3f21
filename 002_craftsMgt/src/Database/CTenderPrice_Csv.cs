/*
 * Maps one row of a semicolon-separated column list onto typed properties on top of SqlCsvResult.
 * The base class's getFieldValue and setFieldValue read and write each column as a string by
 * 0-based position. The constructor attaches fourteen column names, and each property uses the
 * position of its name in that list, from RecId at 0 to Vkz at 13. m_ properties convert between
 * the stored text and int, double, bool or string through craftsMgtTools, while core_ properties
 * read and write the stored text unchanged.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CTenderPrice_Csv : SqlCsvResult
    {
        public CTenderPrice_Csv() 
        {
            // The order of these names fixes every index below. For example, inserting a column
            // after Tenderer would move PosRefKey from 3 to 4, and every later getFieldValue and
            // setFieldValue index would have to shift with it.
            Attach("RecId;TenderNo;Tenderer;PosRefKey;QtyTBD;Qty;QU;UP;DscntPcnt;IT;QtyPurch;Descrip;Inquired;Vkz");
        }
        public int RecId
        {
            // RecId is written with int.ToString, whereas m_Tenderer and m_Vkz use IntToString.
            // All three are read back through StringToInt.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        public string m_TenderNo
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // NormalizeString runs with a length of 20 before csvEncode, so that length applies to
            // the text before encoding, not to the stored column.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_TenderNo
        {
            // Returns the column text as stored, without csvDecode, so assigning core_TenderNo
            // from one row to another moves the encoded text without a decode and re-encode.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public int m_Tenderer
        {
            // Tenderer is an int column written with IntToString and read with StringToInt.
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        public string core_Tenderer
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public string m_PosRefKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // PosRefKey and QU are normalized with a length of 6, and Descrip with 50.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
        public string core_PosRefKey
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public bool m_QtyTBD
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
            // Bools are written with BoolToString and read with StringToBool. Changing the stored
            // form means changing both helpers together.
            set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
        }
        public string core_QtyTBD
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        public double m_Qty
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(5)); }
            // Doubles are written with DoubleToCoreString_EN and read with StringToDouble. The
            // same pair serves columns 5 and 7 to 10.
            set { setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Qty
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
        public string m_QU
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
        public string core_QU
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
        public double m_UP
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_UP
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
        public double m_DscntPcnt
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(8)); }
            set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_DscntPcnt
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
        public double m_IT
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_IT
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
        public double m_QtyPurch
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_QtyPurch
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }
        public string m_Descrip
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); }
            // Descrip allows the longest text of this row, normalized with a length of 50 before
            // encoding.
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        public string core_Descrip
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }
        public bool m_Inquired
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.BoolToString(value)); }
        }
        public string core_Inquired
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }
        public int m_Vkz
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(13)); }
            set { setFieldValue(13, craftsMgtTools.IntToString(value)); }
        }
        public string core_Vkz
        {
            get { return getFieldValue(13); }
            // Last column, index 13, matching the final name Vkz in the attached list.
            set { setFieldValue(13, value); }
        }
    }
}
