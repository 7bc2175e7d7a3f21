/*
 * Wraps one row of a semicolon-separated record with sixteen columns. The column names come from
 * the header string that the constructor passes to Attach, and each column is reached by its
 * zero-based position in that header through the inherited getFieldValue and setFieldValue. Every
 * column except RecId has two properties over the same stored string. The m_ property converts the
 * value on the way in and out, and the core_ property reads or writes the stored text unchanged.
 * Text columns go through NormalizeString and csvEncode when set and csvDecode when read. Amount
 * columns go through DoubleToCoreString_EN and StringToDouble.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    public class CBelPosMwstSplit_Csv : SqlCsvResult
    {
        public CBelPosMwstSplit_Csv()
        {
            // The order of names here fixes every index used below. For example, Betrag is the
            // ninth name, so it is read and written at index 8. Adding, removing or reordering a
            // name means shifting the index of every later property to match.
            Attach("RecId;PrjNr;BelArt;BelNr;RefKey;Bereich;KzMwst;BuchGrp;Betrag;Lohn;Mat;Fremd;Rabatt;Sonst;MWSt;Brutto");
        }

        /// <summary>
        /// Written with int.ToString and read back through StringToInt. Unlike every other column,
        /// it has no core_ variant.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        public string m_PrjNr
        {
            // csvDecode is called with false here and in every other text getter of this class.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // NormalizeString runs first, here with the argument 8, and csvEncode is applied to
            // its result. The other text setters keep the same order with their own argument, so
            // the encoded text is what gets stored.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Skips both NormalizeString and csvEncode, so a value written here is stored exactly as
        /// given. A later read through m_PrjNr runs csvDecode on whatever text was stored.
        /// </summary>
        public string core_PrjNr
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_BelArt
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        public string m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_BelNr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        public string m_RefKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }
        public string core_RefKey
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        public string m_Bereich
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            // Follows the same normalize-then-encode order as the other text setters. The argument
            // 1 is the smallest one passed to NormalizeString in this class.
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }
        public string core_Bereich
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        public string m_KzMwst
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
        }
        public string core_KzMwst
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        public string m_BuchGrp
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            // BuchGrp gets the argument 10, the largest among this class's text columns.
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public string core_BuchGrp
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        public double m_Betrag
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(8)); }
            // Every amount column from Betrag through Brutto is written with DoubleToCoreString_EN
            // and read with StringToDouble, so stored amounts share one formatter. Text set
            // through the matching core_ property skips that formatter and is parsed by
            // StringToDouble on the next m_ read.
            set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Betrag
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }

        public double m_Lohn
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Lohn
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }

        public double m_Mat
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Mat
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }

        public double m_Fremd
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Fremd
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }

        public double m_Rabatt
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Rabatt
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }

        public double m_Sonst
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(13)); }
            set { setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Sonst
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }

        public double m_MWSt
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(14)); }
            set { setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_MWSt
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }
        public double m_Brutto
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(15)); }
            // Index 15 is the last name in the header. Any new column appended to the Attach
            // string would take index 16.
            set { setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Brutto
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }
    }
}
