namespace craftsMgt.Database
{
    using craftsMgt.CsvObjects;
    

    /// <summary>
    /// Defines the SearchHint CSV structure, extends the SqlCsvResult class from craftsMgt, giving it additional methods.
    /// </summary>
    public class CSearchHint_Csv : SqlCsvResult
    {
        /// <summary>
        /// Constructor creating the instance by attaching the column names to the SqlCsvResult.
        /// </summary>
        public CSearchHint_Csv()
            : base()
        {
            // This string fixes the column indexes: RecId is 0, and Token to Exclude are 1 to 4.
            Attach("RecId;Token;UsageCount;Weight;Exclude");
        }


        /// <summary>
        /// Property returning & setting the RecId of this SearchHint.
        /// </summary>
        public int RecId
        {
            // Result for an empty or invalid RecId depends on StringToInt.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            // Uses ToString, unlike the IntToString used for the other int columns.
            set { setFieldValue(0, value.ToString()); }
        }


        /// <summary>
        /// Property returning & setting the Token of this SearchHint.
        /// </summary>
        public string m_Token
        {
            // Decoded read; core_Token returns the encoded text.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // Token is cut to 30 characters before encoding.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }


        /// <summary>
        /// Property returning & setting the Token of this SearchHint.
        /// </summary>
        public string core_Token
        {
            // Raw access without encoding and without the length limit.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }


        /// <summary>
        /// Property returning & setting the UsageCount of this SearchHint.
        /// </summary>
        public int m_UsageCount
        {
            // UsageCount is parsed by StringToInt.
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            // Written through IntToString.
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }


        /// <summary>
        /// Property returning & setting the UsageCount of this SearchHint.
        /// </summary>
        public string core_UsageCount
        {
            // Raw string form of UsageCount.
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }


        /// <summary>
        /// Property returning & setting the Weight of this SearchHint.
        /// </summary>
        public int m_Weight
        {
            // Weight is parsed by StringToInt.
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            // Written through IntToString.
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }


        /// <summary>
        /// Property returning & setting the Weight of this SearchHint.
        /// </summary>
        public string core_Weight
        {
            // Raw string form of Weight.
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }


        /// <summary>
        /// Property returning & setting the Exclude of this SearchHint.
        /// </summary>
        public bool m_Exclude
        {
            // Exclude is parsed by StringToBool; which texts count as true depends on that helper.
            get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
            // Written through BoolToString, so the stored text uses that helper's format.
            set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
        }


        /// <summary>
        /// Property returning & setting the Exclude of this SearchHint.
        /// </summary>
        public string core_Exclude
        {
            // Raw string form of Exclude, with no parsing.
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

    } // public class CSearchHint_Csv : SqlCsvResult


} // namespace craftsMgt.Database
