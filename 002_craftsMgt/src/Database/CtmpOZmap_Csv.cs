/*
 * Holds one tmpOZmap row as CSV text through SqlCsvResult, with column 0 as RecId and columns 1 to
 * 7 in the same order as CtmpOZmap's field indexes. Each m_ setter runs NormalizeString with a
 * per-column width and then csvEncode before storing the value. Each m_ getter runs csvDecode on
 * the stored text, while the core_ twins read and write that text unchanged.
 */
namespace craftsMgt.Database
{
	using System.Data.Common;
	using craftsMgt.CsvObjects;

	public class CtmpOZmap_Csv : SqlCsvResult
	{
		/// <summary>
		/// RecId has no core_ twin and skips csv encoding: it is parsed with StringToInt on read
		/// and written with ToString.
		/// </summary>
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
		/// <summary>
		/// Widths passed to NormalizeString differ per column: 8 here and for BelNr, 2 for BelArt,
		/// 6 for RefKey and 20 for PosNr, GaebOZ and ShortPosNr. Every m_ getter here calls
		/// csvDecode with false.
		/// </summary>
		public string m_PrjNr { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		/// <summary>
		/// Raw access: assigning here skips NormalizeString and csvEncode, so the text must already
		/// be in stored form, and reading returns it still encoded.
		/// </summary>
		public string core_PrjNr { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
		public string m_BelArt { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public string core_BelArt { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
		public string m_BelNr { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public string core_BelNr { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
		public string m_RefKey { get { return craftsMgtTools.csvDecode(getFieldValue(4), false); } set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); } }
		public string core_RefKey { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
		public string m_PosNr { get { return craftsMgtTools.csvDecode(getFieldValue(5), false); } set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_PosNr { get { return getFieldValue(5); } set { setFieldValue(5, value); } }
		public string m_GaebOZ { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); } set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_GaebOZ { get { return getFieldValue(6); } set { setFieldValue(6, value); } }
		public string m_ShortPosNr { get { return craftsMgtTools.csvDecode(getFieldValue(7), false); } set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); } }
		public string core_ShortPosNr { get { return getFieldValue(7); } set { setFieldValue(7, value); } }

		public CtmpOZmap_Csv()
		{
			#pragma warning disable CA1305
			// The semicolon-separated names set the column order that every
			// getFieldValue/setFieldValue index above relies on; CA1305 is suppressed only around
			// this call.
			this.Attach("RecId;PrjNr;BelArt;BelNr;RefKey;PosNr;GaebOZ;ShortPosNr");
			#pragma warning restore CA1305 
		}
	}

}
