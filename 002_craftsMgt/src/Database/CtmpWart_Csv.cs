/*
 * Maps one CSV-backed result row with the columns RecId, Datum, AnlagenId, Mark and LfdNr to typed
 * properties addressed by position. The date text is passed through DateStr_ODBC in both
 * directions, and the integer columns are converted between text and int. The core_ properties
 * give raw access to the stored text.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CtmpWart_Csv : SqlCsvResult
    {
        /// <summary>
        /// The order in Attach defines positions 0 to 4 for every accessor below.
        /// </summary>
        public CtmpWart_Csv() { Attach("RecId;Datum;AnlagenId;Mark;LfdNr"); }
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            // The id setter stores value.ToString(), while the other int columns go through
            // IntToString.
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// Both the getter and the setter run the text through DateStr_ODBC, so the stored and
        /// returned forms are whatever that conversion yields. Use core_Datum to see the exact
        /// stored text.
        /// </summary>
        public string m_Datum
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.DateStr_ODBC(value)); }
        }
        public string core_Datum
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        /// <summary>
        /// Columns 2 to 4 convert with StringToInt on read and IntToString on write. The matching
        /// core_ properties bypass the conversion.
        /// </summary>
        public int m_AnlagenId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        public string core_AnlagenId
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public int m_Mark
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }
        public string core_Mark
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public int m_LfdNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
        }
        public string core_LfdNr
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
    }
}
