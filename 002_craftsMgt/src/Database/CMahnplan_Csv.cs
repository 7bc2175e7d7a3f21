/*
 * Holds one row of a text result whose column list is passed to Attach as a semicolon-separated
 * string, and exposes each column by position. Each column after RecId has an m_ property that
 * converts between the raw text and a typed value through craftsMgtTools, and a core_ property
 * that reads and writes the raw text unchanged. String columns are decoded on read, and on write
 * they pass through NormalizeString with a column-specific number before csvEncode.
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
	public class CMahnplan_Csv: craftsMgt.CsvObjects.SqlCsvResult
	{
		public CMahnplan_Csv()
		{
			// Column positions follow this list, so RecId is column 0 and ZinsenJN column 7; the
			// indices in the properties below must stay in step with it.
			Attach(@"RecId;Mahnplan;Stufe;NeuFaellig;WarteTage;Gebuehr;BelegTitel;ZinsenJN");

		}

		/// <summary>
		/// RecId is written with value.ToString() instead of IntToString, so its text comes from
		/// the default Int32 formatting; reading still uses StringToInt.
		/// </summary>
		public int RecId { get { return craftsMgtTools.StringToInt(getFieldValue(0)); } set { setFieldValue(0, value.ToString()); } }
		public string m_Mahnplan { get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); } }
		public string core_Mahnplan { get { return getFieldValue(1); }set { setFieldValue(1, value); } }
		public int m_Stufe { get { return craftsMgtTools.StringToInt(getFieldValue(2)); }set { setFieldValue(2, craftsMgtTools.IntToString(value)); } }
		public string core_Stufe { get { return getFieldValue(2); }set { setFieldValue(2, value); } }
		public int m_NeuFaellig { get { return craftsMgtTools.StringToInt(getFieldValue(3)); }set { setFieldValue(3, craftsMgtTools.IntToString(value)); } }
		public string core_NeuFaellig { get { return getFieldValue(3); }set { setFieldValue(3, value); } }
		public int m_WarteTage { get { return craftsMgtTools.StringToInt(getFieldValue(4)); }set { setFieldValue(4, craftsMgtTools.IntToString(value)); } }
		public string core_WarteTage { get { return getFieldValue(4); }set { setFieldValue(4, value); } }
		public double m_Gebuehr { get { return craftsMgtTools.StringToDouble(getFieldValue(5)); }set { setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); } }
		public string core_Gebuehr { get { return getFieldValue(5); }set { setFieldValue(5, value); } }
		public string m_BelegTitel { get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); } }
		public string core_BelegTitel { get { return getFieldValue(6); }set { setFieldValue(6, value); } }
		public bool m_ZinsenJN { get { return craftsMgtTools.StringToBool(getFieldValue(7)); }set { setFieldValue(7, craftsMgtTools.BoolToString(value)); } }
		public string core_ZinsenJN { get { return getFieldValue(7); }set { setFieldValue(7, value); } }

	} 
} // .Database
