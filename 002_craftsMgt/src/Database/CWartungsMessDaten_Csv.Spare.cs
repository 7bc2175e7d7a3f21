/*
 * Maps a nine-column CSV row to typed properties on SqlCsvResult. RecId is at index 0, and each
 * later column has an m_ accessor that converts through craftsMgtTools and a core_ accessor for
 * the raw text.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CWartungsMessDaten_Csv : SqlCsvResult
	{
		public CWartungsMessDaten_Csv()
		{
			// The column positions 1 to 8 here hold the same names as field indexes 1 to 8 in
			// CWartungsMessDaten, so a value can be moved between the two by the same index.
			Attach("RecId;AnlagenId;Datum;LfdNr;Inbetriebnahme;Bez;Sollwert;Messwert;Zusatz");
		}
		public int RecId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}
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
		public bool m_Inbetriebnahme
		{
			// Inbetriebnahme is written with BoolToString and parsed back with StringToBool;
			// core_Inbetriebnahme skips both.
			get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
			set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Inbetriebnahme
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
		public string m_Bez
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(5)); }
			// Strings pass through NormalizeString and then csvEncode on writing. The length
			// argument is 40 for Bez and 30 for Sollwert, Messwert and Zusatz.
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_Bez
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}
		public string m_Sollwert
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(6)); }
			set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
		}
		public string core_Sollwert
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}
		public string m_Messwert
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(7)); }
			set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
		}
		public string core_Messwert
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}
		public string m_Zusatz
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(8)); }
			set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
		}
		public string core_Zusatz
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}
	}
}
