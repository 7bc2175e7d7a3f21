/*
 * Maps a nine-column CSV row to typed properties on SqlCsvResult, using each name's position in
 * the Attach string as its column index. Each field after RecId has an m_ accessor that converts
 * through craftsMgtTools and a core_ accessor that passes the stored text unchanged. String
 * columns are encoded on writing and decoded on reading, so core_ values carry the encoded form.
 */
using alvoBex;
using System.Windows.Forms;

namespace craftsMgt.Database
{
    /// <summary>
    /// Tabelle WartungsMessDaten als CSV-Klasse (record)
    /// </summary>
    public class CWartungsMessDaten_Csv : CsvObjects.SqlCsvResult
    {
        // creation
        public CWartungsMessDaten_Csv()
        {
            // Column order fixes the indexes used below: AnlagenId is 1, Inbetriebnahme 4 and
            // Zusatz 8. Reordering names here requires renumbering every accessor after the
            // change.
            Attach("RecId;AnlagenId;Datum;LfdNr;Inbetriebnahme;Bez;Sollwert;Messwert;Zusatz");
        }

        // properties

        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        // AnlagenId
        public int m_AnlagenId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }
        public string core_AnlagenId
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        // Datum
        public string m_Datum
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.DateStr_ODBC(value)); }
        }
        public string core_Datum
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        // LfdNr
        public int m_LfdNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
            set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
        }
        public string core_LfdNr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        // Inbetriebnahme
        public bool m_Inbetriebnahme
        {
            // Inbetriebnahme is the only bool column; it is stored as BoolToString text and parsed
            // with StringToBool.
            get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
        }
        public string core_Inbetriebnahme
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        // Bez
        public string m_Bez
        {
            // Decoding passes false as csvDecode's second argument, as the Sollwert, Messwert and
            // Zusatz getters also do, while the setter's csvEncode takes no such argument.
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
        }
        public string core_Bez
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }

        // Sollwert
        public string m_Sollwert
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        public string core_Sollwert
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        // Messwert
        public string m_Messwert
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        public string core_Messwert
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        // Zusatz
        public string m_Zusatz
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            // Zusatz passes 10 as the NormalizeString length argument, while Sollwert and Messwert
            // pass 30 and Bez passes 40.
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
        }
        public string core_Zusatz
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }
    }
}
