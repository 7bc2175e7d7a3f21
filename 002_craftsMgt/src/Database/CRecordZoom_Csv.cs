namespace craftsMgt.Database
{
    using craftsMgt.CsvObjects;
    

    /// <summary>
    /// Defines the RecordZoom CSV structure, extends the SqlCsvResult class from craftsMgt, giving it additional methods.
    /// </summary>
    public class CRecordZoom_Csv : SqlCsvResult
    {
        /// <summary>
        /// Constructor creating the instance by attaching the column names to the SqlCsvResult.
        /// </summary>
        public CRecordZoom_Csv()
            : base()
        {
            // Column order here defines the indexes used below: RecId is 0, and TableName to
            // DisplayName are 1 to 4, one higher than RecId-free layouts would suggest. Reordering
            // this string shifts every accessor.
            Attach("RecId;TableName;LfdNr;FieldNo;DisplayName");
        }


        /// <summary>
        /// Property returning & setting the RecId of this RecordZoom.
        /// </summary>
        public int RecId
        {
            // StringToInt decides what an empty or non-numeric RecId turns into; no exception is
            // caught here.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            // RecId is written with ToString and not IntToString as the other int fields are, so
            // its text format may differ from theirs.
            set { setFieldValue(0, value.ToString()); }
        }


        /// <summary>
        /// Property returning & setting the TableName of this RecordZoom.
        /// </summary>
        public string m_TableName
        {
            // The m_ getter decodes the stored CSV text; core_TableName returns it still encoded.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // The value is cut to at most 30 characters by NormalizeString before encoding, so
            // longer table names are shortened without any error.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }


        /// <summary>
        /// Property returning & setting the TableName of this RecordZoom.
        /// </summary>
        public string core_TableName
        {
            // Raw access without csvDecode/csvEncode and without the length limit; the caller must
            // supply already-encoded text.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }


        /// <summary>
        /// Property returning & setting the LfdNr of this RecordZoom.
        /// </summary>
        public string m_LfdNr
        {
            // Decoded read of LfdNr; core_LfdNr gives the encoded form.
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // LfdNr is limited to 4 characters before encoding, so a longer number is cut and may
            // collide with another entry.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }


        /// <summary>
        /// Property returning & setting the LfdNr of this RecordZoom.
        /// </summary>
        public string core_LfdNr
        {
            // Raw, unencoded and unlimited access to LfdNr.
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }


        /// <summary>
        /// Property returning & setting the FieldNo of this RecordZoom.
        /// </summary>
        public int m_FieldNo
        {
            // FieldNo is parsed with StringToInt, so what an empty cell yields depends on that
            // helper.
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            // Written through IntToString, which differs from the ToString used for RecId.
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }


        /// <summary>
        /// Property returning & setting the FieldNo of this RecordZoom.
        /// </summary>
        public string core_FieldNo
        {
            // Raw string form of FieldNo, with no parsing.
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }


        /// <summary>
        /// Property returning & setting the DisplayName of this RecordZoom.
        /// </summary>
        public string m_DisplayName
        {
            // Decoded read of DisplayName.
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // DisplayName is limited to 50 characters before encoding.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }


        /// <summary>
        /// Property returning & setting the DisplayName of this RecordZoom.
        /// </summary>
        public string core_DisplayName
        {
            // Raw access to DisplayName that bypasses encoding and the 50-character limit.
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

    } // public class CRecordZoom_Csv : SqlCsvResult


} // namespace craftsMgt.Database
