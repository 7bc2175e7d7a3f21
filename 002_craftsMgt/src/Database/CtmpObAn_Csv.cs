// ======================================================
// in dieser Datei dürfen nur Hand-Anpassungen erfolgen!!!
// ======================================================
namespace craftsMgt.Database
{
    using System;
    using craftsMgt;
    using craftsMgt.CsvObjects;

    // ######################### von Hand

    public class CtmpObAn_Csv : SqlCsvResult
    {
        /// <summary>
        /// The order of names here fixes each accessor's slot: RecId is 0, ObjIdent 1, and so on
        /// through Mieter at 13. Slots 1 to 13 carry the same fields at the same indices CtmpObAn
        /// uses.
        /// </summary>
        public CtmpObAn_Csv()
        {
            Attach("RecId;ObjIdent;ObjNr;ObjBez1;ObjBez2;AnlIdent;AnlNr;AnlBez1;AnlBez2;KdNr;Standort;WDatum;RDatum;Mieter");
        }
        /// <summary>
        /// RecId is formatted with int.ToString, whereas ObjIdent and AnlIdent go through
        /// craftsMgtTools.IntToString. All three are read through StringToInt.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// m_ObjIdent converts between the stored text and Int32 via StringToInt and IntToString,
        /// while core_ObjIdent below moves the stored text without conversion.
        /// </summary>
        public Int32 m_ObjIdent
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }
        public String core_ObjIdent
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        /// <summary>
        /// Text columns read through csvDecode with false and write through NormalizeString and
        /// then csvEncode. The length argument is 20 for ObjNr and AnlNr, 40 for the four Bez
        /// columns, 15 for KdNr, Standort and Mieter, and 10 for the two Datum columns.
        /// </summary>
        public String m_ObjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        /// <summary>
        /// The core_ accessors skip decoding, normalisation and encoding, so text set here is
        /// stored verbatim and later passed through csvDecode by m_ObjNr.
        /// </summary>
        public String core_ObjNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public String m_ObjBez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public String core_ObjBez1
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public String m_ObjBez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public String core_ObjBez2
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        /// <summary>
        /// AnlIdent mirrors ObjIdent as the second numeric column: m_AnlIdent gives the converted
        /// Int32 and core_AnlIdent the raw text.
        /// </summary>
        public Int32 m_AnlIdent
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
        }
        public String core_AnlIdent
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
        public String m_AnlNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public String core_AnlNr
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
        public String m_AnlBez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public String core_AnlBez1
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
        public String m_AnlBez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public String core_AnlBez2
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
        public String m_KdNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public String core_KdNr
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
        public String m_Standort
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public String core_Standort
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }
        /// <summary>
        /// WDatum is held as plain text, not parsed as a date, so its format is whatever the caller
        /// supplies, normalised with length argument 10.
        /// </summary>
        public String m_WDatum
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); }
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public String core_WDatum
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }
        public String m_RDatum
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(12), false); }
            set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public String core_RDatum
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }
        /// <summary>
        /// Mieter sits in the last slot, 13, matching the final name in the constructor's list, so
        /// a column appended there would take slot 14.
        /// </summary>
        public String m_Mieter
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public String core_Mieter
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }
    }

} // end namespace
