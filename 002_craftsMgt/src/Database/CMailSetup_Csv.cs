/*
 * Maps one row of semicolon-separated text onto typed properties over the SqlCsvResult field slots
 * that the constructor attaches. Each column gets an m_ property that converts between a typed
 * value and the stored text, and a core_ property that reads and writes that same slot's raw text
 * with no conversion. String m_ setters pass the value through NormalizeString with a per-column
 * number and then csvEncode, and their getters csvDecode it back; int columns go through
 * IntToString and StringToInt.
 */
namespace craftsMgt.Database
{
	public class CMailSetup_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CMailSetup_Csv()
		{
			// The position of each name in this list is the index the properties below use: RecId
			// is 0, Code is 1, and InvAskSend, the twelfth name, is 11. Inserting or reordering a
			// name therefore shifts every later index.
			Attach("RecId;Code;ClientType;ServerName;ServerPort;UserName;Password;AdrFrom;AdrBcc;InvBodyTxt;InvSubject;InvAskSend");
		}

		public int RecId
		{
			// Uses value.ToString() rather than IntToString like the other int columns, and has no
			// core_ counterpart.
			set { setFieldValue(0, value.ToString()); }
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
		}

		public string m_Code
		{
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
		}
		public string core_Code
		{
			// Shares slot 1 with m_Code, so text stored here skips NormalizeString and csvEncode,
			// yet m_Code still runs csvDecode over it when read.
			set { setFieldValue(1, value); }
			get { return getFieldValue(1); }
		}

		public int m_ClientType
		{
			set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
		}
		public string core_ClientType
		{
			set { setFieldValue(2, value); }
			get { return getFieldValue(2); }
		}

		public string m_ServerName
		{
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
		}
		public string core_ServerName
		{
			set { setFieldValue(3, value); }
			get { return getFieldValue(3); }
		}

		public int m_ServerPort
		{
			set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
		}
		public string core_ServerPort
		{
			set { setFieldValue(4, value); }
			get { return getFieldValue(4); }
		}

		public string m_UserName
		{
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 128))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
		}
		public string core_UserName
		{
			set { setFieldValue(5, value); }
			get { return getFieldValue(5); }
		}

		public string m_Password
		{
			set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
		}
		public string core_Password
		{
			set { setFieldValue(6, value); }
			get { return getFieldValue(6); }
		}

		public string m_AdrFrom
		{
			set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 128))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
		}
		public string core_AdrFrom
		{
			set { setFieldValue(7, value); }
			get { return getFieldValue(7); }
		}

		public string m_AdrBcc
		{
			set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 128))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
		}
		public string core_AdrBcc
		{
			set { setFieldValue(8, value); }
			get { return getFieldValue(8); }
		}

		public string m_InvBodyTxt
		{
			// The number passed to NormalizeString differs by column: 20 for Code, 50 for
			// ServerName, 128 for UserName, AdrFrom, AdrBcc and InvSubject, 250 for Password and
			// 18 here.
			set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(9), false); }
		}
		public string core_InvBodyTxt
		{
			set { setFieldValue(9, value); }
			get { return getFieldValue(9); }
		}

		public string m_InvSubject
		{
			set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 128))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
		}
		public string core_InvSubject
		{
			set { setFieldValue(10, value); }
			get { return getFieldValue(10); }
		}

		public int m_InvAskSend
		{
			set { setFieldValue(11, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(11)); }
		}
		public string core_InvAskSend
		{
			set { setFieldValue(11, value); }
			get { return getFieldValue(11); }
		}
	} // CMailSetup_Csv
}
