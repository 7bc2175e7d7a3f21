/*
 * Holds one status-field row as text columns on top of SqlCsvResult, reaching each column by its
 * position in the name list given to Attach. Text columns are length-limited and csvEncoded on
 * write through their m_ properties and csvDecoded on read. StWertI and StWertD are converted with
 * the integer and double helpers. Every core_ property reads or writes the stored text unchanged,
 * and RecId has only a typed accessor.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Class CStatusfelder_Csv.
    /// </summary>
    /// <remarks>
    /// REC_FIELDS:
    ///   RecId;KdNr;PrjNr;StatId;ArtLkz;ArtNr;StWertI;StWertD;StText;BelArt;BelNr;StDateTime
    /// </remarks>
    // ------------------------------------------------------------------------------------------------------------------
    public class CStatusfelder_Csv : SqlCsvResult
    {
        // --------------------------------------------------------------------------------------------------------------
        public CStatusfelder_Csv()
        {
            // Registers twelve names, RecId at index 0 through StDateTime at 11. CStatusfelder
            // uses the same positions, so both classes number KdNr to StDateTime identically.
            Attach("RecId;KdNr;PrjNr;StatId;ArtLkz;ArtNr;StWertI;StWertD;StText;BelArt;BelNr;StDateTime");
        }

        //  PROPERTIES -----------------------
        // ----------------------------------
        /// <summary>
        /// Property RecId
        /// </summary>
        public int RecId
        {
            // Column 0 is parsed with StringToInt on read and written with plain ToString, with no
            // limit.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// Property m_KdNr
        /// </summary>
        public string m_KdNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // The limit of 15 equals KdNr's width in the CStatusfelder layout (C:15). Each text
            // limit in this class follows that layout the same way, for example ArtNr 18, StText
            // 50 and StDateTime 20.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        /// <summary>
        /// Property core_KdNr
        /// </summary>
        public string core_KdNr
        {
            get { return getFieldValue(1); }
            // Raw access to column 1, with no limit and no encoding. A string longer than 15
            // characters is stored as given, and m_KdNr later runs csvDecode over it.
            set { setFieldValue(1, value); }
        }
        /// <summary>
        /// Property m_PrjNr
        /// </summary>
        public string m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Property core_PrjNr
        /// </summary>
        public string core_PrjNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        /// <summary>
        /// Property m_StatId
        /// </summary>
        public string m_StatId
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // StatId is limited to 10.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        /// <summary>
        /// Property core_StatId
        /// </summary>
        public string core_StatId
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        /// <summary>
        /// Property m_ArtLkz
        /// </summary>
        public string m_ArtLkz
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // ArtLkz is limited to 2, and ArtNr to 18.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_ArtLkz
        /// </summary>
        public string core_ArtLkz
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        /// <summary>
        /// Property m_ArtNr
        /// </summary>
        public string m_ArtNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
        }
        /// <summary>
        /// Property core_ArtNr
        /// </summary>
        public string core_ArtNr
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
        /// <summary>
        /// Property m_StWertI
        /// </summary>
        public int m_StWertI
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(6)); }
            // StWertI is the integer value column: IntToString on write, StringToInt on read, and
            // no csvEncode step. core_StWertI therefore holds the formatted integer text rather
            // than encoded text.
            set { setFieldValue(6, craftsMgtTools.IntToString(value)); }
        }
        /// <summary>
        /// Property core_StWertI
        /// </summary>
        public string core_StWertI
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
        /// <summary>
        /// Property m_StWertD
        /// </summary>
        public double m_StWertD
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
            // StWertD uses DoubleToCoreString_EN on write and StringToDouble on read. The native
            // layout gives it three decimals (N:12:3), but this class does not round to that
            // precision.
            set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// Property core_StWertD
        /// </summary>
        public string core_StWertD
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
        /// <summary>
        /// Property m_StText
        /// </summary>
        public string m_StText
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            // StText has the widest limit here, 50 characters, matching C:50 in the native layout.
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        /// <summary>
        /// Property core_StText
        /// </summary>
        public string core_StText
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
        /// <summary>
        /// Property m_BelArt
        /// </summary>
        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_BelArt
        /// </summary>
        public string core_BelArt
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
        /// <summary>
        /// Property m_BelNr
        /// </summary>
        public string m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
            // BelNr uses a limit of 8, as PrjNr does.
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Property core_BelNr
        /// </summary>
        public string core_BelNr
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }
        /// <summary>
        /// Property m_StDateTime
        /// </summary>
        public string m_StDateTime
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); }
            // The date-time stamp is kept as text limited to 20 characters. It is neither parsed
            // nor formatted here, so callers supply the string already in the form to be stored.
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        /// <summary>
        /// Property core_StDateTime
        /// </summary>
        public string core_StDateTime
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }
    }
}
