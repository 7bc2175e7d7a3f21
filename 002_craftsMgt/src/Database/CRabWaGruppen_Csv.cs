using craftsMgt.CsvObjects;
using craftsMgt;
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// CSV-serialisierbare Version des Layout-Records 'rabWaGruppen'
    /// </summary>
    public class CRabWaGruppen_Csv : SqlCsvResult
    {
        /// <summary>
        /// CLG-Zugriff auf Header-Felder
        /// </summary>
        public CRabWaGruppen_Csv()
        {
            // The header defines indices 0 to 10 for this record. LgKto here is at index 9, not 12
            // as in the stock-receipt record, so accessors cannot be copied between the two
            // classes without renumbering.
            Attach("RecId;BEREICH;LKZ;IDENT;TEXT;WERT1;WERT2;OPTION1;OPTION2;LgKto;LgKtoNF");
        }

        /// <summary>
        /// CSV-Feld 'RecId' (GET)
        /// </summary>
        public int RecId
        {
             get { return (craftsMgtTools.StringToInt(getFieldValue(0))); }
             // Written with value.ToString() rather than IntToString, unlike OPTION1 and OPTION2.
             set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// CSV-Feld 'BEREICH' (GET)
        /// </summary>
        public string m_BEREICH
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(1)); }
             // BEREICH is limited to one character. Longer input is shortened by NormalizeString
             // before encoding.
             set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
        }

        /// <summary>
        /// CSV-Feld 'BEREICH' (String)
        /// </summary>
        public string core_BEREICH
        {
             get { return (getFieldValue(1)); }
             set { setFieldValue(1, value); }
        }

        /// <summary>
        /// CSV-Feld 'LKZ' (GET)
        /// </summary>
        public string m_LKZ
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(2)); }
             set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }

        /// <summary>
        /// CSV-Feld 'LKZ' (String)
        /// </summary>
        public string core_LKZ
        {
             get { return (getFieldValue(2)); }
             set { setFieldValue(2, value); }
        }

        /// <summary>
        /// CSV-Feld 'IDENT' (GET)
        /// </summary>
        public string m_IDENT
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(3)); }
             set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
        }

        /// <summary>
        /// CSV-Feld 'IDENT' (String)
        /// </summary>
        public string core_IDENT
        {
             get { return (getFieldValue(3)); }
             set { setFieldValue(3, value); }
        }

        /// <summary>
        /// CSV-Feld 'TEXT' (GET)
        /// </summary>
        public string m_TEXT
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(4)); }
             // TEXT uses the same 42-character limit as the description fields of the
             // stock-receipt record.
             set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }

        /// <summary>
        /// CSV-Feld 'TEXT' (String)
        /// </summary>
        public string core_TEXT
        {
             get { return (getFieldValue(4)); }
             set { setFieldValue(4, value); }
        }

        /// <summary>
        /// CSV-Feld 'WERT1' (GET)
        /// </summary>
        public Double m_WERT1
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(5))); }
             // The values are written in the English-style format from DoubleToCoreString_EN, so
             // the stored text does not depend on the current culture.
             set { setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'WERT1' (String)
        /// </summary>
        public string core_WERT1
        {
             get { return (getFieldValue(5)); }
             set { setFieldValue(5, value); }
        }

        /// <summary>
        /// CSV-Feld 'WERT2' (GET)
        /// </summary>
        public Double m_WERT2
        {
             get { return (craftsMgtTools.StringToDouble(getFieldValue(6))); }
             set { setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }

        /// <summary>
        /// CSV-Feld 'WERT2' (String)
        /// </summary>
        public string core_WERT2
        {
             get { return (getFieldValue(6)); }
             set { setFieldValue(6, value); }
        }

        /// <summary>
        /// CSV-Feld 'OPTION1' (GET)
        /// </summary>
        public Int32 m_OPTION1
        {
             get { return (craftsMgtTools.StringToInt(getFieldValue(7))); }
             // OPTION1 and OPTION2 are integers written through IntToString and parsed through
             // StringToInt. Raw text set through core_OPTION1 should be in a form that StringToInt
             // accepts.
             set { setFieldValue(7, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// CSV-Feld 'OPTION1' (String)
        /// </summary>
        public string core_OPTION1
        {
             get { return (getFieldValue(7)); }
             set { setFieldValue(7, value); }
        }

        /// <summary>
        /// CSV-Feld 'OPTION2' (GET)
        /// </summary>
        public Int32 m_OPTION2
        {
             get { return (craftsMgtTools.StringToInt(getFieldValue(8))); }
             set { setFieldValue(8, craftsMgtTools.IntToString(value)); }
        }

        /// <summary>
        /// CSV-Feld 'OPTION2' (String)
        /// </summary>
        public string core_OPTION2
        {
             get { return (getFieldValue(8)); }
             set { setFieldValue(8, value); }
        }

        /// <summary>
        /// CSV-Feld 'LgKto' (GET)
        /// </summary>
        public string m_LgKto
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(9)); }
             set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'LgKto' (String)
        /// </summary>
        public string core_LgKto
        {
             get { return (getFieldValue(9)); }
             set { setFieldValue(9, value); }
        }

        /// <summary>
        /// CSV-Feld 'LgKtoNF' (GET)
        /// </summary>
        public string m_LgKtoNF
        {
             get { return craftsMgtTools.csvDecode(getFieldValue(10)); }
             // LgKtoNF has the same 8-character limit as LgKto.
             set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }

        /// <summary>
        /// CSV-Feld 'LgKtoNF' (String)
        /// </summary>
        public string core_LgKtoNF
        {
             get { return (getFieldValue(10)); }
             set { setFieldValue(10, value); }
        }
    }
}
