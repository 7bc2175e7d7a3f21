// ======================================================
// in dieser Datei dürfen nur Hand-Anpassungen erfolgen!!!
// ======================================================
namespace craftsMgt.Database
{
    using System;
    using craftsMgt;
    using craftsMgt.CsvObjects;

    // ######################### von Hand

    public class CtmpMassText_Csv : SqlCsvResult
    {
        /// <summary>
        /// Registers the column layout with the base class. Each accessor below reads and writes by
        /// position in this semicolon list, so RecId is slot 0, PrjNr slot 1 and Wert slot 7.
        /// Inserting or reordering a name shifts every later index.
        /// </summary>
        public CtmpMassText_Csv()
        {
            Attach("RecId;PrjNr;BelArt;BelNr;AmRefKey;LfdNr;Daten;Wert");
        }
        /// <summary>
        /// RecId is written with int.ToString rather than a craftsMgtTools formatter, and it is
        /// read back through StringToInt.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// The m_ accessors are the decoded view. Reading passes the stored text through csvDecode
        /// with false. Writing runs NormalizeString with the column's length argument (8 for PrjNr)
        /// and then csvEncode.
        /// </summary>
        public String m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// The core_ accessors bypass decoding, normalisation and encoding and move the raw stored
        /// text. Whatever is set here is later passed through csvDecode by m_PrjNr.
        /// </summary>
        public String core_PrjNr
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public String m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public String core_BelArt
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public String m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public String core_BelNr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public String m_AmRefKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
        public String core_AmRefKey
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        public String m_LfdNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
        public String core_LfdNr
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
        /// <summary>
        /// Daten gets the largest length argument in this layout, 90, while the other text columns
        /// use 2, 6 or 8.
        /// </summary>
        public String m_Daten
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 90))); }
        }
        public String core_Daten
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
        /// <summary>
        /// Wert is the only non-text column besides RecId. It is parsed with StringToDouble and
        /// written with DoubleToCoreString_EN, not with the csvDecode and csvEncode pair used for
        /// text.
        /// </summary>
        public Double m_Wert
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// core_Wert lets the number string be copied as stored, without parsing it to double and
        /// formatting it again.
        /// </summary>
        public String core_Wert
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
    }

} // end namespace
