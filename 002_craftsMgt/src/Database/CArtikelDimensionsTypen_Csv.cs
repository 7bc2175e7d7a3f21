/*
 * Gives typed, position-based access to a CSV-backed result row with the columns RecId, Nr and
 * Bez.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CArtikelDimensionsTypen_Csv : SqlCsvResult
    {
        /// <summary>
        /// Attach fixes the positions 0, 1 and 2 that the accessors below rely on.
        /// </summary>
        public CArtikelDimensionsTypen_Csv() { Attach("RecId;Nr;Bez"); }
        #region Public Fields
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// The m_ pair decodes on read and normalizes with length argument 5, for Bez 40, then
        /// encodes on write. The core_ pair reads and writes the stored text as is.
        /// </summary>
        public string m_Nr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 5))); }
        }
        public string core_Nr
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public string m_Bez
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_Bez
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        #endregion
    }
}
