/*
 * Exposes one CSV result row of WartungsAnlagen data as typed properties over the SqlCsvResult
 * base. RecId sits at position 0, followed by the same 27 columns, in the same order and at the
 * same indices, as in the record wrapper CWartungsAnlagen. The constructor attaches the
 * semicolon-separated header that fixes those positions, and each property reads or writes one
 * field string by index. Every column has an m_ property that converts the stored string and a
 * core_ property that passes it through unchanged. Int, date, bool and text columns each use their
 * own pair of craftsMgtTools helpers for the conversion.
 */
using System.Data.Common;
using craftsMgt.CsvObjects;



namespace craftsMgt.Database
{
    /// <summary>
    /// Hilfsklasse als Ergebnistyp für SQL-Abfragen im CSV-Format
    /// </summary>
    public class CWartungsAnlagen_Csv: SqlCsvResult
    {
        /// <summary>
        /// RecId must stay first and the other names must keep this order, because every property
        /// below hard-codes its column index. Removing or inserting a name here would move the
        /// names out of step with those indices.
        /// </summary>
        public CWartungsAnlagen_Csv(): base()
        {
            Attach("RecId;Ident;Nr;ObjektId;AnlTyp;Bez1;Bez2;Inbetrieb;Garantie;Letzte;Naechste;Termin;Uhrzeit;Monteur;Vorgemerkt;Dimension1;Dimension2;Dimension3;Dimension4;Dimension5;AnzBT;AnzMD;KzCheck;KzMark;Mieter;KdNrRng;RechDatum;LRechDatum");
        }
        
        /// <summary>
        /// Unlike the other int columns, RecId is written with value.ToString() rather than
        /// IntToString, and it has no core_ twin.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
                
        public int m_Ident
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// core_Ident reads the stored text without StringToInt, so it gives the field as held
        /// rather than the int that m_Ident derives from it.
        /// </summary>
        public string core_Ident
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
                
        /// <summary>
        /// Text columns pass the value through NormalizeString with a per-column length argument,
        /// then through csvEncode. The getter applies only csvDecode, so a read returns the decoded
        /// stored text and does not undo NormalizeString. The arguments are 20 for Nr; 40 for Bez1,
        /// Bez2 and Dimension1 to Dimension5; 5 for Uhrzeit; 4 for Monteur; and 15 for Mieter and
        /// KdNrRng.
        /// </summary>
        public string m_Nr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2),false); }
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20))); }
        }

        /// <summary>
        /// core_ setters skip NormalizeString and csvEncode, so m_Nr applies csvDecode to whatever
        /// was written here.
        /// </summary>
        public string core_Nr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
                
        public int m_ObjektId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }

        public string core_ObjektId
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
                
        public int m_AnlTyp
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
        }

        public string core_AnlTyp
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
                
        public string m_Bez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5),false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Bez1
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
                
        public string m_Bez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Bez2
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
                
        /// <summary>
        /// Date columns use DateStr_ODBC for both read and write, whereas text columns use
        /// csvDecode to read and csvEncode to write. This applies to Inbetrieb, Garantie, Letzte,
        /// Naechste, Termin, RechDatum and LRechDatum.
        /// </summary>
        public string m_Inbetrieb
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.DateStr_ODBC(value)); }
        }

        /// <summary>
        /// Raw access to the stored date text, bypassing DateStr_ODBC; whatever is written here is
        /// what m_Inbetrieb later converts.
        /// </summary>
        public string core_Inbetrieb
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
                
        public string m_Garantie
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(8)); }
            set { setFieldValue(8, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_Garantie
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
                
        public string m_Letzte
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_Letzte
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
                
        public string m_Naechste
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_Naechste
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }
                
        public string m_Termin
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_Termin
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }
                
        /// <summary>
        /// Uhrzeit is handled as a text column rather than a date column, so it goes through
        /// NormalizeString with argument 5 and csvEncode instead of DateStr_ODBC.
        /// </summary>
        public string m_Uhrzeit
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(12),false); }
            set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,5))); }
        }

        public string core_Uhrzeit
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }
                
        public string m_Monteur
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13),false); }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,4))); }
        }

        public string core_Monteur
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }
                
        /// <summary>
        /// Vorgemerkt is the only bool column. It is stored through BoolToString and read back
        /// through StringToBool, and core_Vorgemerkt exposes the stored string itself.
        /// </summary>
        public bool m_Vorgemerkt
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(14)); }
            set { setFieldValue(14, craftsMgtTools.BoolToString(value)); }
        }

        public string core_Vorgemerkt
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }
                
        public string m_Dimension1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(15),false); }
            set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Dimension1
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }
                
        public string m_Dimension2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(16),false); }
            set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Dimension2
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }
                
        public string m_Dimension3
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(17),false); }
            set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Dimension3
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }
                
        public string m_Dimension4
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(18),false); }
            set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Dimension4
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }
                
        public string m_Dimension5
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(19),false); }
            set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,40))); }
        }

        public string core_Dimension5
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }
                
        /// <summary>
        /// AnzBT, AnzMD, KzCheck and KzMark are written via IntToString and read via StringToInt,
        /// the same pair used for Ident, ObjektId and AnlTyp.
        /// </summary>
        public int m_AnzBT
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(20)); }
            set { setFieldValue(20, craftsMgtTools.IntToString(value)); }
        }

        public string core_AnzBT
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }
                
        public int m_AnzMD
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(21)); }
            set { setFieldValue(21, craftsMgtTools.IntToString(value)); }
        }

        public string core_AnzMD
        {
            get { return getFieldValue(21); }
            set { setFieldValue(21, value); }
        }
                
        public int m_KzCheck
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(22)); }
            set { setFieldValue(22, craftsMgtTools.IntToString(value)); }
        }

        public string core_KzCheck
        {
            get { return getFieldValue(22); }
            set { setFieldValue(22, value); }
        }
                
        public int m_KzMark
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(23)); }
            set { setFieldValue(23, craftsMgtTools.IntToString(value)); }
        }

        public string core_KzMark
        {
            get { return getFieldValue(23); }
            set { setFieldValue(23, value); }
        }
                
        public string m_Mieter
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(24),false); }
            set { setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15))); }
        }

        public string core_Mieter
        {
            get { return getFieldValue(24); }
            set { setFieldValue(24, value); }
        }
                
        public string m_KdNrRng
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(25),false); }
            set { setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,15))); }
        }

        public string core_KdNrRng
        {
            get { return getFieldValue(25); }
            set { setFieldValue(25, value); }
        }
                
        public string m_RechDatum
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(26)); }
            set { setFieldValue(26, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_RechDatum
        {
            get { return getFieldValue(26); }
            set { setFieldValue(26, value); }
        }
                
        /// <summary>
        /// LRechDatum is the last column at index 27. This matches the last header name and the
        /// last field index in CWartungsAnlagen.
        /// </summary>
        public string m_LRechDatum
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(27)); }
            set { setFieldValue(27, craftsMgtTools.DateStr_ODBC(value)); }
        }

        public string core_LRechDatum
        {
            get { return getFieldValue(27); }
            set { setFieldValue(27, value); }
        }
                
    }
}
