/*
 * Gives typed access to one record of 22 semicolon-separated columns by reading and writing its
 * field slots through the SqlCsvResult base. The constructor registers the column names with
 * Attach, and each property then uses the position of its column in that list as its field index.
 * For every column there are two views of the same slot: an m_ property that converts between a
 * .NET type and stored text, and a core_ property that passes the stored text through unchanged.
 * Writing either view overwrites the value the other one reads.
 */
using System.Windows.Forms;

using craftsMgt.CsvObjects;


namespace craftsMgt.Database
{
    /// <summary>
    /// Each property pair shares one field index, so m_X and core_X are two views of one stored
    /// value and hold no state of their own.
    /// </summary>
    public class CBestellpositionen_Csv : SqlCsvResult
    {
        public CBestellpositionen_Csv()
        {
            // The order of these names fixes every index used below, so RecId is 0, NRHW is 1 and
            // ZuschlTyp is 21. Inserting or moving a name shifts all later columns, and every
            // getFieldValue and setFieldValue index after it would then have to change to match.
            Attach("RecId;NRHW;POSNRHW;POSNRGH;ARTNRHWP;ARTNR;MENGE;TEXT1;TEXT2;BRUTTO;RAB1;RAB2;NETTO;LVNR;PE;ME;Alternativ;PosTyp;Vorbehalt;PreisKz;KzLager;ZuschlTyp");


        }
        /// <summary>
        /// Stores the record id as plain integer text through ToString and reads it back with
        /// StringToInt, without the IntToString helper that the other integer columns use.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(this.getFieldValue(0)); }
            set { this.setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// Reading decodes the stored text with csvDecode. Writing first passes the value through
        /// NormalizeString with 15 as its second argument and then through csvEncode, so the stored
        /// form is always the encoded one.
        /// </summary>
        public string m_NRHW
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(1)); }
            set { this.setFieldValue(1,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15) )); }
        }
        /// <summary>
        /// Reads and writes the stored text with no decoding, normalizing or encoding. A caller
        /// that sets it must supply text already in the encoded form that m_NRHW would produce.
        /// </summary>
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
        public string m_ARTNRHWP
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(4)); }
            set { this.setFieldValue(4,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20) )); }
        }
        public string core_ARTNRHWP
        {
            get { return this.getFieldValue(4); }
            set {  this.setFieldValue(4, value ); }
        }
        /// <summary>
        /// The second arguments to NormalizeString differ per column: 15 here, 10 for the two
        /// position numbers, 20 for ARTNRHWP, 40 for the texts, 18 for LVNR, 1 for PosTyp and 2 for
        /// ZuschlTyp.
        /// </summary>
        public string m_ARTNR
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(5)); }
            set { this.setFieldValue(5,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15) )); }
        }
        public string core_ARTNR
        {
            get { return this.getFieldValue(5); }
            set {  this.setFieldValue(5, value ); }
        }
        /// <summary>
        /// Numeric columns skip csvEncode. The setter writes the double through
        /// DoubleToCoreString_EN, and the getter parses it back with StringToDouble, so the two
        /// helpers must agree on the text format for a value to round-trip.
        /// </summary>
        public double m_MENGE
        {
            get { return craftsMgtTools.StringToDouble(this.getFieldValue(6)); }
            set { this.setFieldValue(6,craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// Gives the unparsed number text exactly as stored, which may differ from what m_MENGE
        /// returns if StringToDouble cannot parse it.
        /// </summary>
        public string core_MENGE
        {
            get { return this.getFieldValue(6); }
            set {  this.setFieldValue(6, value ); }
        }
        public string m_TEXT1
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(7)); }
            set { this.setFieldValue(7,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40) )); }
        }
        public string core_TEXT1
        {
            get { return this.getFieldValue(7); }
            set {  this.setFieldValue(7, value ); }
        }
        public string m_TEXT2
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(8)); }
            set { this.setFieldValue(8,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40) )); }
        }
        public string core_TEXT2
        {
            get { return this.getFieldValue(8); }
            set {  this.setFieldValue(8, value ); }
        }
        /// <summary>
        /// BRUTTO, RAB1, RAB2 and NETTO are stored separately. No property here derives NETTO from
        /// the other three, so a caller that changes one must keep the others consistent itself.
        /// </summary>
        public double m_BRUTTO
        {
            get { return craftsMgtTools.StringToDouble(this.getFieldValue(9)); }
            set { this.setFieldValue(9,craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_BRUTTO
        {
            get { return this.getFieldValue(9); }
            set {  this.setFieldValue(9, value ); }
        }
        public double m_RAB1
        {
            get { return craftsMgtTools.StringToDouble(this.getFieldValue(10)); }
            set { this.setFieldValue(10,craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_RAB1
        {
            get { return this.getFieldValue(10); }
            set {  this.setFieldValue(10, value ); }
        }
        public double m_RAB2
        {
            get { return craftsMgtTools.StringToDouble(this.getFieldValue(11)); }
            set { this.setFieldValue(11,craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_RAB2
        {
            get { return this.getFieldValue(11); }
            set {  this.setFieldValue(11, value ); }
        }
        public double m_NETTO
        {
            get { return craftsMgtTools.StringToDouble(this.getFieldValue(12)); }
            set { this.setFieldValue(12,craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_NETTO
        {
            get { return this.getFieldValue(12); }
            set {  this.setFieldValue(12, value ); }
        }
        public string m_LVNR
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(13)); }
            set { this.setFieldValue(13,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18) )); }
        }
        public string core_LVNR
        {
            get { return this.getFieldValue(13); }
            set {  this.setFieldValue(13, value ); }
        }
        /// <summary>
        /// Integer columns are converted with IntToString on write and StringToInt on read, with no
        /// length limit applied.
        /// </summary>
        public int m_PE
        {
            get { return craftsMgtTools.StringToInt(this.getFieldValue(14)); }
            set { this.setFieldValue(14,craftsMgtTools.IntToString(value)); }
        }
        public string core_PE
        {
            get { return this.getFieldValue(14); }
            set {  this.setFieldValue(14, value ); }
        }
        public int m_ME
        {
            get { return craftsMgtTools.StringToInt(this.getFieldValue(15)); }
            set { this.setFieldValue(15,craftsMgtTools.IntToString(value)); }
        }
        public string core_ME
        {
            get { return this.getFieldValue(15); }
            set {  this.setFieldValue(15, value ); }
        }
        /// <summary>
        /// Flag columns go through BoolToString and StringToBool. core_Alternativ exposes whatever
        /// text those helpers store for true and false.
        /// </summary>
        public bool m_Alternativ
        {
            get { return craftsMgtTools.StringToBool(this.getFieldValue(16)); }
            set { this.setFieldValue(16,craftsMgtTools.BoolToString(value)); }
        }
        public string core_Alternativ
        {
            get { return this.getFieldValue(16); }
            set {  this.setFieldValue(16, value ); }
        }
        /// <summary>
        /// Passing 1 to NormalizeString means this column is meant to hold a single-character code.
        /// </summary>
        public string m_PosTyp
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(17)); }
            set { this.setFieldValue(17,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1) )); }
        }
        public string core_PosTyp
        {
            get { return this.getFieldValue(17); }
            set {  this.setFieldValue(17, value ); }
        }
        public bool m_Vorbehalt
        {
            get { return craftsMgtTools.StringToBool(this.getFieldValue(18)); }
            set { this.setFieldValue(18,craftsMgtTools.BoolToString(value)); }
        }
        public string core_Vorbehalt
        {
            get { return this.getFieldValue(18); }
            set {  this.setFieldValue(18, value ); }
        }
        public int m_PreisKz
        {
            get { return craftsMgtTools.StringToInt(this.getFieldValue(19)); }
            set { this.setFieldValue(19,craftsMgtTools.IntToString(value)); }
        }
        public string core_PreisKz
        {
            get { return this.getFieldValue(19); }
            set {  this.setFieldValue(19, value ); }
        }
        public bool m_KzLager
        {
            get { return craftsMgtTools.StringToBool(this.getFieldValue(20)); }
            set { this.setFieldValue(20,craftsMgtTools.BoolToString(value)); }
        }
        public string core_KzLager
        {
            get { return this.getFieldValue(20); }
            set {  this.setFieldValue(20, value ); }
        }
        /// <summary>
        /// Last column, index 21, so the record has 22 fields, matching the count of names passed
        /// to Attach.
        /// </summary>
        public string m_ZuschlTyp
        {
            get { return craftsMgtTools.csvDecode(this.getFieldValue(21)); }
            set { this.setFieldValue(21,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2) )); }
        }
        public string core_ZuschlTyp
        {
            get { return this.getFieldValue(21); }
            set {  this.setFieldValue(21, value ); }
        }
    }
}
