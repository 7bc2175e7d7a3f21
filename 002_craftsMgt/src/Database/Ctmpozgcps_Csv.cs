// ======================================================
// in dieser Datei dürfen nur Hand-Anpassungen erfolgen!!!
// ======================================================
namespace craftsMgt.Database
{
    using System;
    using craftsMgt;
    using craftsMgt.CsvObjects;

    // ######################### von Hand

    public class Ctmpozgcps_Csv : SqlCsvResult
    {
        /// <summary>
        /// Slots follow this list: RecId 0, NRHW 1, POSNRHW 2, ARTNRHWP 3, ARTNR 4 and LVPOSNR 5.
        /// Changing the order means changing every index below.
        /// </summary>
        public Ctmpozgcps_Csv()
        {
            Attach("RecId;NRHW;POSNRHW;ARTNRHWP;ARTNR;LVPOSNR");
        }
        /// <summary>
        /// RecId is written with int.ToString and read with StringToInt. It is the only numeric
        /// column here; every other slot is text.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// Each m_ accessor decodes on read with csvDecode and false. On write it runs
        /// NormalizeString with the column's length argument before csvEncode: 15 for NRHW and
        /// ARTNR, 10 for POSNRHW, and 20 for ARTNRHWP and LVPOSNR.
        /// </summary>
        public String m_NRHW
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        /// <summary>
        /// The core_ accessors store and return the raw slot text, skipping normalisation and
        /// encoding, so values copied between two results this way are not encoded a second time.
        /// </summary>
        public String core_NRHW
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        public String m_POSNRHW
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public String core_POSNRHW
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        public String m_ARTNRHWP
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public String core_ARTNRHWP
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        public String m_ARTNR
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }
        public String core_ARTNR
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        public String m_LVPOSNR
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public String core_LVPOSNR
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
    }

} // end namespace
