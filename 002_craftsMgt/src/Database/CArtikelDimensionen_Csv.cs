/*
 * Maps one row of a CSV-backed result with the columns RecId, Nr, LfdNr and Bez to typed
 * properties, addressed by position.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CArtikelDimensionen_Csv : SqlCsvResult
    {
        /// <summary>
        /// The column list given to Attach fixes positions 0 to 3, which every accessor below uses;
        /// reordering it shifts all of them.
        /// </summary>
        public CArtikelDimensionen_Csv() { Attach("RecId;Nr;LfdNr;Bez"); }
        #region Public Fields
        public int RecId
        {
            // StringToInt turns the stored text into the id, and the setter stores
            // value.ToString().
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// On read the m_ properties decode, and on write they normalize and then encode.
        /// NormalizeString gets 5, 3 and 40 as its length argument for Nr, LfdNr and Bez. The core_
        /// pairs move the stored text untouched, so writing through them skips both steps.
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
        public string m_LfdNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
        }
        public string core_LfdNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public string m_Bez
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_Bez
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        #endregion
    }
}
