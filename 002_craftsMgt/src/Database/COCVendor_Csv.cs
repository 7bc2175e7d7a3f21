namespace craftsMgt.Database
{
	/// <summary>
	/// C#-Klasse [OCVendor_Csv] craftsMgt Ver. 1.22.12.6 / 2024-07-24.
	/// </summary>
	/// <remarks>
	/// [OCVendor_Csv]
	/// KDCOM-Schnittstelle.
	/// 
	/// OCVendor => 'Ident' OCSRVC@OCGasVendor => 'Serial'.
	/// </remarks>
	public class COCVendor_Csv: CsvObjects.SqlCsvResult
	{
		// Feldliste zu csv-Datei 'OCVendor.txt' (c#-Klasse 'OCVendor_Csv').
		// RecId;Ident;Server;DestNr;HostDate;Name;Strasse;Plz;Ort;UseKnr;UseUid;UsePwd;Knr;Uid
		// ;Pwd;IdsVer;IdsUri
		//
		public COCVendor_Csv():base()
		{
			// As in the other CSV class, the position in this list is the index used by each
			// property below. RecId is 0 and Ident is 1.
			Attach( "RecId;Ident;Server;DestNr;HostDate;Name;Strasse;Plz;Ort;UseKnr;UseUid;UsePwd;Knr;Uid;Pwd;IdsVer;IdsUri" );
		}


		/// <summary>
		/// Spalte RecId.
		/// </summary>
		public int RecId
		{
			get { return craftsMgtTools.StringToInt( getFieldValue(0));}
			set { setFieldValue(0, value.ToString()); }
		}


		/// <summary>
		/// Spalte Ident.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_Ident
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(1), false );}
			// Width 10 matches the A10 format. Each setter's width must follow its own format
			// line.
			set { setFieldValue(1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_Ident
		{
			get { return getFieldValue(1);}
			set { setFieldValue(1, value); }
		}


		/// <summary>
		/// Spalte Server.
		/// Format: A20 /UTF-8
		/// </summary>
		public string m_Server
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(2), false );}
			// Width 20 matches the A20 format.
			set { setFieldValue(2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20) )); }
		}
		public string core_Server
		{
			get { return getFieldValue(2);}
			set { setFieldValue(2, value); }
		}


		/// <summary>
		/// Spalte DestNr.
		/// Format: A15 /UTF-8
		/// </summary>
		public string m_DestNr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(3), false );}
			// Width 15 matches the A15 format.
			set { setFieldValue(3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 15) )); }
		}
		public string core_DestNr
		{
			get { return getFieldValue(3);}
			set { setFieldValue(3, value); }
		}


		/// <summary>
		/// Spalte HostDate.
		/// Format: B8 *
		/// </summary>
		public string m_HostDate
		{
			// Date text is passed through DateStr_ODBC on both read and write, not through
			// csvDecode/csvEncode.
			get { return craftsMgtTools.DateStr_ODBC( getFieldValue(4) );}
			// Whatever date text the caller supplies is converted by DateStr_ODBC before storage,
			// so core_HostDate is the only way to store text that has not been converted.
			set { setFieldValue(4, craftsMgtTools.DateStr_ODBC(value)); }
		}
		public string core_HostDate
		{
			get { return getFieldValue(4);}
			set { setFieldValue(4, value); }
		}


		/// <summary>
		/// Spalte Name.
		/// Format: A80 /UTF-8
		/// </summary>
		public string m_Name
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(5), false );}
			// Width 80 matches the A80 format.
			set { setFieldValue(5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 80) )); }
		}
		public string core_Name
		{
			get { return getFieldValue(5);}
			set { setFieldValue(5, value); }
		}


		/// <summary>
		/// Spalte Strasse.
		/// Format: A40 /UTF-8
		/// </summary>
		public string m_Strasse
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(6), false );}
			set { setFieldValue(6, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 40) )); }
		}
		public string core_Strasse
		{
			get { return getFieldValue(6);}
			set { setFieldValue(6, value); }
		}


		/// <summary>
		/// Spalte Plz.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_Plz
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(7), false );}
			set { setFieldValue(7, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_Plz
		{
			get { return getFieldValue(7);}
			set { setFieldValue(7, value); }
		}


		/// <summary>
		/// Spalte Ort.
		/// Format: A40 /UTF-8
		/// </summary>
		public string m_Ort
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(8), false );}
			set { setFieldValue(8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 40) )); }
		}
		public string core_Ort
		{
			get { return getFieldValue(8);}
			set { setFieldValue(8, value); }
		}


		/// <summary>
		/// Spalte UseKnr.
		/// Format: L1 *
		/// </summary>
		public bool m_UseKnr
		{
			// Logical column. The text must be in the StringToBool/BoolToString form.
			get { return craftsMgtTools.StringToBool( getFieldValue(9));}
			set { setFieldValue(9, craftsMgtTools.BoolToString(value)); }
		}
		public string core_UseKnr
		{
			get { return getFieldValue(9);}
			set { setFieldValue(9, value); }
		}


		/// <summary>
		/// Spalte UseUid.
		/// Format: L1 *
		/// </summary>
		public bool m_UseUid
		{
			get { return craftsMgtTools.StringToBool( getFieldValue(10));}
			set { setFieldValue(10, craftsMgtTools.BoolToString(value)); }
		}
		public string core_UseUid
		{
			get { return getFieldValue(10);}
			set { setFieldValue(10, value); }
		}


		/// <summary>
		/// Spalte UsePwd.
		/// Format: L1 *
		/// </summary>
		public bool m_UsePwd
		{
			get { return craftsMgtTools.StringToBool( getFieldValue(11));}
			set { setFieldValue(11, craftsMgtTools.BoolToString(value)); }
		}
		public string core_UsePwd
		{
			get { return getFieldValue(11);}
			set { setFieldValue(11, value); }
		}


		/// <summary>
		/// Spalte Knr.
		/// Format: A20 /UTF-8
		/// </summary>
		public string m_Knr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(12), false );}
			set { setFieldValue(12, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20) )); }
		}
		public string core_Knr
		{
			get { return getFieldValue(12);}
			set { setFieldValue(12, value); }
		}


		/// <summary>
		/// Spalte Uid.
		/// Format: A40 /UTF-8
		/// </summary>
		public string m_Uid
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(13), false );}
			set { setFieldValue(13, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 40) )); }
		}
		public string core_Uid
		{
			get { return getFieldValue(13);}
			set { setFieldValue(13, value); }
		}


		/// <summary>
		/// Spalte Pwd.
		/// Format: A40 /UTF-8
		/// </summary>
		public string m_Pwd
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(14), false );}
			// Stored through the same csvEncode path as every other text column.
			set { setFieldValue(14, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 40) )); }
		}
		public string core_Pwd
		{
			get { return getFieldValue(14);}
			set { setFieldValue(14, value); }
		}


		/// <summary>
		/// Spalte IdsVer.
		/// Format: A3 /UTF-8
		/// </summary>
		public string m_IdsVer
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(15), false );}
			set { setFieldValue(15, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 3) )); }
		}
		public string core_IdsVer
		{
			get { return getFieldValue(15);}
			set { setFieldValue(15, value); }
		}


		/// <summary>
		/// Spalte IdsUri.
		/// Format: A200 /UTF-8
		/// </summary>
		public string m_IdsUri
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(16), false );}
			// Width 200, the widest column in this file.
			set { setFieldValue(16, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 200) )); }
		}
		public string core_IdsUri
		{
			get { return getFieldValue(16);}
			set { setFieldValue(16, value); }
		}

	}// COCVendor_Csv

}// craftsMgt.Database
