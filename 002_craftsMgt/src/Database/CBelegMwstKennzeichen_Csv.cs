/*
 * Models one CSV row of the tax-marker table on top of SqlCsvResult, with the column list fixed in
 * the constructor. Each column has a decoded property and a core_ property that reads and writes
 * the stored text unchanged. Texts pass through csvEncode/csvDecode, numbers and flags through
 * conversion helpers.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CBelegMwstKennzeichen_Csv : SqlCsvResult
	{
		public CBelegMwstKennzeichen_Csv()
		{
			// The order of this list fixes the indexes used below: RecId is 0, and PrjNr through
			// MWStKateg are 1 to 9, the same indexes CBelegMwstKennzeichen uses for these fields.
			Attach("RecId;PrjNr;BelArt;BelNr;BuchGrp;KzMwst;AbYMD;Satz;DrkNull;MWStKateg");
		}

		#region access to record fields
		public int RecId
		{
			// The stored text is converted with StringToInt; the setter writes value.ToString().
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}

		public string m_PrjNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
			// The setter calls NormalizeString with 8 before csvEncode, while the getter only
			// calls csvDecode. A value read back may therefore differ from the one assigned.
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}

		public string core_PrjNr
		{
			// Skips encoding and decoding, so text written here must already be in the stored CSV
			// form.
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}

		public string m_BelArt
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
			// Same pattern as m_PrjNr, but NormalizeString gets 2.
			set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
		}

		public string core_BelArt
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}

		public string m_BelNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}

		public string core_BelNr
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}

		public string m_BuchGrp
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
			// NormalizeString gets 10 for this column, the highest number passed in this class.
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10))); }
		}

		public string core_BuchGrp
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}

		public string m_KzMwst
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
		}

		public string core_KzMwst
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}

		public string m_AbYMD
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
			set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}

		public string core_AbYMD
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}

		public double m_Satz
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
			// Written in the form DoubleToCoreString_EN produces and read back with
			// StringToDouble. core_Satz exposes that stored text unchanged.
			set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public string core_Satz
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}

		public bool m_DrkNull
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(8)); }
			// The flag is stored as BoolToString text and parsed back with StringToBool.
			set { setFieldValue(8, craftsMgtTools.BoolToString(value)); }
		}

		public string core_DrkNull
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}

		public string m_MWStKateg
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
			set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
		}

		public string core_MWStKateg
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}

		#endregion
	}
}
