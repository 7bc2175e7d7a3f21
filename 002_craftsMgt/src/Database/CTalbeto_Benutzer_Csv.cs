/*
 * Maps one row of a text result, whose 50 columns are named in the Attach call, to properties
 * addressed by column position. Column 0 is an integer record id, columns 2 and 39 are integers,
 * nine columns are strings and the other 38 are booleans. Each column other than RecId has an m_
 * property that converts through craftsMgtTools (StringToInt/IntToString,
 * StringToBool/BoolToString, or csvDecode and csvEncode after NormalizeString) and a core_
 * property that moves the raw text unchanged. Both properties of a column use the same slot, so a
 * value set through one is what the other sees.
 */
using System.Windows.Forms;
using alvoBex;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using static craftsMgt.craftsMgtTools;
using saRecordLib;
using System.Drawing.Imaging;

namespace craftsMgt.Database
{
	/// <summary>
	/// Row storage and getFieldValue/setFieldValue come from SqlCsvResult; this class adds only the
	/// column list and the per-column conversions.
	/// </summary>
	public class CTalbeto_Benutzer_Csv: craftsMgt.CsvObjects.SqlCsvResult
	{
		public CTalbeto_Benutzer_Csv()
		{
			// Fifty names give positions 0 to 49, and every index below is a position in this
			// list; inserting a name after Admin, for example, would move Prj_Neu from 5 to 6 and
			// require shifting every later index by one.
			Attach(@"RecId;LogName;LogCheck1;LogCheck2;Admin;Prj_Neu;Prj_Verw;Prj_Loe;Ang_Neu;Ang_Verw;Ang_Loe;Auftr_Neu;Auftr_Verw;Auftr_Loe;Rng_Neu;Rng_Verw;Rng_Loe;Beleg_Verarb;Aufmass;Service;Mahnwesen;Ueberwachung;Zeiterfassung;Kassenbuch;Lager;Gaeb;Wartung;Kalkulation;Mitarbeiter;Lieferanten;Adr_Neu;Adr_Loe;Stamm_Neu;Stamm_Aend;Stamm_Loe;Datanorm;StdImporte;StdExporte;Gruppe;SCMenu;Zeichen;Adr_Listen;MailRng;WebPwd;EMail;Phone;WebCode;BelArt05;BelArt06;BelArt09");

		}

