/*
 * Holds one tmpVert row as CSV text through SqlCsvResult, with RecId in column 0 and the fields in
 * CtmpVert's index order after it. The text columns are normalized to widths 8, 2 and 8 and
 * csv-encoded on write, and decoded on read. The core_ twins expose the stored text unchanged.
 */
namespace craftsMgt.Database
{
	using System.Data.Common;
	using craftsMgt.CsvObjects;

	public class CtmpVert_Csv : SqlCsvResult
	{
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
		public string m_PRJNR { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public string core_PRJNR { get { return getFieldValue(1); } set { setFieldValue(1, value); } }
		public string m_BELART { get { return craftsMgtTools.csvDecode(getFieldValue(2), false); } set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public string core_BELART { get { return getFieldValue(2); } set { setFieldValue(2, value); } }
		public string m_BELNR { get { return craftsMgtTools.csvDecode(getFieldValue(3), false); } set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); } }
		public string core_BELNR { get { return getFieldValue(3); } set { setFieldValue(3, value); } }
		/// <summary>
		/// Numbers skip csv encoding: they are written with DoubleToCoreString_EN and parsed back
		/// with StringToDouble, so the stored text, visible via core_Betrag, is that culture-fixed
		/// form.
		/// </summary>
		public double m_Betrag { get { return craftsMgtTools.StringToDouble(getFieldValue(4)); } set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Betrag { get { return getFieldValue(4); } set { setFieldValue(4, value); } }
		public double m_Skonto { get { return craftsMgtTools.StringToDouble(getFieldValue(5)); } set { setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Skonto { get { return getFieldValue(5); } set { setFieldValue(5, value); } }

		public CtmpVert_Csv()
		{
			#pragma warning disable CA1305
			// Column order here must match the indexes used by the accessors above.
			this.Attach("RecId;PRJNR;BELART;BELNR;Betrag;Skonto");
			#pragma warning restore CA1305 
		}
	}

}
