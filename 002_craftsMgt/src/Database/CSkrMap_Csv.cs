namespace craftsMgt.Database
{
    using craftsMgt.CsvObjects;
    

    /// <summary>
    /// Defines the SkrMap CSV structure, extends the SqlCsvResult class from craftsMgt, giving it additional methods.
    /// </summary>
    public class CSkrMap_Csv : SqlCsvResult
    {
        /// <summary>
        /// Constructor creating the instance by attaching the column names to the SqlCsvResult.
        /// </summary>
        public CSkrMap_Csv()
            : base()
        {
            // Column order fixes the indexes: RecId is 0, and SKR03 to UStSchl are 1 to 7.
            Attach("RecId;SKR03;SKR04;Bez03;Bez04;Bilanz;KzKasse;UStSchl");
        }


        /// <summary>
        /// Property returning & setting the RecId of this SkrMap.
        /// </summary>
        public int RecId
        {
            // Result for an empty or invalid RecId depends on StringToInt.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            // RecId is written with ToString.
            set { setFieldValue(0, value.ToString()); }
        }


        /// <summary>
        /// Property returning & setting the SKR03 of this SkrMap.
        /// </summary>
        public string m_SKR03
        {
            // Decoded read; core_SKR03 returns the encoded text.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // Account numbers are limited to 8 characters before encoding; longer values are cut
            // without an error.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }


        /// <summary>
        /// Property returning & setting the SKR03 of this SkrMap.
        /// </summary>
        public string core_SKR03
        {
            // Raw SKR03 text, without encoding and without the length limit.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }


        /// <summary>
        /// Property returning & setting the SKR04 of this SkrMap.
        /// </summary>
        public string m_SKR04
        {
            // Decoded read of SKR04.
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // SKR04 has the same 8-character limit as SKR03.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }


        /// <summary>
        /// Property returning & setting the SKR04 of this SkrMap.
        /// </summary>
        public string core_SKR04
        {
            // Raw SKR04 text.
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }


        /// <summary>
        /// Property returning & setting the Bez03 of this SkrMap.
        /// </summary>
        public string m_Bez03
        {
            // Decoded read of Bez03.
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // Bez03 is cut to 50 characters before encoding.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }


        /// <summary>
        /// Property returning & setting the Bez03 of this SkrMap.
        /// </summary>
        public string core_Bez03
        {
            // Raw Bez03 text.
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }


        /// <summary>
        /// Property returning & setting the Bez04 of this SkrMap.
        /// </summary>
        public string m_Bez04
        {
            // Decoded read of Bez04.
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // Bez04 is cut to 50 characters before encoding.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }


        /// <summary>
        /// Property returning & setting the Bez04 of this SkrMap.
        /// </summary>
        public string core_Bez04
        {
            // Raw Bez04 text.
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }


        /// <summary>
        /// Property returning & setting the Bilanz of this SkrMap.
        /// </summary>
        public string m_Bilanz
        {
            // Decoded read of Bilanz.
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            // Bilanz is limited to one character, so only the first character of a longer value is
            // kept (for example "AB" becomes "A").
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }


        /// <summary>
        /// Property returning & setting the Bilanz of this SkrMap.
        /// </summary>
        public string core_Bilanz
        {
            // Raw Bilanz text, with no one-character limit.
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }


        /// <summary>
        /// Property returning & setting the KzKasse of this SkrMap.
        /// </summary>
        public string m_KzKasse
        {
            // Decoded read of KzKasse.
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            // KzKasse is limited to one character as well.
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }


        /// <summary>
        /// Property returning & setting the KzKasse of this SkrMap.
        /// </summary>
        public string core_KzKasse
        {
            // Raw KzKasse text.
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }


        /// <summary>
        /// Property returning & setting the UStSchl of this SkrMap.
        /// </summary>
        public string m_UStSchl
        {
            // Decoded read of UStSchl.
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            // UStSchl is limited to 3 characters before encoding.
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
        }


        /// <summary>
        /// Property returning & setting the UStSchl of this SkrMap.
        /// </summary>
        public string core_UStSchl
        {
            // Raw UStSchl text, with no length limit.
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

    } // public class CSkrMap_Csv : SqlCsvResult


} // namespace craftsMgt.Database
