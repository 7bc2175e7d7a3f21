/*
 * Maps one row of a semicolon-separated result onto typed properties, using SqlCsvResult's
 * getFieldValue and setFieldValue. The constructor registers the column names, and each property
 * below reaches its column by that column's zero-based position in the list. Every column except
 * RecId has two accessors. The m_ property converts values: text is length-limited and csvEncoded
 * on write and csvDecoded on read, while numbers and flags go through craftsMgtTools parsers and
 * formatters. The core_ property reads and writes the stored text unchanged. Both views share one
 * field slot, so a write through one is seen by the other.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Class CResPlandaten_Csv.
    /// </summary>
    /// <remarks>
    /// REC_FIELDS:
    ///   RecId;LfdNr;ResTyp;ResNr;Jahr;Monat;Tag;SS;SM;ES;EM;PrjNr;BelArt;BelegNr;Farbe;KurzBezeichnung;Uebernommen;Serie;
    ///   ZuVerbuchen;AbwDauer;ExchgDrop;ExpGuid;ExpStamp
    /// </remarks>
    // ------------------------------------------------------------------------------------------------------------------
    public class CResPlandaten_Csv : SqlCsvResult
    {
        // --------------------------------------------------------------------------------------------------------------
        public CResPlandaten_Csv()
        {
            // Registers 23 column names, with RecId at index 0 and ExpStamp at 22. This is the
            // numbering the properties use, so inserting or reordering a name here shifts every
            // property after it. The list is built from two literals joined with +. The semicolon
            // at the end of the first literal keeps KurzBezeichnung and Uebernommen as separate
            // names instead of one merged name.
            Attach("RecId;LfdNr;ResTyp;ResNr;Jahr;Monat;Tag;SS;SM;ES;EM;PrjNr;BelArt;BelegNr;Farbe;KurzBezeichnung;" +
                   "Uebernommen;Serie;ZuVerbuchen;AbwDauer;ExchgDrop;ExpGuid;ExpStamp");
        }

        //  PROPERTIES -----------------------
        // ----------------------------------
        /// <summary>
        /// Property RecId
        /// </summary>
        public int RecId
        {
            // RecId has only a typed view: reads parse column 0 with StringToInt, and writes store
            // the integer's ToString text with no length limit or encoding.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }
        /// <summary>
        /// Property m_LfdNr
        /// </summary>
        public string m_LfdNr
        {
            // Reads the stored column 1 text and undoes the CSV encoding, so callers get the plain
            // value rather than its stored form.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // The value is normalized with a limit of 8 first and only then encoded, so the limit
            // applies to the plain text and the stored form is whatever csvEncode makes of that
            // result.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Property core_LfdNr
        /// </summary>
        public string core_LfdNr
        {
            // Raw view of the same column 1 slot, with no normalization on write and no decoding
            // on read. Text written here must already be in stored form, and nothing here enforces
            // the 8-character limit. Reading it back through m_LfdNr runs csvDecode over it.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }
        /// <summary>
        /// Property m_ResTyp
        /// </summary>
        public string m_ResTyp
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // Same decode, normalize and encode path as LfdNr, with a limit of 2 for column 2.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_ResTyp
        /// </summary>
        public string core_ResTyp
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }
        /// <summary>
        /// Property m_ResNr
        /// </summary>
        public string m_ResNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // Column 3 uses a limit of 4.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }
        /// <summary>
        /// Property core_ResNr
        /// </summary>
        public string core_ResNr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
        /// <summary>
        /// Property m_Jahr
        /// </summary>
        public string m_Jahr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // Jahr, Monat and Tag (columns 4 to 6) are held as text with limits 4, 2 and 2 and are
            // not parsed as numbers. Callers pass already formatted strings, and this class
            // performs no numeric check on them.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
        }
        /// <summary>
        /// Property core_Jahr
        /// </summary>
        public string core_Jahr
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }
        /// <summary>
        /// Property m_Monat
        /// </summary>
        public string m_Monat
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_Monat
        /// </summary>
        public string core_Monat
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }
        /// <summary>
        /// Property m_Tag
        /// </summary>
        public string m_Tag
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_Tag
        /// </summary>
        public string core_Tag
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }
        /// <summary>
        /// Property m_SS
        /// </summary>
        public string m_SS
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            // Columns 7 to 10 (SS, SM, ES, EM) each go through the text path with a limit of 2,
            // like Monat and Tag.
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_SS
        /// </summary>
        public string core_SS
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }
        /// <summary>
        /// Property m_SM
        /// </summary>
        public string m_SM
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_SM
        /// </summary>
        public string core_SM
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
        /// <summary>
        /// Property m_ES
        /// </summary>
        public string m_ES
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_ES
        /// </summary>
        public string core_ES
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
        /// <summary>
        /// Property m_EM
        /// </summary>
        public string m_EM
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_EM
        /// </summary>
        public string core_EM
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }
        /// <summary>
        /// Property m_PrjNr
        /// </summary>
        public string m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); }
            // Column 11 uses a limit of 8, the same as LfdNr and BelegNr.
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Property core_PrjNr
        /// </summary>
        public string core_PrjNr
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }
        /// <summary>
        /// Property m_BelArt
        /// </summary>
        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(12), false); }
            // Column 12 uses a limit of 2.
            set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        /// <summary>
        /// Property core_BelArt
        /// </summary>
        public string core_BelArt
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }
        /// <summary>
        /// Property m_BelegNr
        /// </summary>
        public string m_BelegNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        /// <summary>
        /// Property core_BelegNr
        /// </summary>
        public string core_BelegNr
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }
        /// <summary>
        /// Property m_Farbe
        /// </summary>
        public string m_Farbe
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(14), false); }
            // Column 14 uses a limit of 10.
            set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        /// <summary>
        /// Property core_Farbe
        /// </summary>
        public string core_Farbe
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }
        /// <summary>
        /// Property m_KurzBezeichnung
        /// </summary>
        public string m_KurzBezeichnung
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(15), false); }
            // Column 15 has the widest limit in this class, 42, ahead of ExpGuid's 40.
            set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        /// <summary>
        /// Property core_KurzBezeichnung
        /// </summary>
        public string core_KurzBezeichnung
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }
        /// <summary>
        /// Property m_Uebernommen
        /// </summary>
        public string m_Uebernommen
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(16), false); }
            // Uebernommen is kept as one-character text (limit 1) through the string path rather
            // than through StringToBool like ZuVerbuchen and ExchgDrop. As a result, m_Uebernommen
            // returns the stored character itself, not a bool.
            set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }
        /// <summary>
        /// Property core_Uebernommen
        /// </summary>
        public string core_Uebernommen
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }
        /// <summary>
        /// Property m_Serie
        /// </summary>
        public int m_Serie
        {
            // Column 17 is an integer: reads parse with StringToInt and writes format with
            // IntToString, with no csvEncode step. core_Serie exposes the text as stored, and text
            // put there must be something StringToInt turns into the intended number for m_Serie
            // to read it back.
            get { return craftsMgtTools.StringToInt(getFieldValue(17)); }
            set { setFieldValue(17, craftsMgtTools.IntToString(value)); }
        }
        /// <summary>
        /// Property core_Serie
        /// </summary>
        public string core_Serie
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }
        /// <summary>
        /// Property m_ZuVerbuchen
        /// </summary>
        public bool m_ZuVerbuchen
        {
            // Columns 18 and 20 are flags converted with StringToBool and BoolToString. The stored
            // text is whatever BoolToString produces, so a value written through core_ZuVerbuchen
            // has to use that same spelling.
            get { return craftsMgtTools.StringToBool(getFieldValue(18)); }
            set { setFieldValue(18, craftsMgtTools.BoolToString(value)); }
        }
        /// <summary>
        /// Property core_ZuVerbuchen
        /// </summary>
        public string core_ZuVerbuchen
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }
        /// <summary>
        /// Property m_AbwDauer
        /// </summary>
        public double m_AbwDauer
        {
            // Column 19 is written with DoubleToCoreString_EN and read with StringToDouble. A
            // round trip through m_AbwDauer depends on these two helpers agreeing on the number
            // format, and text set through core_AbwDauer must follow that format too.
            get { return craftsMgtTools.StringToDouble(getFieldValue(19)); }
            set { setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// Property core_AbwDauer
        /// </summary>
        public string core_AbwDauer
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }
        /// <summary>
        /// Property m_ExchgDrop
        /// </summary>
        public bool m_ExchgDrop
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(20)); }
            set { setFieldValue(20, craftsMgtTools.BoolToString(value)); }
        }
        /// <summary>
        /// Property core_ExchgDrop
        /// </summary>
        public string core_ExchgDrop
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }
        /// <summary>
        /// Property m_ExpGuid
        /// </summary>
        public string m_ExpGuid
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(21), false); }
            // Column 21 uses a limit of 40.
            set { setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        /// <summary>
        /// Property core_ExpGuid
        /// </summary>
        public string core_ExpGuid
        {
            get { return getFieldValue(21); }
            set { setFieldValue(21, value); }
        }
        /// <summary>
        /// Property m_ExpStamp
        /// </summary>
        public string m_ExpStamp
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(22), false); }
            // ExpStamp is the last column (index 22), with a limit of 16; a column appended to the
            // Attach list would take index 23.
            set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 16))); }
        }
        /// <summary>
        /// Property core_ExpStamp
        /// </summary>
        public string core_ExpStamp
        {
            get { return getFieldValue(22); }
            set { setFieldValue(22, value); }
        }
    }
}
