/*
 * Models one CSV row of the tax-total table on top of SqlCsvResult, with the column list fixed in
 * the constructor. Each column has a decoded property and a core_ property that reads and writes
 * the stored text unchanged. Text columns go through NormalizeString and csvEncode on write and
 * csvDecode on read. Satz and the three amounts are stored via DoubleToCoreString_EN and parsed
 * with StringToDouble, and DrkNull through the bool helpers.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CBelegMwstSummen_Csv : SqlCsvResult
	{
		public CBelegMwstSummen_Csv()
		{
			// This list fixes the indexes below: RecId is 0, and PrjNr through Brutto are 1 to 12,
			// matching the field indexes in CBelegMwstSummen.
			Attach("RecId;PrjNr;BelArt;BelNr;Bereich;MWStKateg;Bez1;Bez2;Satz;DrkNull;Netto;MWSt;Brutto");
		}

		#region access to record fields
		public int RecId
		{
			// The stored text is parsed with StringToInt; the setter writes value.ToString().
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}

		public string m_PrjNr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
			// The setter calls NormalizeString with 8 and then encodes, while the getter only
			// decodes. What reads back may therefore differ from what was assigned.
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}

		public string core_PrjNr
		{
			get { return getFieldValue(1); }
			// No encoding is applied, so text written here must already be in stored CSV form.
			set { setFieldValue(1, value); }
		}

		public string m_BelArt
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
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

		public string m_Bereich
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
			// NormalizeString gets 1 for Bereich, the smallest number passed in this class.
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
		}

		public string core_Bereich
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}

		public string m_MWStKateg
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
		}

		public string core_MWStKateg
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}

		public string m_Bez1
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
			// Bez1 and Bez2 pass 50 to NormalizeString, the largest number in this class.
			set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
		}

		public string core_Bez1
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}

		public string m_Bez2
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
			set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
		}

		public string core_Bez2
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}

		public double m_Satz
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(8)); }
			// Written in the form DoubleToCoreString_EN produces; core_Satz returns that text
			// unchanged.
			set { setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public string core_Satz
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}

		public bool m_DrkNull
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(9)); }
			// The flag is stored as BoolToString text and parsed back by StringToBool.
			set { setFieldValue(9, craftsMgtTools.BoolToString(value)); }
		}

		public string core_DrkNull
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}

		public double m_Netto
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
			// Netto, MWSt and Brutto each use the same double conversion as Satz and are set
			// separately. Nothing here derives one amount from the others.
			set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public string core_Netto
		{
			// Raw stored text of the Netto column, the same text m_Netto parses.
			get { return getFieldValue(10); }
			set { setFieldValue(10, value); }
		}

		public double m_MWSt
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(11)); }
			set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public string core_MWSt
		{
			get { return getFieldValue(11); }
			set { setFieldValue(11, value); }
		}

		public double m_Brutto
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(12)); }
			set { setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public string core_Brutto
		{
			get { return getFieldValue(12); }
			set { setFieldValue(12, value); }
		}

		#endregion
	}
}
