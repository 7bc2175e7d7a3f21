/*
 * Holds one WartungsPositionen row as a semicolon-separated CSV result, with the base class
 * keeping each column as text at its position in the Attach list. m_ properties convert between
 * typed values and that text through craftsMgtTools, and core_ properties pass the stored text
 * through unchanged. Text columns are normalized to a column-specific length and csv-encoded on
 * write, and decoded on read.
 */
using alvoBex;
using System.Windows.Forms;

namespace craftsMgt.Database
{
    /// <summary>
    /// Tabelle WartungsPositionen als CSV-Klasse (record)
    /// </summary>
    public class CWartungsPositionen_Csv : CsvObjects.SqlCsvResult
    {
        // creation
        public CWartungsPositionen_Csv()
        {
            // Names are read by position: RecId is index 0, so AnlagenId at 1 through Merkmal at 9
            // match the field numbers in CWartungsPositionen.
            Attach("RecId;AnlagenId;PosNr;Menge;Einheit;Lkz;ArtNr;Bez1;Bez2;Merkmal");
        }

        // properties

        public int RecId
        {
            // RecId is written with value.ToString(), while the other int columns use IntToString.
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

        // PosNr
        public int m_PosNr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        public string core_PosNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        // Menge
        public double m_Menge
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(3)); }
            // Menge is written through DoubleToCoreString_EN and parsed back with StringToDouble;
            // core_Menge shows the text as written.
            set { setFieldValue(3, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Menge
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }

        // Einheit
        public int m_Einheit
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
        }
        public string core_Einheit
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }

        // Lkz
        public string m_Lkz
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
            // Lkz has the shortest length, 2, and the value is normalized before encoding, so the
            // limit counts plain characters.
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_Lkz
        {
            get { return getFieldValue(5); }
            // Bypasses both normalizing and encoding, so whatever text is set here is what m_Lkz
            // will later decode.
            set { setFieldValue(5, value); }
        }

        // ArtNr
        public string m_ArtNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
            // ArtNr uses length 18, while Bez1, Bez2 and Merkmal below each use 42.
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
        }
        public string core_ArtNr
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }

        // Bez1
        public string m_Bez1
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Bez1
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }

        // Bez2
        public string m_Bez2
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Bez2
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }

        // Merkmal
        public string m_Merkmal
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
            // Merkmal is the final column, index 9, and follows the same normalize-then-encode
            // order as the other text columns.
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Merkmal
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }
    }
}
