/*
 * Gives typed access to one row of a semicolon-separated result holding the same licence columns
 * as the record wrapper, plus a leading RecId at position 0. The constructor attaches the
 * column-name list, and every property then reads or writes its column by position through
 * getFieldValue and setFieldValue from SqlCsvResult. Each column has an m_ accessor that converts
 * between the stored text and a typed value with the craftsMgtTools helpers, and a core_ accessor
 * that passes the stored text through unchanged. The positions 1 to 35 match the field indexes
 * used by CKundenLizenzen.
 */
using System;
using craftsMgt.CsvObjects;
using static craftsMgt.craftsMgtTools;
namespace craftsMgt.Database
{
	/// <summary>
	/// Adds no state of its own; every value is stored and fetched through the string fields
	/// managed by the SqlCsvResult base.
	/// </summary>
	public class CKundenLizenzen_Csv : SqlCsvResult
	{
		/// <summary>
		/// The list holds 36 names, RecId and then DestNr through HWP100. Each name's position is
		/// the index the matching property below passes to getFieldValue and setFieldValue: DestNr
		/// is item 1, and HWP100 is item 35.
		/// </summary>
		public CKundenLizenzen_Csv() { Attach("RecId;DestNr;SyncId;SyncState;SyncWeb;AnlageAm;BeginnAm;EndetAm;VertrNr;Bemerkung;SerienNr;Freigabe;HWP300;HWP500;HWP700;CountEIN;ZweitLiz;GAEB;DATEV;Wartung;MfrPortal;WsWgBel;Mareon;Provider;Abzug;AbzugGrund;GP;Status;WebPortal;Action;SyncError;WiederVorl;ErsatzFuer;ErsetztDur;ZUGFeRD;HWP100"); }