		/// <summary>
		/// Unlike the other integer columns, RecId is written with value.ToString() instead of
		/// IntToString, so its text comes from the default Int32 formatting; reading goes through
		/// StringToInt like the rest.
		/// </summary>
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
		/// <summary>
		/// String columns are written in two steps: NormalizeString with a column-specific number
		/// (20 here), then csvEncode on the result. The getter reverses only the encoding with
		/// csvDecode, so nothing NormalizeString changed is restored on read.
		/// </summary>
		public string m_LogName { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		/// <summary>
		/// The core_ pair skips both conversions and gives the text exactly as it is held in the
		/// row, for example to copy a value between rows without a decode and encode round trip.
		/// </summary>
		public string core_LogName { get { return getFieldValue(1); }set { setFieldValue(1, value); } }
		/// <summary>
		/// Integer column: text goes through StringToInt on read and IntToString on write, so a
		/// caller gets whatever StringToInt returns for empty or non-numeric text.
		/// </summary>
		public int m_LogCheck1 { get { return craftsMgtTools.StringToInt(getFieldValue(2)); }set { setFieldValue(2, craftsMgtTools.IntToString(value)); } }
		public string core_LogCheck1 { get { return getFieldValue(2); }set { setFieldValue(2, value); } }
		/// <summary>
		/// LogCheck2 passes 8 to NormalizeString, the smallest number among this class's string
		/// columns, while LogCheck1 just before it is an integer column.
		/// </summary>
		public string m_LogCheck2 { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public string core_LogCheck2 { get { return getFieldValue(3); }set { setFieldValue(3, value); } }
		/// <summary>
		/// Columns 4 to 37 form one unbroken run of booleans. Each is read with StringToBool and
		/// written with BoolToString, so a value stored through core_ in some other form is read
		/// back as StringToBool interprets it.
		/// </summary>
		public bool m_Admin { get { return craftsMgtTools.StringToBool(getFieldValue(4)); }set { setFieldValue(4, craftsMgtTools.BoolToString(value)); } }
		public string core_Admin { get { return getFieldValue(4); }set { setFieldValue(4, value); } }
		public bool m_Prj_Neu { get { return craftsMgtTools.StringToBool(getFieldValue(5)); }set { setFieldValue(5, craftsMgtTools.BoolToString(value)); } }
		public string core_Prj_Neu { get { return getFieldValue(5); }set { setFieldValue(5, value); } }
		public bool m_Prj_Verw { get { return craftsMgtTools.StringToBool(getFieldValue(6)); }set { setFieldValue(6, craftsMgtTools.BoolToString(value)); } }
		public string core_Prj_Verw { get { return getFieldValue(6); }set { setFieldValue(6, value); } }
		public bool m_Prj_Loe { get { return craftsMgtTools.StringToBool(getFieldValue(7)); }set { setFieldValue(7, craftsMgtTools.BoolToString(value)); } }
		public string core_Prj_Loe { get { return getFieldValue(7); }set { setFieldValue(7, value); } }
		public bool m_Ang_Neu { get { return craftsMgtTools.StringToBool(getFieldValue(8)); }set { setFieldValue(8, craftsMgtTools.BoolToString(value)); } }
		public string core_Ang_Neu { get { return getFieldValue(8); }set { setFieldValue(8, value); } }
		public bool m_Ang_Verw { get { return craftsMgtTools.StringToBool(getFieldValue(9)); }set { setFieldValue(9, craftsMgtTools.BoolToString(value)); } }
		public string core_Ang_Verw { get { return getFieldValue(9); }set { setFieldValue(9, value); } }
		public bool m_Ang_Loe { get { return craftsMgtTools.StringToBool(getFieldValue(10)); }set { setFieldValue(10, craftsMgtTools.BoolToString(value)); } }
		public string core_Ang_Loe { get { return getFieldValue(10); }set { setFieldValue(10, value); } }
		public bool m_Auftr_Neu { get { return craftsMgtTools.StringToBool(getFieldValue(11)); }set { setFieldValue(11, craftsMgtTools.BoolToString(value)); } }
		public string core_Auftr_Neu { get { return getFieldValue(11); }set { setFieldValue(11, value); } }
		public bool m_Auftr_Verw { get { return craftsMgtTools.StringToBool(getFieldValue(12)); }set { setFieldValue(12, craftsMgtTools.BoolToString(value)); } }
		public string core_Auftr_Verw { get { return getFieldValue(12); }set { setFieldValue(12, value); } }
		public bool m_Auftr_Loe { get { return craftsMgtTools.StringToBool(getFieldValue(13)); }set { setFieldValue(13, craftsMgtTools.BoolToString(value)); } }
		public string core_Auftr_Loe { get { return getFieldValue(13); }set { setFieldValue(13, value); } }
		public bool m_Rng_Neu { get { return craftsMgtTools.StringToBool(getFieldValue(14)); }set { setFieldValue(14, craftsMgtTools.BoolToString(value)); } }
		public string core_Rng_Neu { get { return getFieldValue(14); }set { setFieldValue(14, value); } }
		public bool m_Rng_Verw { get { return craftsMgtTools.StringToBool(getFieldValue(15)); }set { setFieldValue(15, craftsMgtTools.BoolToString(value)); } }
		public string core_Rng_Verw { get { return getFieldValue(15); }set { setFieldValue(15, value); } }
		public bool m_Rng_Loe { get { return craftsMgtTools.StringToBool(getFieldValue(16)); }set { setFieldValue(16, craftsMgtTools.BoolToString(value)); } }
		public string core_Rng_Loe { get { return getFieldValue(16); }set { setFieldValue(16, value); } }
		/// <summary>
		/// Still inside the boolean run; each index equals the name's zero-based position in the
		/// Attach list (Beleg_Verarb is the 18th name, so its index is 17).
		/// </summary>
		public bool m_Beleg_Verarb { get { return craftsMgtTools.StringToBool(getFieldValue(17)); }set { setFieldValue(17, craftsMgtTools.BoolToString(value)); } }
		public string core_Beleg_Verarb { get { return getFieldValue(17); }set { setFieldValue(17, value); } }
		public bool m_Aufmass { get { return craftsMgtTools.StringToBool(getFieldValue(18)); }set { setFieldValue(18, craftsMgtTools.BoolToString(value)); } }
		public string core_Aufmass { get { return getFieldValue(18); }set { setFieldValue(18, value); } }
		public bool m_Service { get { return craftsMgtTools.StringToBool(getFieldValue(19)); }set { setFieldValue(19, craftsMgtTools.BoolToString(value)); } }
		public string core_Service { get { return getFieldValue(19); }set { setFieldValue(19, value); } }
		public bool m_Mahnwesen { get { return craftsMgtTools.StringToBool(getFieldValue(20)); }set { setFieldValue(20, craftsMgtTools.BoolToString(value)); } }
		public string core_Mahnwesen { get { return getFieldValue(20); }set { setFieldValue(20, value); } }
		public bool m_Ueberwachung { get { return craftsMgtTools.StringToBool(getFieldValue(21)); }set { setFieldValue(21, craftsMgtTools.BoolToString(value)); } }
		public string core_Ueberwachung { get { return getFieldValue(21); }set { setFieldValue(21, value); } }
		public bool m_Zeiterfassung { get { return craftsMgtTools.StringToBool(getFieldValue(22)); }set { setFieldValue(22, craftsMgtTools.BoolToString(value)); } }
		public string core_Zeiterfassung { get { return getFieldValue(22); }set { setFieldValue(22, value); } }
		public bool m_Kassenbuch { get { return craftsMgtTools.StringToBool(getFieldValue(23)); }set { setFieldValue(23, craftsMgtTools.BoolToString(value)); } }
		public string core_Kassenbuch { get { return getFieldValue(23); }set { setFieldValue(23, value); } }
		public bool m_Lager { get { return craftsMgtTools.StringToBool(getFieldValue(24)); }set { setFieldValue(24, craftsMgtTools.BoolToString(value)); } }
		public string core_Lager { get { return getFieldValue(24); }set { setFieldValue(24, value); } }
		public bool m_Gaeb { get { return craftsMgtTools.StringToBool(getFieldValue(25)); }set { setFieldValue(25, craftsMgtTools.BoolToString(value)); } }
		public string core_Gaeb { get { return getFieldValue(25); }set { setFieldValue(25, value); } }
		public bool m_Wartung { get { return craftsMgtTools.StringToBool(getFieldValue(26)); }set { setFieldValue(26, craftsMgtTools.BoolToString(value)); } }
		public string core_Wartung { get { return getFieldValue(26); }set { setFieldValue(26, value); } }
		public bool m_Kalkulation { get { return craftsMgtTools.StringToBool(getFieldValue(27)); }set { setFieldValue(27, craftsMgtTools.BoolToString(value)); } }
		public string core_Kalkulation { get { return getFieldValue(27); }set { setFieldValue(27, value); } }
		public bool m_Mitarbeiter { get { return craftsMgtTools.StringToBool(getFieldValue(28)); }set { setFieldValue(28, craftsMgtTools.BoolToString(value)); } }
		public string core_Mitarbeiter { get { return getFieldValue(28); }set { setFieldValue(28, value); } }
		public bool m_Lieferanten { get { return craftsMgtTools.StringToBool(getFieldValue(29)); }set { setFieldValue(29, craftsMgtTools.BoolToString(value)); } }
		public string core_Lieferanten { get { return getFieldValue(29); }set { setFieldValue(29, value); } }
		public bool m_Adr_Neu { get { return craftsMgtTools.StringToBool(getFieldValue(30)); }set { setFieldValue(30, craftsMgtTools.BoolToString(value)); } }
		public string core_Adr_Neu { get { return getFieldValue(30); }set { setFieldValue(30, value); } }
		public bool m_Adr_Loe { get { return craftsMgtTools.StringToBool(getFieldValue(31)); }set { setFieldValue(31, craftsMgtTools.BoolToString(value)); } }
		public string core_Adr_Loe { get { return getFieldValue(31); }set { setFieldValue(31, value); } }
		public bool m_Stamm_Neu { get { return craftsMgtTools.StringToBool(getFieldValue(32)); }set { setFieldValue(32, craftsMgtTools.BoolToString(value)); } }
		public string core_Stamm_Neu { get { return getFieldValue(32); }set { setFieldValue(32, value); } }
		public bool m_Stamm_Aend { get { return craftsMgtTools.StringToBool(getFieldValue(33)); }set { setFieldValue(33, craftsMgtTools.BoolToString(value)); } }
		public string core_Stamm_Aend { get { return getFieldValue(33); }set { setFieldValue(33, value); } }
		public bool m_Stamm_Loe { get { return craftsMgtTools.StringToBool(getFieldValue(34)); }set { setFieldValue(34, craftsMgtTools.BoolToString(value)); } }
		/// <summary>
		/// Stamm_Loe at 34 is followed by Datanorm, StdImporte and StdExporte at 35 to 37, the last
		/// columns of the boolean run.
		/// </summary>
		public string core_Stamm_Loe { get { return getFieldValue(34); }set { setFieldValue(34, value); } }
		public bool m_Datanorm { get { return craftsMgtTools.StringToBool(getFieldValue(35)); }set { setFieldValue(35, craftsMgtTools.BoolToString(value)); } }
		public string core_Datanorm { get { return getFieldValue(35); }set { setFieldValue(35, value); } }
		public bool m_StdImporte { get { return craftsMgtTools.StringToBool(getFieldValue(36)); }set { setFieldValue(36, craftsMgtTools.BoolToString(value)); } }
		public string core_StdImporte { get { return getFieldValue(36); }set { setFieldValue(36, value); } }
		public bool m_StdExporte { get { return craftsMgtTools.StringToBool(getFieldValue(37)); }set { setFieldValue(37, craftsMgtTools.BoolToString(value)); } }
		public string core_StdExporte { get { return getFieldValue(37); }set { setFieldValue(37, value); } }
		/// <summary>
		/// Gruppe at 38 is the first column after the boolean run. As with every string column, the
		/// m_ setter stores encoded text, so reading core_Gruppe after setting m_Gruppe returns the
		/// csvEncode output, not the value passed in.
		/// </summary>
		public string m_Gruppe { get { return craftsMgtTools.csvDecode(getFieldValue(38), false); }set { setFieldValue(38, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
		public string core_Gruppe { get { return getFieldValue(38); }set { setFieldValue(38, value); } }
		/// <summary>
		/// SCMenu is one of only three integer columns, with RecId at 0 and LogCheck1 at 2; text
		/// written through core_SCMenu is read back by m_SCMenu as StringToInt converts it.
		/// </summary>
		public int m_SCMenu { get { return craftsMgtTools.StringToInt(getFieldValue(39)); }set { setFieldValue(39, craftsMgtTools.IntToString(value)); } }
		public string core_SCMenu { get { return getFieldValue(39); }set { setFieldValue(39, value); } }
		/// <summary>
		/// Zeichen at 40 (string) and Adr_Listen at 41 (boolean) alternate in type, so a column's
		/// type cannot be inferred from its neighbours; check each index against its converter.
		/// </summary>
		public string m_Zeichen { get { return craftsMgtTools.csvDecode(getFieldValue(40), false); }set { setFieldValue(40, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); } }
		public string core_Zeichen { get { return getFieldValue(40); }set { setFieldValue(40, value); } }
		/// <summary>
		/// Adr_Listen is a boolean outside the run from 4 to 37; together with BelArt05, BelArt06
		/// and BelArt09 it brings the boolean columns to 38.
		/// </summary>
		public bool m_Adr_Listen { get { return craftsMgtTools.StringToBool(getFieldValue(41)); }set { setFieldValue(41, craftsMgtTools.BoolToString(value)); } }
		public string core_Adr_Listen { get { return getFieldValue(41); }set { setFieldValue(41, value); } }
		/// <summary>
		/// Columns 42 to 46 are all strings, and each passes its own number to NormalizeString: 20,
		/// 50, 80, 20 and 20.
		/// </summary>
		public string m_MailRng { get { return craftsMgtTools.csvDecode(getFieldValue(42), false); }set { setFieldValue(42, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_MailRng { get { return getFieldValue(42); }set { setFieldValue(42, value); } }
		public string m_WebPwd { get { return craftsMgtTools.csvDecode(getFieldValue(43), false); }set { setFieldValue(43, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public string core_WebPwd { get { return getFieldValue(43); }set { setFieldValue(43, value); } }
		/// <summary>
		/// EMail passes 80 to NormalizeString, the largest number used in this class.
		/// </summary>
		public string m_EMail { get { return craftsMgtTools.csvDecode(getFieldValue(44), false); }set { setFieldValue(44, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } }
		public string core_EMail { get { return getFieldValue(44); }set { setFieldValue(44, value); } }
		public string m_Phone { get { return craftsMgtTools.csvDecode(getFieldValue(45), false); }set { setFieldValue(45, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_Phone { get { return getFieldValue(45); }set { setFieldValue(45, value); } }
		public string m_WebCode { get { return craftsMgtTools.csvDecode(getFieldValue(46), false); }set { setFieldValue(46, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_WebCode { get { return getFieldValue(46); }set { setFieldValue(46, value); } }
		/// <summary>
		/// The last three columns, 47 to 49, are booleans again; BelArt09 at 49 is the final
		/// position in the Attach list, and no property uses a higher index.
		/// </summary>
		public bool m_BelArt05 { get { return craftsMgtTools.StringToBool(getFieldValue(47)); }set { setFieldValue(47, craftsMgtTools.BoolToString(value)); } }
		public string core_BelArt05 { get { return getFieldValue(47); }set { setFieldValue(47, value); } }
		public bool m_BelArt06 { get { return craftsMgtTools.StringToBool(getFieldValue(48)); }set { setFieldValue(48, craftsMgtTools.BoolToString(value)); } }
		public string core_BelArt06 { get { return getFieldValue(48); }set { setFieldValue(48, value); } }
		public bool m_BelArt09 { get { return craftsMgtTools.StringToBool(getFieldValue(49)); }set { setFieldValue(49, craftsMgtTools.BoolToString(value)); } }
		public string core_BelArt09 { get { return getFieldValue(49); }set { setFieldValue(49, value); } }

	} 
} // .Database
