/*
 * Holds one tmpREB row as CSV text: column 0 is RecId, and column 1 is LineData, which is
 * normalized to width 80 and csv-encoded on write and decoded on read; core_LineData skips both
 * steps.
 */
namespace craftsMgt.Database
{
	using System.Data.Common;
	using craftsMgt.CsvObjects;

	public class CtmpREB_Csv : SqlCsvResult
	{
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
		public string m_LineData { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); } set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); } }
		public string core_LineData { get { return getFieldValue(1); } set { setFieldValue(1, value); } }

		public CtmpREB_Csv()
		{
			#pragma warning disable CA1305
			this.Attach("RecId;LineData");
			#pragma warning restore CA1305 
		}
	}

}
