/*
 * Maps one stock-movement row held as text columns in an SqlCsvResult to typed properties. The
 * constructor attaches the column names, and the column order fixes the index each property uses:
 * RecId at 0 and the 36 record fields at 1 to 36, the same numbers the record wrapper uses. Each
 * m_ property converts on the way in and out through craftsMgtTools: csvDecode/csvEncode with
 * NormalizeString for text, number and bool converters, and DateStr_ODBC for the two date columns.
 * The matching core_ property reads and writes the stored text untouched.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// The class holds no fields of its own. Every value lives in the base SqlCsvResult and is
    /// reached by column position through getFieldValue and setFieldValue.
    /// </summary>
    public class CLagerbewegungen_Csv : SqlCsvResult
    {
        public CLagerbewegungen_Csv() : base()
        {
            // There are 37 semicolon-separated names, and each name's position is the index the
            // properties below hard-code. Inserting or removing a name shifts every later column,
            // so the property indices would then point at neighbouring columns.
            Attach("RecId;ARTNR;TAG;TAGDUMMY;MONAT;MONDUMMY;JAHR;KZ_ZA;INFO;MENGE;VERBUCHT;EKPREIS;GEBINDE;PrjNr;BelArt;BelNr;PosRefKey;Wert;ZuBuchen;UrsprMenge;Bemerkung;VersDate;Bez1;Merkmal;SollBest;SollWert;LastInvBes;Lagerort;Einheit;ManSollBes;ManEkPreis;VerbFibu;Konto;GKonto;BuchDatum;Kladde;NRHW");

        }

        /// <summary>
        /// Column 0 is read through StringToInt and written as the int's ToString text. The record
        /// wrapper has no property at index 0.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// Reading decodes the stored text with csvDecode(…, false). Writing first calls
        /// NormalizeString with width 20 and then csvEncode, so the width applies to the plain text
        /// before encoding, not to the stored form. The getter does not normalize, so a value put
        /// in through core_ARTNR comes back at whatever length it was stored.
        /// </summary>
        public string m_ARTNR
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }

        /// <summary>
        /// Raw access to the same column. Reading skips csvDecode, and writing skips
        /// NormalizeString and csvEncode, so a caller must supply text that is already in stored
        /// form.
        /// </summary>
        public string core_ARTNR
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        public string m_TAG
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // The widths passed to NormalizeString differ per column. For example, TAG uses 2 and
            // TAGDUMMY uses 1, so copying between m_ properties of different columns can give
            // different results.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        public string core_TAG
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        public string m_TAGDUMMY
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }

        public string core_TAGDUMMY
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        public string m_MONAT
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        public string core_MONAT
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        public string m_MONDUMMY
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }

        public string core_MONDUMMY
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        public string m_JAHR
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }

        public string core_JAHR
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        public string m_KZ_ZA
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }

        public string core_KZ_ZA
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        public string m_INFO
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }

        public string core_INFO
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }

        /// <summary>
        /// Numeric columns are read through StringToDouble and written through
        /// DoubleToCoreString_EN. The writer is always the _EN form, whatever culture the caller
        /// runs under.
        /// </summary>
        public double m_MENGE
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// The raw text of a numeric column is not checked when written. The next m_MENGE read
        /// parses whatever was stored here.
        /// </summary>
        public string core_MENGE
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }

        /// <summary>
        /// Bool columns go through StringToBool and BoolToString. No csvEncode is applied, unlike
        /// the text columns.
        /// </summary>
        public bool m_VERBUCHT
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.BoolToString(value)); }
        }

        public string core_VERBUCHT
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }

        public double m_EKPREIS
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_EKPREIS
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }

        public double m_GEBINDE
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_GEBINDE
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }

        public string m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_PrjNr
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }

        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(14), false); }
            set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        public string core_BelArt
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }

        public string m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(15), false); }
            set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_BelNr
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }

        public string m_PosRefKey
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(16), false); }
            set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }

        public string core_PosRefKey
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }

        /// <summary>
        /// Same double pattern as MENGE, at column 17, matching index 17 in the record wrapper.
        /// </summary>
        public double m_Wert
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(17)); }
            set { setFieldValue(17, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_Wert
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }

        public bool m_ZuBuchen
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(18)); }
            set { setFieldValue(18, craftsMgtTools.BoolToString(value)); }
        }

        public string core_ZuBuchen
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }

        public double m_UrsprMenge
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(19)); }
            set { setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_UrsprMenge
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }

        /// <summary>
        /// Column 20 is normalized with width 40 before encoding.
        /// </summary>
        public string m_Bemerkung
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(20), false); }
            set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }

        public string core_Bemerkung
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }

        /// <summary>
        /// Dates use DateStr_ODBC in both directions and skip csvEncode/csvDecode. A value read
        /// from here is therefore in the same form a write produces, and no width is passed.
        /// </summary>
        public string m_VersDate
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(21)); }
            set { setFieldValue(21, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_VersDate
        {
            get { return getFieldValue(21); }
            set { setFieldValue(21, value); }
        }

        /// <summary>
        /// Bez1 and Merkmal use width 42, the largest width any setter in this class passes.
        /// </summary>
        public string m_Bez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(22), false); }
            set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }

        public string core_Bez1
        {
            get { return getFieldValue(22); }
            set { setFieldValue(22, value); }
        }

        public string m_Merkmal
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(23), false); }
            set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }

        public string core_Merkmal
        {
            get { return getFieldValue(23); }
            set { setFieldValue(23, value); }
        }

        public double m_SollBest
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(24)); }
            set { setFieldValue(24, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_SollBest
        {
            get { return getFieldValue(24); }
            set { setFieldValue(24, value); }
        }

        public double m_SollWert
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(25)); }
            set { setFieldValue(25, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_SollWert
        {
            get { return getFieldValue(25); }
            set { setFieldValue(25, value); }
        }

        public double m_LastInvBes
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(26)); }
            set { setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        public string core_LastInvBes
        {
            get { return getFieldValue(26); }
            set { setFieldValue(26, value); }
        }

        public string m_Lagerort
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(27), false); }
            set { setFieldValue(27, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }

        public string core_Lagerort
        {
            get { return getFieldValue(27); }
            set { setFieldValue(27, value); }
        }

        /// <summary>
        /// Column 28 uses width 6, like PosRefKey at column 16.
        /// </summary>
        public string m_Einheit
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(28), false); }
            set { setFieldValue(28, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }

        public string core_Einheit
        {
            get { return getFieldValue(28); }
            set { setFieldValue(28, value); }
        }

        public bool m_ManSollBes
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(29)); }
            set { setFieldValue(29, craftsMgtTools.BoolToString(value)); }
        }

        public string core_ManSollBes
        {
            get { return getFieldValue(29); }
            set { setFieldValue(29, value); }
        }

        public bool m_ManEkPreis
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(30)); }
            set { setFieldValue(30, craftsMgtTools.BoolToString(value)); }
        }

        public string core_ManEkPreis
        {
            get { return getFieldValue(30); }
            set { setFieldValue(30, value); }
        }

        public bool m_VerbFibu
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(31)); }
            set { setFieldValue(31, craftsMgtTools.BoolToString(value)); }
        }

        public string core_VerbFibu
        {
            get { return getFieldValue(31); }
            set { setFieldValue(31, value); }
        }

        public string m_Konto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(32), false); }
            set { setFieldValue(32, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_Konto
        {
            get { return getFieldValue(32); }
            set { setFieldValue(32, value); }
        }

        public string m_GKonto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(33), false); }
            set { setFieldValue(33, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        public string core_GKonto
        {
            get { return getFieldValue(33); }
            set { setFieldValue(33, value); }
        }

        /// <summary>
        /// The second date column follows the same DateStr_ODBC rule as VersDate.
        /// </summary>
        public string m_BuchDatum
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(34)); }
            set { setFieldValue(34, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_BuchDatum
        {
            get { return getFieldValue(34); }
            set { setFieldValue(34, value); }
        }

        public string m_Kladde
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(35), false); }
            set { setFieldValue(35, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }

        public string core_Kladde
        {
            get { return getFieldValue(35); }
            set { setFieldValue(35, value); }
        }

        /// <summary>
        /// Column 36 is the last name in the Attach list and uses width 15, like Lagerort at column
        /// 27.
        /// </summary>
        public string m_NRHW
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(36), false); }
            set { setFieldValue(36, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
        }

        public string core_NRHW
        {
            get { return getFieldValue(36); }
            set { setFieldValue(36, value); }
        }

    }
}
