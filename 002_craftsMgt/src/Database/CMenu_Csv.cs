/*
 * Gives typed access to one menu row held as semicolon-separated text in SqlCsvResult slots, using
 * the same column names and indices as CMenu. Int columns convert through IntToString and
 * StringToInt, string columns pass through NormalizeString and csvEncode on write and csvDecode on
 * read, and each core_ property reads or writes the same slot's raw stored text.
 */
namespace craftsMgt.Database
{
	public class CMenu_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CMenu_Csv()
		{
			// Index 0 is RecId, so MenuId through ClientType sit at 1 to 10; adding or moving a
			// name here shifts the index of every later property.
			Attach("RecId;MenuId;EntryNo;MenuType;CommandId;Descr;Access;EventName;IconName;ToolbarId;ClientType");
		}

		public int RecId
		{
			set { setFieldValue(0, value.ToString()); }
			// Parses slot 0 with StringToInt, while the setter writes value.ToString() instead of
			// IntToString.
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
		}

		public int m_MenuId
		{
			set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
		}
		public string core_MenuId
		{
			set { setFieldValue(1, value); }
			get { return getFieldValue(1); }
		}

		public int m_EntryNo
		{
			set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
		}
		public string core_EntryNo
		{
			set { setFieldValue(2, value); }
			get { return getFieldValue(2); }
		}

		public int m_MenuType
		{
			set { setFieldValue(3, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(3)); }
		}
		public string core_MenuType
		{
			set { setFieldValue(3, value); }
			get { return getFieldValue(3); }
		}

		public int m_CommandId
		{
			set { setFieldValue(4, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
		}
		public string core_CommandId
		{
			set { setFieldValue(4, value); }
			get { return getFieldValue(4); }
		}

		public string m_Descr
		{
			// String columns pass different numbers to NormalizeString: 64 for Descr, Access and
			// EventName, 32 for IconName and 30 for ClientType.
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 64))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
		}
		public string core_Descr
		{
			// Stores text in slot 5 as given, without NormalizeString or csvEncode, though m_Descr
			// still csvDecodes it on read.
			set { setFieldValue(5, value); }
			get { return getFieldValue(5); }
		}

		public string m_Access
		{
			set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 64))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(6), false); }
		}
		public string core_Access
		{
			set { setFieldValue(6, value); }
			get { return getFieldValue(6); }
		}

		public string m_EventName
		{
			set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 64))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
		}
		public string core_EventName
		{
			set { setFieldValue(7, value); }
			get { return getFieldValue(7); }
		}

		public string m_IconName
		{
			set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 32))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
		}
		public string core_IconName
		{
			set { setFieldValue(8, value); }
			get { return getFieldValue(8); }
		}

		public int m_ToolbarId
		{
			set { setFieldValue(9, craftsMgtTools.IntToString(value)); }
			get { return craftsMgtTools.StringToInt(getFieldValue(9)); }
		}
		public string core_ToolbarId
		{
			set { setFieldValue(9, value); }
			get { return getFieldValue(9); }
		}

		public string m_ClientType
		{
			set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
			get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
		}
		public string core_ClientType
		{
			set { setFieldValue(10, value); }
			get { return getFieldValue(10); }
		}
	} // CMenu_Csv
}
