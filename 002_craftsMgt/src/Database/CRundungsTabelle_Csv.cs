/*
 * Holds one rounding-table row as text columns on top of SqlCsvResult. The constructor fixes five
 * column names, and each property reads or writes its column by position. Besides RecId, each
 * column has an m_ view that converts values and a core_ view that passes the raw text. Indices 1
 * to 4 match those CRundungsTabelle uses for PrsKey, BisPreis, Maske and ToAdd.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Class CRundungsTabelle_Csv.
    /// </summary>
    /// <remarks>
    /// REC_FIELDS:
    ///   RecId;PrsKey;BisPreis;Maske;ToAdd
    /// </remarks>
    // ------------------------------------------------------------------------------------------------------------------
    public class CRundungsTabelle_Csv : SqlCsvResult
    {
        // --------------------------------------------------------------------------------------------------------------
        public CRundungsTabelle_Csv()
        {
            // The order here fixes the indices: RecId 0, PrsKey 1, BisPreis 2, Maske 3, ToAdd 4.
            Attach("RecId;PrsKey;BisPreis;Maske;ToAdd");
        }

        //  PROPERTIES -----------------------
        // ----------------------------------
        /// <summary>
        /// Property RecId
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// Property m_PrsKey
        /// </summary>
        public string m_PrsKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // The limit of 4 matches PrsKey's width in CRundungsTabelle's layout (C:4), and it is
            // applied before csvEncode.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }
        /// <summary>
        /// Property core_PrsKey
        /// </summary>
        public string core_PrsKey
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        /// <summary>
        /// Property m_BisPreis
        /// </summary>
        public double m_BisPreis
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(2)); }
            // BisPreis and ToAdd have two decimals in the native layout (N:10:2), but here they
            // are stored as whatever DoubleToCoreString_EN produces; this class does no rounding
            // to two places.
            set { setFieldValue(2, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// Property core_BisPreis
        /// </summary>
        public string core_BisPreis
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        /// <summary>
        /// Property m_Maske
        /// </summary>
        public string m_Maske
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // The limit of 10 matches Maske's width, C:10.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        /// <summary>
        /// Property core_Maske
        /// </summary>
        public string core_Maske
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        /// <summary>
        /// Property m_ToAdd
        /// </summary>
        public double m_ToAdd
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// Property core_ToAdd
        /// </summary>
        public string core_ToAdd
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
    }
}
