/*
 * Holds one row of file-reference data as CSV text through SqlCsvResult. RecId is in column 0, and
 * the nine file-reference fields follow in columns 1 to 9, in the same order as CFileRef's field
 * indices. Each field has an m_ accessor that converts between typed values and stored text, and a
 * core_ accessor that reads or writes the stored text unchanged.
 */
namespace craftsMgt.Database
{
    using CsvObjects;

    public class CFileRef_Csv : SqlCsvResult
    {
        public CFileRef_Csv()
        {
            // Attach receives the ten column names in order. Every getFieldValue and setFieldValue
            // index below depends on this order, so inserting or moving a name shifts all
            // accessors after it.
            this.Attach("RecId;FileStamp;LfdNr;BlobId;DefVersion;Invisible;Computer;Location;BaseName;Extension");
        }

        /// <summary>
        /// RecId is written with plain ToString, while the other integer columns go through
        /// craftsMgtTools.IntToString.
        /// </summary>
        public    int     RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }

        /// <summary>
        /// String setters first pass the value through NormalizeString with a per-field limit and
        /// then csvEncode it. The limits are 32 here, 128 for Computer, 250 for Location, 200 for
        /// BaseName and 20 for Extension. The getters csvDecode with false as the second argument.
        /// </summary>
        public    string  m_FileStamp { get { return (craftsMgtTools.csvDecode(getFieldValue(1), false)); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 32))); } }
        /// <summary>
        /// core_ accessors skip encoding, decoding and normalization, so text set here must already
        /// be in stored form.
        /// </summary>
        public    string  core_FileStamp { get { return (getFieldValue(1)); } set { setFieldValue(1, value); } }

        public    int     m_LfdNr { get { return craftsMgtTools.StringToInt(getFieldValue(2)); } set { setFieldValue(2, craftsMgtTools.IntToString(value)); } }
        public    string  core_LfdNr { get { return (getFieldValue(2)); } set { setFieldValue(2, value); } }

        public    int     m_BlobId { get { return craftsMgtTools.StringToInt(getFieldValue(3)); } set { setFieldValue(3, craftsMgtTools.IntToString(value)); } }
        public    string  core_BlobId { get { return (getFieldValue(3)); } set { setFieldValue(3, value); } }

        public    bool     m_DefVersion { get { return craftsMgtTools.StringToBool(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.BoolToString(value)); } }
        public    string   core_DefVersion { get { return (getFieldValue(4)); } set { setFieldValue(4, value); } }

        public    bool     m_Invisible { get { return craftsMgtTools.StringToBool(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.BoolToString(value)); } }
        public    string   core_Invisible { get { return (getFieldValue(5)); } set { setFieldValue(5, value); } }

        public    string  m_Computer { get { return (craftsMgtTools.csvDecode(getFieldValue(6), false)); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 128))); } }
        public    string  core_Computer { get { return (getFieldValue(6)); } set { setFieldValue(6, value); } }

        public    string  m_Location { get { return (craftsMgtTools.csvDecode(getFieldValue(7), false)); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250))); } }
        public    string  core_Location { get { return (getFieldValue(7)); } set { setFieldValue(7, value); } }

        public    string  m_BaseName { get { return (craftsMgtTools.csvDecode(getFieldValue(8), false)); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 200))); } }
        public    string  core_BaseName { get { return (getFieldValue(8)); } set { setFieldValue(8, value); } }

        public    string  m_Extension { get { return (craftsMgtTools.csvDecode(getFieldValue(9), false)); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
        public    string  core_Extension { get { return (getFieldValue(9)); } set { setFieldValue(9, value); } }
     
    } // class

} // namespace
