/*
 * Gives typed access to one record of six semicolon-separated columns, linking a text line to an
 * order position by NRHW, POSNRHW and POSNRGH. The constructor's Attach call fixes the field
 * order, and each property reads or writes the slot at its column's position. m_ properties decode
 * on read and normalize and encode on write, while core_ properties pass the stored text through
 * unchanged.
 */
using System.Windows.Forms;

using craftsMgt.CsvObjects;


namespace craftsMgt.Database
{
    public class CBestelltexte_Csv : SqlCsvResult
    {
        public CBestelltexte_Csv()
        {
            // Indices follow this list: RecId 0, NRHW 1, POSNRHW 2, POSNRGH 3, LFDNR 4, TEXT 5.
            // Reordering the names here breaks every index below.
            Attach("RecId;NRHW;POSNRHW;POSNRGH;LFDNR;TEXT");


        }
        /// <summary>
        /// Written with ToString and read back with StringToInt.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(this.getFieldValue(0)); }
            set { this.setFieldValue(0, value.ToString()); }
        }
        public string m_NRHW
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(1)); }
            set { this.setFieldValue(1,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15) )); }
        }
        public string core_NRHW
        {
            get { return this.getFieldValue(1); }
            set {  this.setFieldValue(1, value ); }
        }
        public string m_POSNRHW
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(2)); }
            set { this.setFieldValue(2,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10) )); }
        }
        public string core_POSNRHW
        {
            get { return this.getFieldValue(2); }
            set {  this.setFieldValue(2, value ); }
        }
        public string m_POSNRGH
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(3)); }
            set { this.setFieldValue(3,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10) )); }
        }
        public string core_POSNRGH
        {
            get { return this.getFieldValue(3); }
            set {  this.setFieldValue(3, value ); }
        }
        /// <summary>
        /// The running number is held as text, not int, and is normalized with 2 before encoding,
        /// so it is compared as a string rather than a number.
        /// </summary>
        public string m_LFDNR
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(4)); }
            set { this.setFieldValue(4,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2) )); }
        }
        public string core_LFDNR
        {
            get { return this.getFieldValue(4); }
            set {  this.setFieldValue(4, value ); }
        }
        /// <summary>
        /// Normalized with 40 before encoding, the same argument the position record uses for TEXT1
        /// and TEXT2.
        /// </summary>
        public string m_TEXT
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(5)); }
            set { this.setFieldValue(5,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40) )); }
        }
        /// <summary>
        /// Takes and returns the encoded text as stored. Values written here skip NormalizeString
        /// and csvEncode.
        /// </summary>
        public string core_TEXT
        {
            get { return this.getFieldValue(5); }
            set {  this.setFieldValue(5, value ); }
        }
    }
}
