/*
 * Maps one row of a semicolon-separated column list onto typed properties over the SqlCsvResult
 * base. The constructor passes the column names to Attach, and each property reads or writes one
 * column by position through getFieldValue and setFieldValue. Columns come in pairs: the m_
 * accessor converts between the stored text and a string or double, while the core_ accessor
 * passes the stored text through unchanged. The positions used below must stay in step with the
 * order of names in the Attach string.
 */
using craftsMgt.CsvObjects;
using saRecordLib;
using alvoBex;
using static System.Collections.Specialized.BitVector32;

namespace craftsMgt.Database
{
    public class CNeZuschlaege_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CNeZuschlaege_Csv()
        {
            // The name order fixes every index used below: RecId 0, Lkz 1, Artnr 2, NeKz 3,
            // Gewicht 4, Gebinde 5, BasisPreis 6, KgJeBasis 7. Inserting a name here shifts the
            // position of every later column.
            Attach("RecId;Lkz;Artnr;NeKz;Gewicht;Gebinde;BasisPreis;KgJeBasis");
        }
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        public string m_Lkz
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // Setting runs the value through NormalizeString with argument 2 and then csvEncode,
            // while the getter applies only csvDecode, so a read after a write need not return
            // exactly the text that was assigned.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_Lkz
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        public string m_Artnr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
        }
        public string core_Artnr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        public string m_NeKz
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_NeKz
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        public double m_Gewicht
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(4)); }
            // Numbers are written with DoubleToCoreString_EN and read back with StringToDouble.
            // The core_ twin below exposes that stored text unchanged, so anything written through
            // it skips this formatting.
            set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Gewicht
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        public double m_Gebinde
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Gebinde
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        public double m_BasisPreis
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(6)); }
            set { setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_BasisPreis
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        public double m_KgJeBasis
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_KgJeBasis
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
    }
}