		/// <summary>
		/// RecId is read with StringToInt, like the other int columns, but written with
		/// value.ToString() rather than IntToString.
		/// </summary>
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
		/// <summary>
		/// Text columns are decoded with csvDecode when read and, when written, passed through
		/// NormalizeString with a field-specific length before csvEncode. That length is 15 here,
		/// 20 for VertrNr, 50 for SerienNr and Freigabe, and 40 for the other text columns.
		/// </summary>
		public String m_DestNr { get { return craftsMgtTools.csvDecode(getFieldValue(1),false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); } }
		/// <summary>
		/// The core_ accessors skip all conversion, so a value set here must already be in the
		/// stored encoded form; otherwise a later read through m_DestNr decodes text that was never
		/// encoded.
		/// </summary>
		public String core_DestNr { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
		public String m_SyncId { get { return craftsMgtTools.csvDecode(getFieldValue(2),false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public String core_SyncId { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
		/// <summary>
		/// Int columns go through StringToInt and IntToString in both directions; core_SyncState
		/// gives the same position as unconverted text.
		/// </summary>
		public int m_SyncState { get { return craftsMgtTools.StringToInt(getFieldValue(3)); } set { setFieldValue(3, craftsMgtTools.IntToString(value)); } }
		public String core_SyncState { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
		public int m_SyncWeb { get { return craftsMgtTools.StringToInt(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.IntToString(value)); } }
		public String core_SyncWeb { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
		/// <summary>
		/// Date columns apply DateStr_ODBC to the value both when reading and when writing, so the
		/// same helper converts in each direction. The stored text stays a string and is never
		/// parsed into a DateTime.
		/// </summary>
		public String m_AnlageAm { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.DateStr_ODBC(value)); } }
		public String core_AnlageAm { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
		public String m_BeginnAm { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(6)); } set { setFieldValue(6, craftsMgtTools.DateStr_ODBC(value)); } }
		public String core_BeginnAm { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
		public String m_EndetAm { get { return craftsMgtTools.DateStr_ODBC(getFieldValue(7)); } set { setFieldValue(7, craftsMgtTools.DateStr_ODBC(value)); } }
		public String core_EndetAm { get { return getFieldValue(7); } set { setFieldValue(7, value); } }
		/// <summary>
		/// Same decode and encode path as DestNr, but with 20 as the length argument passed to
		/// NormalizeString.
		/// </summary>
		public String m_VertrNr { get { return craftsMgtTools.csvDecode(getFieldValue(8),false); } set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public String core_VertrNr { get { return getFieldValue(8); } set { setFieldValue(8, value); } }
		public String m_Bemerkung { get { return craftsMgtTools.csvDecode(getFieldValue(9),false); } set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public String core_Bemerkung { get { return getFieldValue(9); } set { setFieldValue(9, value); } }
		public String m_SerienNr { get { return craftsMgtTools.csvDecode(getFieldValue(10),false); } set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public String core_SerienNr { get { return getFieldValue(10); } set { setFieldValue(10, value); } }
		public String m_Freigabe { get { return craftsMgtTools.csvDecode(getFieldValue(11),false); } set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); } }
		public String core_Freigabe { get { return getFieldValue(11); } set { setFieldValue(11, value); } }
		/// <summary>
		/// Bool columns convert with StringToBool and BoolToString; the core_ accessor beside each
		/// exposes the stored text for the same position.
		/// </summary>
		public bool m_HWP300 { get { return craftsMgtTools.StringToBool(getFieldValue(12)); } set { setFieldValue(12, craftsMgtTools.BoolToString(value)); } }
		public String core_HWP300 { get { return getFieldValue(12); } set { setFieldValue(12, value); } }
		public bool m_HWP500 { get { return craftsMgtTools.StringToBool(getFieldValue(13)); } set { setFieldValue(13, craftsMgtTools.BoolToString(value)); } }
		public String core_HWP500 { get { return getFieldValue(13); } set { setFieldValue(13, value); } }
		public bool m_HWP700 { get { return craftsMgtTools.StringToBool(getFieldValue(14)); } set { setFieldValue(14, craftsMgtTools.BoolToString(value)); } }
		public String core_HWP700 { get { return getFieldValue(14); } set { setFieldValue(14, value); } }
		public int m_CountEIN { get { return craftsMgtTools.StringToInt(getFieldValue(15)); } set { setFieldValue(15, craftsMgtTools.IntToString(value)); } }
		public String core_CountEIN { get { return getFieldValue(15); } set { setFieldValue(15, value); } }
		public bool m_ZweitLiz { get { return craftsMgtTools.StringToBool(getFieldValue(16)); } set { setFieldValue(16, craftsMgtTools.BoolToString(value)); } }
		public String core_ZweitLiz { get { return getFieldValue(16); } set { setFieldValue(16, value); } }
		public bool m_GAEB { get { return craftsMgtTools.StringToBool(getFieldValue(17)); } set { setFieldValue(17, craftsMgtTools.BoolToString(value)); } }
		public String core_GAEB { get { return getFieldValue(17); } set { setFieldValue(17, value); } }
		public bool m_DATEV { get { return craftsMgtTools.StringToBool(getFieldValue(18)); } set { setFieldValue(18, craftsMgtTools.BoolToString(value)); } }
		public String core_DATEV { get { return getFieldValue(18); } set { setFieldValue(18, value); } }
		public bool m_Wartung { get { return craftsMgtTools.StringToBool(getFieldValue(19)); } set { setFieldValue(19, craftsMgtTools.BoolToString(value)); } }
		public String core_Wartung { get { return getFieldValue(19); } set { setFieldValue(19, value); } }
		public bool m_MfrPortal { get { return craftsMgtTools.StringToBool(getFieldValue(20)); } set { setFieldValue(20, craftsMgtTools.BoolToString(value)); } }
		public String core_MfrPortal { get { return getFieldValue(20); } set { setFieldValue(20, value); } }
		public bool m_WsWgBel { get { return craftsMgtTools.StringToBool(getFieldValue(21)); } set { setFieldValue(21, craftsMgtTools.BoolToString(value)); } }
		public String core_WsWgBel { get { return getFieldValue(21); } set { setFieldValue(21, value); } }
		public bool m_Mareon { get { return craftsMgtTools.StringToBool(getFieldValue(22)); } set { setFieldValue(22, craftsMgtTools.BoolToString(value)); } }
		public String core_Mareon { get { return getFieldValue(22); } set { setFieldValue(22, value); } }
		public bool m_Provider { get { return craftsMgtTools.StringToBool(getFieldValue(23)); } set { setFieldValue(23, craftsMgtTools.BoolToString(value)); } }
		public String core_Provider { get { return getFieldValue(23); } set { setFieldValue(23, value); } }
		/// <summary>
		/// Doubles are written with DoubleToCoreString_EN but read with StringToDouble, so the
		/// writing and reading helpers have different names. The same pairing is used for GP at
		/// position 26.
		/// </summary>
		public double m_Abzug { get { return craftsMgtTools.StringToDouble(getFieldValue(24)); } set { setFieldValue(24, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public String core_Abzug { get { return getFieldValue(24); } set { setFieldValue(24, value); } }
		public String m_AbzugGrund { get { return craftsMgtTools.csvDecode(getFieldValue(25),false); } set { setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public String core_AbzugGrund { get { return getFieldValue(25); } set { setFieldValue(25, value); } }
		public double m_GP { get { return craftsMgtTools.StringToDouble(getFieldValue(26)); } set { setFieldValue(26, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public String core_GP { get { return getFieldValue(26); } set { setFieldValue(26, value); } }
		/// <summary>
		/// Status, Action, SyncError and WiederVorl use the same int conversion as SyncState, at
		/// positions 27, 29, 30 and 31.
		/// </summary>
		public int m_Status { get { return craftsMgtTools.StringToInt(getFieldValue(27)); } set { setFieldValue(27, craftsMgtTools.IntToString(value)); } }
		public String core_Status { get { return getFieldValue(27); } set { setFieldValue(27, value); } }
		public bool m_WebPortal { get { return craftsMgtTools.StringToBool(getFieldValue(28)); } set { setFieldValue(28, craftsMgtTools.BoolToString(value)); } }
		public String core_WebPortal { get { return getFieldValue(28); } set { setFieldValue(28, value); } }
		public int m_Action { get { return craftsMgtTools.StringToInt(getFieldValue(29)); } set { setFieldValue(29, craftsMgtTools.IntToString(value)); } }
		public String core_Action { get { return getFieldValue(29); } set { setFieldValue(29, value); } }
		public int m_SyncError { get { return craftsMgtTools.StringToInt(getFieldValue(30)); } set { setFieldValue(30, craftsMgtTools.IntToString(value)); } }
		public String core_SyncError { get { return getFieldValue(30); } set { setFieldValue(30, value); } }
		public int m_WiederVorl { get { return craftsMgtTools.StringToInt(getFieldValue(31)); } set { setFieldValue(31, craftsMgtTools.IntToString(value)); } }
		public String core_WiederVorl { get { return getFieldValue(31); } set { setFieldValue(31, value); } }
		/// <summary>
		/// ErsatzFuer and ErsetztDur both pass 40 as the NormalizeString length, as SyncId,
		/// Bemerkung and AbzugGrund do.
		/// </summary>
		public String m_ErsatzFuer { get { return craftsMgtTools.csvDecode(getFieldValue(32),false); } set { setFieldValue(32, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public String core_ErsatzFuer { get { return getFieldValue(32); } set { setFieldValue(32, value); } }
		public String m_ErsetztDur { get { return craftsMgtTools.csvDecode(getFieldValue(33),false); } set { setFieldValue(33, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40))); } }
		public String core_ErsetztDur { get { return getFieldValue(33); } set { setFieldValue(33, value); } }
		public bool m_ZUGFeRD { get { return craftsMgtTools.StringToBool(getFieldValue(34)); } set { setFieldValue(34, craftsMgtTools.BoolToString(value)); } }
		public String core_ZUGFeRD { get { return getFieldValue(34); } set { setFieldValue(34, value); } }
		/// <summary>
		/// Position 35 is the last entry in the attached header, so HWP100 closes both the column
		/// list and the set of properties.
		/// </summary>
		public bool m_HWP100 { get { return craftsMgtTools.StringToBool(getFieldValue(35)); } set { setFieldValue(35, craftsMgtTools.BoolToString(value)); } }
		public String core_HWP100 { get { return getFieldValue(35); } set { setFieldValue(35, value); } }

	}
}
