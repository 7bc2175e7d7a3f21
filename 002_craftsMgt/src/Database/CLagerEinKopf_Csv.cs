/*
 * Wraps one record row, held as string fields in an SqlCsvResult, behind named properties. The
 * constructor attaches a semicolon-separated header of 28 names. Every accessor below reads or
 * writes the field at the zero-based position of its name in that header. Most fields come as a
 * pair: an m_ property that converts between a C# type and the stored string through
 * craftsMgtTools helpers, and a core_ property that passes the stored string through untouched.
 * String m_ setters run NormalizeString with a per-field length before csvEncode, and their
 * getters call csvDecode with false.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Holds no state of its own: every property delegates to getFieldValue and setFieldValue of
    /// the base class, keyed by a fixed integer index.
    /// </summary>
    public class CLagerEinKopf_Csv : SqlCsvResult
    {
        public CLagerEinKopf_Csv()
        {
            // The indices hard-coded below depend on this order: RecId is 0, Eurokurs is 10 and
            // Hinweis is 27. Inserting, removing or reordering a name here without renumbering the
            // matching accessors moves every later property onto the wrong column.
            Attach("RecId;BelNr;PrjNr;Datum;AdrNr;UZ;ExtBelnr;KredKto;Name1;Waehrung;" +
                   "Eurokurs;SummeBrutto;FaelligTage;SkontoTage;SkontoSatz;TransNo;Typ;KladCode;KladLfdNr;BuText;ArtPosten;VerbrKonto;SummeNetto;Genehmigt;SummeExt;ERDatum;LogName;Hinweis");
        }

        /// <summary>
        /// RecId is the only field without a core_ twin. Its setter uses int.ToString directly
        /// instead of craftsMgtTools.IntToString, so it is written through a different helper than
        /// the other int fields, while reading still goes through StringToInt.
        /// </summary>
        public int RecId
        {
            set { setFieldValue(0, value.ToString()); }
            get { return (craftsMgtTools.StringToInt(getFieldValue(0))); }
        }

        /// <summary>
        /// Integer fields are read through StringToInt and written through IntToString. Use
        /// core_BelNr when the exact stored text is needed, since the int view cannot show how the
        /// string looked.
        /// </summary>
        public int m_BelNr

        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// The core_ accessors write the string as given, with no NormalizeString, csvEncode or
        /// date conversion. A caller using them must already supply the stored form, and a later
        /// read through m_BelNr still converts it.
        /// </summary>
        public string core_BelNr
        {
            get { return (this.getFieldValue(1)); }
            set { this.setFieldValue(1, value); }
        }


        /// <summary>
        /// The second NormalizeString argument differs per field: 8 here, 15 for AdrNr, 40 for
        /// Name1, 1 for Typ, and 50 for BuText and Hinweis. Normalization happens before csvEncode,
        /// so the length applies to the unencoded text. Because the getter only decodes, a round
        /// trip returns the normalized value, not necessarily what was assigned.
        /// </summary>
        public string m_PrjNr
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(2), false)); }
            set { setFieldValue(2, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)))); }
        }

        public string core_PrjNr
        {
            get { return (this.getFieldValue(2)); }
            set { this.setFieldValue(2, value); }
        }

        /// <summary>
        /// Both directions call DateStr_ODBC, so the getter and setter apply the same conversion.
        /// Reading m_Datum returns the converted form of the stored string, while core_Datum
        /// returns the raw stored text.
        /// </summary>
        public string m_Datum
        {
            get { return (craftsMgtTools.DateStr_ODBC(getFieldValue(3))); }
            set { setFieldValue(3, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_Datum
        {
            get { return (this.getFieldValue(3)); }
            set { this.setFieldValue(3, value); }
        }

        public string m_AdrNr
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(4), false)); }
            set { setFieldValue(4, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)))); }
        }

        public string core_AdrNr
        {
            get { return (this.getFieldValue(4)); }
            set { this.setFieldValue(4, value); }
        }

        public string m_UZ
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(5), false)); }
            set { setFieldValue(5, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)))); }
        }

        public string core_UZ
        {
            get { return (this.getFieldValue(5)); }
            set { this.setFieldValue(5, value); }
        }

        public string m_ExtBelnr
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(6), false)); }
            set { setFieldValue(6, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)))); }
        }

        public string core_ExtBelnr
        {
            get { return (this.getFieldValue(6)); }
            set { this.setFieldValue(6, value); }
        }

        public string m_KredKto
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(7), false)); }
            set { setFieldValue(7, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)))); }
        }

        public string core_KredKto
        {
            get { return (this.getFieldValue(7)); }
            set { this.setFieldValue(7, value); }
        }

        public string m_Name1
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(8), false)); }
            set { setFieldValue(8, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40)))); }
        }

        public string core_Name1
        {
            get { return (this.getFieldValue(8)); }
            set { this.setFieldValue(8, value); }
        }

        public string m_Waehrung
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(9), false)); }
            set { setFieldValue(9, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)))); }
        }

        public string core_Waehrung
        {
            get { return (this.getFieldValue(9)); }
            set { this.setFieldValue(9, value); }
        }

        /// <summary>
        /// Doubles are written with DoubleToCoreString_EN and read with StringToDouble, the same
        /// pairing used for SummeBrutto, SkontoSatz, SummeNetto and SummeExt. When setting a value
        /// already formatted as text, go through core_Eurokurs so it is not parsed and reformatted.
        /// </summary>
        public double m_Eurokurs
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_Eurokurs
        {
            get { return (this.getFieldValue(10)); }
            set { this.setFieldValue(10, value); }
        }

        public double m_SummeBrutto
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_SummeBrutto
        {
            get { return (this.getFieldValue(11)); }
            set { this.setFieldValue(11, value); }
        }

        /// <summary>
        /// Uses the same int conversion as m_BelNr. FaelligTage, SkontoTage and KladLfdNr, at
        /// indices 12, 13 and 18, all follow this pattern.
        /// </summary>
        public int m_FaelligTage
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.IntToString(value)); }
        }

        public string core_FaelligTage
        {
            get { return (this.getFieldValue(12)); }
            set { this.setFieldValue(12, value); }
        }

        public int m_SkontoTage
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(13)); }
            set { setFieldValue(13, craftsMgtTools.IntToString(value)); }
        }

        public string core_SkontoTage
        {
            get { return (this.getFieldValue(13)); }
            set { this.setFieldValue(13, value); }
        }

        public double m_SkontoSatz
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(14)); }
            set { setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_SkontoSatz
        {
            get { return (this.getFieldValue(14)); }
            set { this.setFieldValue(14, value); }
        }

        public string m_TransNo
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(15), false)); }
            set { setFieldValue(15, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)))); }
        }

        public string core_TransNo
        {
            get { return (this.getFieldValue(15)); }
            set { this.setFieldValue(15, value); }
        }

        /// <summary>
        /// Normalized with length 1, the smallest limit in the row.
        /// </summary>
        public string m_Typ
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(16), false)); }
            set { setFieldValue(16, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)))); }
        }

        public string core_Typ
        {
            get { return (this.getFieldValue(16)); }
            set { this.setFieldValue(16, value); }
        }

        public string m_KladCode
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(17), false)); }
            set { setFieldValue(17, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)))); }
        }

        public string core_KladCode
        {
            get { return (this.getFieldValue(17)); }
            set { this.setFieldValue(17, value); }
        }

        public int m_KladLfdNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(18)); }
            set { setFieldValue(18, craftsMgtTools.IntToString(value)); }
        }

        public string core_KladLfdNr
        {
            get { return (this.getFieldValue(18)); }
            set { this.setFieldValue(18, value); }
        }

        public string m_BuText
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(19), false)); }
            set { setFieldValue(19, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)))); }
        }

        public string core_BuText
        {
            get { return (this.getFieldValue(19)); }
            set { this.setFieldValue(19, value); }
        }

        /// <summary>
        /// The boolean fields, ArtPosten at 20 and Genehmigt at 23, go through StringToBool and
        /// BoolToString. The exact stored spelling of true and false is decided there and is
        /// visible only via core_ArtPosten or core_Genehmigt.
        /// </summary>
        public bool m_ArtPosten
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(20)); }
            set { setFieldValue(20, craftsMgtTools.BoolToString(value)); }
        }

        public string core_ArtPosten
        {
            get { return (this.getFieldValue(20)); }
            set { this.setFieldValue(20, value); }
        }

        public string m_VerbrKonto
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(21), false)); }
            set { setFieldValue(21, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)))); }
        }

        public string core_VerbrKonto
        {
            get { return (this.getFieldValue(21)); }
            set { this.setFieldValue(21, value); }
        }

        public double m_SummeNetto
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(22)); }
            set { setFieldValue(22, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_SummeNetto
        {
            get { return (this.getFieldValue(22)); }
            set { this.setFieldValue(22, value); }
        }

        public bool m_Genehmigt
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(23)); }
            set { setFieldValue(23, craftsMgtTools.BoolToString(value)); }
        }

        public string core_Genehmigt
        {
            get { return (this.getFieldValue(23)); }
            set { this.setFieldValue(23, value); }
        }

        public double m_SummeExt
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(24)); }
            set { setFieldValue(24, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_SummeExt
        {
            get { return (this.getFieldValue(24)); }
            set { this.setFieldValue(24, value); }
        }

        /// <summary>
        /// Uses the same DateStr_ODBC pairing as m_Datum, at index 25.
        /// </summary>
        public string m_ERDatum
        {
            get { return (craftsMgtTools.DateStr_ODBC(getFieldValue(25))); }
            set { setFieldValue(25, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_ERDatum
        {
            get { return (this.getFieldValue(25)); }
            set { this.setFieldValue(25, value); }
        }

        public string m_LogName
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(26), false)); }
            set { setFieldValue(26, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)))); }
        }

        public string core_LogName
        {
            get { return (this.getFieldValue(26)); }
            set { this.setFieldValue(26, value); }
        }

        /// <summary>
        /// Hinweis is the last header name, at index 27. Adding a new field means appending its
        /// name to the header and adding an accessor pair at index 28.
        /// </summary>
        public string m_Hinweis
        {
            get { return (craftsMgtTools.csvDecode(getFieldValue(27), false)); }
            set { setFieldValue(27, (craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)))); }
        }

        public string core_Hinweis
        {
            get { return (this.getFieldValue(27)); }
            set { this.setFieldValue(27, value); }
        }

    }

}
