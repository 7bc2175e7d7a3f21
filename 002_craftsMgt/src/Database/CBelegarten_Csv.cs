/*
 * Maps one record held by the SqlCsvResult base onto the Belegarten columns. These are listed in
 * the same order as the field indexes used by CBelegarten, with RecId placed at position 0. Typed
 * m_ properties convert the stored text: int columns through StringToInt and IntToString, bool
 * columns through StringToBool and BoolToString, and text columns through csvDecode,
 * NormalizeString and csvEncode. The core_ properties read and write the stored text unchanged.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using alvoBex;

using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Summary description for CBelegarten_Csv.
    /// </summary>
    public class CBelegarten_Csv : SqlCsvResult
    {
        public CBelegarten_Csv()
        {
            // Each name's zero-based position in this list is the index its properties use, so Nr
            // at 1 through Anschrift at 13 match the numbering in CBelegarten.
            Attach("RecId;Nr;NrKreis;Beschr;Rechnung;Formular;KzDrk;Floskel;Icon;NextArt;FixAufmass;FixVorlauf;FixAndSave;Anschrift");
        }

        /// <summary>
        /// RecId is written with plain int.ToString, while every other int column here goes through
        /// IntToString.
        /// </summary>
        public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// Int columns are written with IntToString and read back with StringToInt. For example,
        /// setting m_Nr to 7 stores whatever text IntToString makes of 7, and reading parses that
        /// text again.
        /// </summary>
        public int m_Nr
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
            set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
        }
        
        /// <summary>
        /// Gives raw access to position 1: the stored text as it is, with no int conversion in
        /// either direction.
        /// </summary>
        public string core_Nr
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }        

        public int m_NrKreis
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        
        public string core_NrKreis
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }        

        /// <summary>
        /// Text columns use the same pattern as the address record: NormalizeString with a
        /// per-column number, here 30, then csvEncode on write, and only csvDecode with false on
        /// read.
        /// </summary>
        public string m_Beschr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Beschr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }        

        /// <summary>
        /// Bool columns are stored as the text produced by BoolToString. Rechnung, Floskel,
        /// FixAufmass, FixVorlauf and FixAndSave all use this pair.
        /// </summary>
        public bool m_Rechnung
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
        }
        
        public string core_Rechnung
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }        

        public int m_Formular
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
        }
        
        public string core_Formular
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }        

        public int m_KzDrk
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(6)); }
            set { setFieldValue(6, craftsMgtTools.IntToString(value)); }
        }
        
        public string core_KzDrk
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }        

        public bool m_Floskel
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(7)); }
            set { setFieldValue(7, craftsMgtTools.BoolToString(value)); }
        }
        
        public string core_Floskel
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }        

        public string m_Icon
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
        }
        
        public string core_Icon
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }        

        public int m_NextArt
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.IntToString(value)); }
        }
        
        public string core_NextArt
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }        

        public bool m_FixAufmass
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.BoolToString(value)); }
        }
        
        public string core_FixAufmass
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }        

        public bool m_FixVorlauf
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.BoolToString(value)); }
        }
        
        public string core_FixVorlauf
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }        

        public bool m_FixAndSave
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.BoolToString(value)); }
        }
        
        public string core_FixAndSave
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }        

        /// <summary>
        /// Anschrift passes 2 to NormalizeString, the same value the address record's m_Nr uses.
        /// </summary>
        public string m_Anschrift
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        
        /// <summary>
        /// This is the last column and the highest index here. Reading through core_ returns the
        /// encoded text, not the decoded value.
        /// </summary>
        public string core_Anschrift
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }        

    }
}
