/*
 * Maps one CSV row of 33 semicolon-separated columns to typed properties on top of SqlCsvResult,
 * whose getFieldValue and setFieldValue read and write a column by its zero-based position. Every
 * column except RecId has two accessors. An m_ property converts through paired craftsMgtTools
 * helpers (StringToInt/IntToString, csvDecode/csvEncode and so on). A core_ property reads and
 * writes the stored text unchanged. Text written through a core_ setter must therefore already be
 * in the form the matching m_ getter expects to parse.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CWartungsMeldungen_Csv : SqlCsvResult
	{
		public CWartungsMeldungen_Csv()
		{
			// The position of a name in this list is the index every accessor below uses, so RecId
			// is 0, Monteur is 3 and LfdNr is 32. Inserting or reordering a name shifts every
			// later index, and each getFieldValue/setFieldValue call after it must be renumbered
			// to match.
			Attach("RecId;AnlagenId;Datum;Monteur;Bearbeiter;Status;Dringend;Wiedervorl;Termin;Uhrzeit;Dauer;AnlagenNr;AnlagenBez;ObjektNr;ObjektBez;KdNr;KdName;Standort;HausMstr;Mieter;SoName;SoStrasse;SoOrt;SoPlz;AuftragId;Vorgemerkt;KzStoerung;BelNr;PrjNr;KzMark;KzWartung;ObjektSam;LfdNr");
		}
		/// <summary>
		/// RecId has no core_ twin, and its setter writes int.ToString() directly instead of going
		/// through craftsMgtTools.IntToString.
		/// </summary>
		public int RecId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}
		/// <summary>
		/// Reads parse the column text with StringToInt and writes format it with IntToString.
		/// Status, AuftragId, Vorgemerkt, KzStoerung, KzMark, KzWartung, ObjektSam and LfdNr use
		/// the same pair.
		/// </summary>
		public int m_AnlagenId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
			set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
		}
		/// <summary>
		/// Gives raw access to the column 1 text, skipping both conversions. A value set here comes
		/// back unchanged from this getter and is only parsed when read through m_AnlagenId.
		/// </summary>
		public string core_AnlagenId
		{
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}
		/// <summary>
		/// Both directions run through DateStr_ODBC, so an assigned value is stored as DateStr_ODBC
		/// returns it and passes through DateStr_ODBC again on reading. Wiedervorl (7) and Termin
		/// (8) follow the same pattern.
		/// </summary>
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
		/// <summary>
		/// String columns go through NormalizeString with a per-column length argument (4 here) and
		/// then csvEncode before they are stored. The getter applies csvDecode, so core_Monteur
		/// returns the encoded text, not the decoded value.
		/// </summary>
		public string m_Monteur
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(3)); }
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4))); }
		}
		/// <summary>
		/// The setter stores its text without NormalizeString or csvEncode. Text that never went
		/// through csvEncode is still passed through csvDecode when read via m_Monteur.
		/// </summary>
		public string core_Monteur
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}
		public string m_Bearbeiter
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4)); }
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
		}
		public string core_Bearbeiter
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
		public int m_Status
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
			set { setFieldValue(5, craftsMgtTools.IntToString(value)); }
		}
		public string core_Status
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}
		/// <summary>
		/// This is the only bool column in the row: it is written with BoolToString and parsed back
		/// with StringToBool.
		/// </summary>
		public bool m_Dringend
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(6)); }
			set { setFieldValue(6, craftsMgtTools.BoolToString(value)); }
		}
		public string core_Dringend
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}
		public string m_Wiedervorl
		{
			get { return craftsMgtTools.DateStr_ODBC(getFieldValue(7)); }
			set { setFieldValue(7, craftsMgtTools.DateStr_ODBC(value)); }
		}
		public string core_Wiedervorl
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}
		public string m_Termin
		{
			get { return craftsMgtTools.DateStr_ODBC(getFieldValue(8)); }
			set { setFieldValue(8, craftsMgtTools.DateStr_ODBC(value)); }
		}
		public string core_Termin
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}
		/// <summary>
		/// Uhrzeit is handled as a string column, not converted to a time type, and takes the usual
		/// NormalizeString/csvEncode path with length argument 20.
		/// </summary>
		public string m_Uhrzeit
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(9)); }
			set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}
		public string core_Uhrzeit
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}
		/// <summary>
		/// This is the only double column. It is read with StringToDouble but written with
		/// DoubleToCoreString_EN rather than a plain ToString, so text written through core_Dauer
		/// must be in a form StringToDouble reads back.
		/// </summary>
		public double m_Dauer
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
			set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_Dauer
		{
			get { return getFieldValue(10); }
			set { setFieldValue(10, value); }
		}
		public string m_AnlagenNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(11)); }
			set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}
		public string core_AnlagenNr
		{
			get { return getFieldValue(11); }
			set { setFieldValue(11, value); }
		}
		public string m_AnlagenBez
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(12)); }
			set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_AnlagenBez
		{
			get { return getFieldValue(12); }
			set { setFieldValue(12, value); }
		}
		public string m_ObjektNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(13)); }
			set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}
		public string core_ObjektNr
		{
			get { return getFieldValue(13); }
			set { setFieldValue(13, value); }
		}
		public string m_ObjektBez
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(14)); }
			set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_ObjektBez
		{
			get { return getFieldValue(14); }
			set { setFieldValue(14, value); }
		}
		public string m_KdNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(15)); }
			set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}
		public string core_KdNr
		{
			get { return getFieldValue(15); }
			set { setFieldValue(15, value); }
		}
		public string m_KdName
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(16)); }
			set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_KdName
		{
			get { return getFieldValue(16); }
			set { setFieldValue(16, value); }
		}
		public string m_Standort
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(17)); }
			set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}
		public string core_Standort
		{
			get { return getFieldValue(17); }
			set { setFieldValue(17, value); }
		}
		public string m_HausMstr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(18)); }
			set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}
		public string core_HausMstr
		{
			get { return getFieldValue(18); }
			set { setFieldValue(18, value); }
		}
		public string m_Mieter
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(19)); }
			set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}
		public string core_Mieter
		{
			get { return getFieldValue(19); }
			set { setFieldValue(19, value); }
		}
		/// <summary>
		/// The So* columns at indexes 20 to 23 (SoName, SoStrasse, SoOrt, SoPlz) pass 40, 40, 40
		/// and 10 as the NormalizeString length argument.
		/// </summary>
		public string m_SoName
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(20)); }
			set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_SoName
		{
			get { return getFieldValue(20); }
			set { setFieldValue(20, value); }
		}
		public string m_SoStrasse
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(21)); }
			set { setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_SoStrasse
		{
			get { return getFieldValue(21); }
			set { setFieldValue(21, value); }
		}
		public string m_SoOrt
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(22)); }
			set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); }
		}
		public string core_SoOrt
		{
			get { return getFieldValue(22); }
			set { setFieldValue(22, value); }
		}
		public string m_SoPlz
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(23)); }
			set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
		}
		public string core_SoPlz
		{
			get { return getFieldValue(23); }
			set { setFieldValue(23, value); }
		}
		public int m_AuftragId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(24)); }
			set { setFieldValue(24, craftsMgtTools.IntToString(value)); }
		}
		public string core_AuftragId
		{
			get { return getFieldValue(24); }
			set { setFieldValue(24, value); }
		}
		public int m_Vorgemerkt
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(25)); }
			set { setFieldValue(25, craftsMgtTools.IntToString(value)); }
		}
		public string core_Vorgemerkt
		{
			get { return getFieldValue(25); }
			set { setFieldValue(25, value); }
		}
		public int m_KzStoerung
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(26)); }
			set { setFieldValue(26, craftsMgtTools.IntToString(value)); }
		}
		public string core_KzStoerung
		{
			get { return getFieldValue(26); }
			set { setFieldValue(26, value); }
		}
		/// <summary>
		/// BelNr and PrjNr pass 8 to NormalizeString; only Monteur passes a smaller value (4).
		/// </summary>
		public string m_BelNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(27)); }
			set { setFieldValue(27, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		public string core_BelNr
		{
			get { return getFieldValue(27); }
			set { setFieldValue(27, value); }
		}
		public string m_PrjNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(28)); }
			set { setFieldValue(28, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		public string core_PrjNr
		{
			get { return getFieldValue(28); }
			set { setFieldValue(28, value); }
		}
		public int m_KzMark
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(29)); }
			set { setFieldValue(29, craftsMgtTools.IntToString(value)); }
		}
		public string core_KzMark
		{
			get { return getFieldValue(29); }
			set { setFieldValue(29, value); }
		}
		public int m_KzWartung
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(30)); }
			set { setFieldValue(30, craftsMgtTools.IntToString(value)); }
		}
		public string core_KzWartung
		{
			get { return getFieldValue(30); }
			set { setFieldValue(30, value); }
		}
		public int m_ObjektSam
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(31)); }
			set { setFieldValue(31, craftsMgtTools.IntToString(value)); }
		}
		public string core_ObjektSam
		{
			get { return getFieldValue(31); }
			set { setFieldValue(31, value); }
		}
		/// <summary>
		/// LfdNr at index 32 is the last name in the Attach list, so a column appended to that
		/// string would take index 33.
		/// </summary>
		public int m_LfdNr
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(32)); }
			set { setFieldValue(32, craftsMgtTools.IntToString(value)); }
		}
		public string core_LfdNr
		{
			get { return getFieldValue(32); }
			set { setFieldValue(32, value); }
		}
	}
}
