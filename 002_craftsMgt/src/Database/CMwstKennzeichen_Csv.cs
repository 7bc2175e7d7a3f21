namespace craftsMgt.Database
{
	/// <summary>
	/// C#-Klasse [MwstKennzeichen_Csv] craftsMgt Ver. 1.5.3 / 2021-09-08.
	/// </summary>
	/// <remarks>
	/// [MwstKennzeichen_Csv]
	/// </remarks>
	public class CMwstKennzeichen_Csv: CsvObjects.SqlCsvResult
	{
		// Feldliste zu csv-Datei 'MwstKennzeichen.txt' (c#-Klasse 'MwstKennzeichen_Csv').
		// RecId;KzMwst;AbYMD;BuchGrp;Satz;SchlDatev;CodeXRng;DrkNull;KtoUSt;KtoMat;KtoLohn;KtoFremd
		// ;KtoRab;KtoSonst;KtoAbzug;KtoTeilr;KtoAnzah;MWStKateg;SchlTRDat;KtoTRUSt;SchlAZDat;KtoAZUSt
		// ;KzDebSoll
		//
		public CMwstKennzeichen_Csv():base()
		{
			// The order of names here fixes the column index that every
			// getFieldValue/setFieldValue call below uses, so inserting, removing or reordering a
			// name shifts all the indices after it.
			Attach( "RecId;KzMwst;AbYMD;BuchGrp;Satz;SchlDatev;CodeXRng;DrkNull;KtoUSt;KtoMat;KtoLohn;KtoFremd;KtoRab;KtoSonst;KtoAbzug;KtoTeilr;KtoAnzah;MWStKateg;SchlTRDat;KtoTRUSt;SchlAZDat;KtoAZUSt;KzDebSoll" );
		}


		/// <summary>
		/// Spalte RecId.
		/// </summary>
		public int RecId
		{
			// Column 0 is the record id; the VAT code fields start at index 1.
			get { return craftsMgtTools.StringToInt( getFieldValue(0));}
			// Written as plain int text with no CSV encoding, unlike the string columns.
			set { setFieldValue(0, value.ToString()); }
		}


		/// <summary>
		/// Spalte KzMwst.
		/// Format: A3 /UTF-8
		/// </summary>
		public string m_KzMwst
		{
			// The m_ getters return the decoded text, and the m_ setters normalize the value to
			// the width in the column format before encoding it.
			get { return craftsMgtTools.csvDecode( getFieldValue(1), false );}
			// Width 3 matches the A3 format above. Every string setter passes the width from its
			// own format line, so a format change must update both places.
			set { setFieldValue(1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 3) )); }
		}
		/// <summary>
		/// The core_ accessors read and write the raw stored text with no decoding, encoding or
		/// width normalization. Anything written here must already be in encoded form.
		/// </summary>
		public string core_KzMwst
		{
			get { return getFieldValue(1);}
			set { setFieldValue(1, value); }
		}


		/// <summary>
		/// Spalte AbYMD.
		/// Format: C8 /UTF-8
		/// </summary>
		public string m_AbYMD
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(2), false );}
			// Width 8 matches the C8 format.
			set { setFieldValue(2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_AbYMD
		{
			get { return getFieldValue(2);}
			set { setFieldValue(2, value); }
		}


		/// <summary>
		/// Spalte BuchGrp.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_BuchGrp
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(3), false );}
			set { setFieldValue(3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_BuchGrp
		{
			get { return getFieldValue(3);}
			set { setFieldValue(3, value); }
		}


		/// <summary>
		/// Spalte Satz.
		/// Format: F9.3 *
		/// </summary>
		public double m_Satz
		{
			// Read through StringToDouble, so the text stored in this column must be in a form
			// that method accepts.
			get { return craftsMgtTools.StringToDouble( getFieldValue(4));}
			// Always written with the English number format, whatever the current culture, so the
			// stored text does not depend on where the file was written.
			set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		/// <summary>
		/// Raw text of the rate. Writing a culture-formatted number here bypasses the fixed English
		/// formatting of m_Satz.
		/// </summary>
		public string core_Satz
		{
			get { return getFieldValue(4);}
			set { setFieldValue(4, value); }
		}


		/// <summary>
		/// Spalte SchlDatev.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_SchlDatev
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(5), false );}
			set { setFieldValue(5, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_SchlDatev
		{
			get { return getFieldValue(5);}
			set { setFieldValue(5, value); }
		}


		/// <summary>
		/// Spalte CodeXRng.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_CodeXRng
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(6), false );}
			set { setFieldValue(6, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_CodeXRng
		{
			get { return getFieldValue(6);}
			set { setFieldValue(6, value); }
		}


		/// <summary>
		/// Spalte DrkNull.
		/// Format: L1 *
		/// </summary>
		public bool m_DrkNull
		{
			// Logical column. Text is converted by StringToBool on read and by BoolToString on
			// write, so core_DrkNull must hold text in that form.
			get { return craftsMgtTools.StringToBool( getFieldValue(7));}
			set { setFieldValue(7, craftsMgtTools.BoolToString(value)); }
		}
		public string core_DrkNull
		{
			get { return getFieldValue(7);}
			set { setFieldValue(7, value); }
		}


		/// <summary>
		/// Spalte KtoUSt.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoUSt
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(8), false );}
			// Account columns are all normalized to width 8, matching their A8 format.
			set { setFieldValue(8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoUSt
		{
			get { return getFieldValue(8);}
			set { setFieldValue(8, value); }
		}


		/// <summary>
		/// Spalte KtoMat.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoMat
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(9), false );}
			set { setFieldValue(9, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoMat
		{
			get { return getFieldValue(9);}
			set { setFieldValue(9, value); }
		}


		/// <summary>
		/// Spalte KtoLohn.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoLohn
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(10), false );}
			set { setFieldValue(10, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoLohn
		{
			get { return getFieldValue(10);}
			set { setFieldValue(10, value); }
		}


		/// <summary>
		/// Spalte KtoFremd.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoFremd
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(11), false );}
			set { setFieldValue(11, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoFremd
		{
			get { return getFieldValue(11);}
			set { setFieldValue(11, value); }
		}


		/// <summary>
		/// Spalte KtoRab.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoRab
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(12), false );}
			set { setFieldValue(12, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoRab
		{
			get { return getFieldValue(12);}
			set { setFieldValue(12, value); }
		}


		/// <summary>
		/// Spalte KtoSonst.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoSonst
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(13), false );}
			set { setFieldValue(13, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoSonst
		{
			get { return getFieldValue(13);}
			set { setFieldValue(13, value); }
		}


		/// <summary>
		/// Spalte KtoAbzug.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoAbzug
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(14), false );}
			set { setFieldValue(14, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoAbzug
		{
			get { return getFieldValue(14);}
			set { setFieldValue(14, value); }
		}


		/// <summary>
		/// Spalte KtoTeilr.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoTeilr
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(15), false );}
			set { setFieldValue(15, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoTeilr
		{
			get { return getFieldValue(15);}
			set { setFieldValue(15, value); }
		}


		/// <summary>
		/// Spalte KtoAnzah.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoAnzah
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(16), false );}
			set { setFieldValue(16, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoAnzah
		{
			get { return getFieldValue(16);}
			set { setFieldValue(16, value); }
		}


		/// <summary>
		/// Spalte MWStKateg.
		/// Format: A3 /UTF-8
		/// </summary>
		public string m_MWStKateg
		{
			// Width 3, the same as KzMwst.
			get { return craftsMgtTools.csvDecode( getFieldValue(17), false );}
			set { setFieldValue(17, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 3) )); }
		}
		public string core_MWStKateg
		{
			get { return getFieldValue(17);}
			set { setFieldValue(17, value); }
		}


		/// <summary>
		/// Spalte SchlTRDat.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_SchlTRDat
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(18), false );}
			set { setFieldValue(18, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_SchlTRDat
		{
			get { return getFieldValue(18);}
			set { setFieldValue(18, value); }
		}


		/// <summary>
		/// Spalte KtoTRUSt.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoTRUSt
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(19), false );}
			set { setFieldValue(19, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoTRUSt
		{
			get { return getFieldValue(19);}
			set { setFieldValue(19, value); }
		}


		/// <summary>
		/// Spalte SchlAZDat.
		/// Format: A10 /UTF-8
		/// </summary>
		public string m_SchlAZDat
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(20), false );}
			set { setFieldValue(20, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 10) )); }
		}
		public string core_SchlAZDat
		{
			get { return getFieldValue(20);}
			set { setFieldValue(20, value); }
		}


		/// <summary>
		/// Spalte KtoAZUSt.
		/// Format: A8 /UTF-8
		/// </summary>
		public string m_KtoAZUSt
		{
			get { return craftsMgtTools.csvDecode( getFieldValue(21), false );}
			set { setFieldValue(21, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 8) )); }
		}
		public string core_KtoAZUSt
		{
			get { return getFieldValue(21);}
			set { setFieldValue(21, value); }
		}


		/// <summary>
		/// Spalte KzDebSoll.
		/// Format: L1 *
		/// </summary>
		public bool m_KzDebSoll
		{
			// Last column, index 22, matching the last name in the Attach list.
			get { return craftsMgtTools.StringToBool( getFieldValue(22));}
			set { setFieldValue(22, craftsMgtTools.BoolToString(value)); }
		}
		public string core_KzDebSoll
		{
			get { return getFieldValue(22);}
			set { setFieldValue(22, value); }
		}

	}// CMwstKennzeichen_Csv

}// craftsMgt.Database
