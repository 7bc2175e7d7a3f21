/*
 * Holds one result row of the same project-monitoring columns as text columns in a CSV-style
 * result set built on SqlCsvResult. The constructor attaches a fixed column list, and the
 * properties address those columns by position. Three access layers share the same slots: RecId
 * converts to and from int, the m_ properties encode and decode CSV text and pass the value
 * through NormalizeString with a per-column length, and the core_ properties read and write the
 * stored text unchanged.
 */
namespace craftsMgt.Database
{
    using craftsMgt.CsvObjects;

    public class CProjektueberwachung_Csv : SqlCsvResult
    {
        public CProjektueberwachung_Csv()
        {
            // The position in this list is the index used by every property below: RecId is 0 and
            // Nummer to reserv4 are 1 to 9, matching the field indexes of the record wrapper.
            Attach("RecId;Nummer;Projekt;Belart;Belnr;Bezeichnung;reserv1;reserv2;reserv3;reserv4");
        }

        public int RecId
        {
            // Parsed with craftsMgtTools.StringToInt on every read; the setter stores the number's
            // ToString text.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        public string m_Nummer
        {
            // Each read decodes the stored text with the second argument false.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // NormalizeString runs before csvEncode, so the length argument 8 applies to the plain
            // value, not to the encoded text.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string m_Projekt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string m_Belart
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // Belart is passed a length of 2, unlike the 8 used for the number columns.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string m_Belnr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string m_Bezeichnung
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            // Bezeichnung gets the largest length argument, 100; the reserv columns below get 10.
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 100))); }
        }
        public string m_reserv1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public string m_reserv2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public string m_reserv3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public string m_reserv4
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }

        // CODEGEN Core properties
        public string core_Nummer
        {
            // Core accessors skip encoding, decoding and normalizing, so a value written here must
            // already be in stored form for the m_ getters to decode it.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public string core_Projekt
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public string core_Belart
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public string core_Belnr
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        public string core_Bezeichnung
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
        public string core_reserv1
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
        public string core_reserv2
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
        public string core_reserv3
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
        public string core_reserv4
        {
            // Same raw slot as m_reserv4 at index 9.
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
    }
}
