namespace craftsMgt.Database
{
	/// <summary>
	/// Text CSV-Datenobjekt für die Tabelle "CodeUnits"
	/// </summary>
	public class CCodeUnits_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CCodeUnits_Csv()
		{
			// Column order fixes the indexes below: RecId 0, Nr 1 up to MenuName 11. It must stay
			// aligned with CCodeUnits, which uses the same indexes.
			Attach("RecId;Nr;Version;LastEdit;Author;Modify;Descr;UserBit;BshMin;BshBit;DefTarged;MenuName");
		}

		/// <summary>
		/// Zugriff auf den künstlichen Schlüssel
		/// </summary>
		public int 	RecId
		{
			get
			{
				// RecId is read through StringToInt but written with plain ToString, unlike Nr,
				// which uses IntToString.
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{
				setFieldValue(0,value.ToString());
			}
		}	

		/// <summary>
		/// Zugriff auf das Feld Nr
		/// </summary>
		public int m_Nr
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
			set { setFieldValue(1,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld Nr als String
		/// </summary>
		public string core_Nr
		{
			get { return getFieldValue(1); }
			set { setFieldValue(1,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Version
		/// </summary>
		public string m_Version
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(2),false); }
			set { setFieldValue(2,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Version als String
		/// </summary>
		public string core_Version
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld LastEdit
		/// </summary>
		public string m_LastEdit
		{
			// LastEdit passes through DateStr_ODBC both on read and on write, not through
			// csvEncode, and no length limit is applied.
			get { return craftsMgtTools.DateStr_ODBC(getFieldValue(3)); }
			set { setFieldValue(3,craftsMgtTools.DateStr_ODBC(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld LastEdit als String
		/// </summary>
		public string core_LastEdit
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Author
		/// </summary>
		public string m_Author
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4),false); }
			set { setFieldValue(4,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Author als String
		/// </summary>
		public string core_Author
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Modify
		/// </summary>
		public bool m_Modify
		{
			// Modify is stored as text and converted by StringToBool and BoolToString, whereas the
			// record wrapper reads it as a bool.
			get { return craftsMgtTools.StringToBool(getFieldValue(5)); }
			set { setFieldValue(5,craftsMgtTools.BoolToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld Modify als String
		/// </summary>
		public string core_Modify
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Descr
		/// </summary>
		public string m_Descr
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }
			// Descr allows up to 50 characters, cut before encoding.
			set { setFieldValue(6,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,50))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Descr als String
		/// </summary>
		public string core_Descr
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld UserBit
		/// </summary>
		public int m_UserBit
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(7)); }
			set { setFieldValue(7,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld UserBit als String
		/// </summary>
		public string core_UserBit
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld BshMin
		/// </summary>
		public int m_BshMin
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(8)); }
			set { setFieldValue(8,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld BshMin als String
		/// </summary>
		public string core_BshMin
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld BshBit
		/// </summary>
		public int m_BshBit
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(9)); }
			set { setFieldValue(9,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld BshBit als String
		/// </summary>
		public string core_BshBit
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld DefTarged
		/// </summary>
		public string m_DefTarged
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(10),false); }
			// DefTarged and MenuName (index 11) each keep at most 30 characters.
			set { setFieldValue(10,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30))); }
		}

		/// <summary>
		/// Zugriff auf das Feld DefTarged als String
		/// </summary>
		public string core_DefTarged
		{
			get { return getFieldValue(10); }
			set { setFieldValue(10,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld MenuName
		/// </summary>
		public string m_MenuName
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(11),false); }
			set { setFieldValue(11,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30))); }
		}

		/// <summary>
		/// Zugriff auf das Feld MenuName als String
		/// </summary>
		public string core_MenuName
		{
			get { return getFieldValue(11); }
			set { setFieldValue(11,value); }
		}
	} // public class CCodeUnits_Csv	
}
