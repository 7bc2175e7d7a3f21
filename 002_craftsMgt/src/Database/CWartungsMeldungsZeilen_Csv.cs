/*
 * Maps a six-column CSV row, RecId plus five fields, to typed properties on SqlCsvResult, using
 * each name's position in the Attach string as its column index. Each field has an m_ accessor
 * that converts through craftsMgtTools and a core_ accessor that passes the raw text.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CWartungsMeldungsZeilen_Csv : SqlCsvResult
	{
		public CWartungsMeldungsZeilen_Csv()
		{
			Attach("RecId;AnlagenId;Datum;LfdNr;Bemerkung;MeldLfdNr");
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
		public string m_Bemerkung
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4)); }
			// Bemerkung is the only string column here; it passes 200 to NormalizeString and is
			// stored csvEncode'd, so core_Bemerkung returns the encoded text.
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 200))); }
		}
		public string core_Bemerkung
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
		public int m_MeldLfdNr
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
			set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
		}
		public string core_MeldLfdNr
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}
	}
}
