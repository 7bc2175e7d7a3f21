/*
 * Describes one row of a semicolon-separated result with ten named columns and exposes each column
 * by position through typed properties over the base class's getFieldValue and setFieldValue. Each
 * column has a pair of properties: an m_ property that converts the value (decoding text, or
 * parsing bools and ints) and a core_ property that reads and writes the stored string unchanged.
 */
using saRecordLib;
using System.Windows.Forms;
using craftsMgt;
using System.CodeDom.Compiler;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CLangtextzeilen_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CLangtextzeilen_Csv()
        {
            // The header order fixes the indexes used below: RecId is 0 and Daten is 9, so
            // inserting or reordering a name here shifts every accessor.
            Attach(
                "RecId" + ";" +
                "Art" + ";" +
                "Lkz" + ";" +
                "Nr" + ";" +
                "LfdNr" + ";" +
                "Abschluss" + ";" +
                "SoftBreak" + ";" +
                "LineFeeds" + ";" +
                "CntChar" + ";" +
                "Daten"
            );
        }
        public int    RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
        /// <summary>
        /// Text setters normalize with a per-column number (2 here, 18 for Nr, 3 for LfdNr, 55 for
        /// Daten) and then csvEncode. The getter runs csvDecode, so m_ reads return the decoded
        /// text while core_ shows the stored form.
        /// </summary>
        public string m_Art { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
        public string core_Art { get { return (getFieldValue(1)); } set { setFieldValue(1, value); } }
        public string m_Lkz { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
        public string core_Lkz { get { return (getFieldValue(2)); } set { setFieldValue(2, value); } }
        public string m_Nr { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); } }
        public string core_Nr { get { return (getFieldValue(3)); } set { setFieldValue(3, value); } }
        public string m_LfdNr { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); } }
        public string core_LfdNr { get { return (getFieldValue(4)); } set { setFieldValue(4, value); } }
        /// <summary>
        /// Flags are stored through BoolToString and read back through StringToBool, while
        /// core_Abschluss exposes the raw stored text.
        /// </summary>
        public bool   m_Abschluss { get { return craftsMgtTools.StringToBool(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.BoolToString(value)); } }
        public string core_Abschluss { get { return (getFieldValue(5)); } set { setFieldValue(5, value); } }
        public bool   m_SoftBreak { get { return craftsMgtTools.StringToBool(getFieldValue(6)); } set { setFieldValue(6, craftsMgtTools.BoolToString(value)); } }
        public string core_SoftBreak { get { return (getFieldValue(6)); } set { setFieldValue(6, value); } }
        /// <summary>
        /// Counts round-trip through IntToString and StringToInt, unlike RecId, whose setter uses
        /// plain ToString.
        /// </summary>
        public int    m_LineFeeds { get { return craftsMgtTools.StringToInt(getFieldValue(7)); } set { setFieldValue(7, craftsMgtTools.IntToString(value)); } }
        public string core_LineFeeds { get { return (getFieldValue(7)); } set { setFieldValue(7, value); } }
        public int    m_CntChar { get { return craftsMgtTools.StringToInt(getFieldValue(8)); } set { setFieldValue(8, craftsMgtTools.IntToString(value)); } }
        public string core_CntChar { get { return (getFieldValue(8)); } set { setFieldValue(8, value); } }
        public string m_Daten { get { return craftsMgtTools.csvDecode(getFieldValue(9), false); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 55))); } }
        public string core_Daten { get { return (getFieldValue(9)); } set { setFieldValue(9, value); } }
    }
}
