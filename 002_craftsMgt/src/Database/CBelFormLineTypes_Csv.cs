namespace craftsMgt.Database
{
	/// <summary>
	/// Text CSV-Datenobjekt für die Tabelle "BelFormLineTypes"
	/// </summary>
	public class CBelFormLineTypes_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CBelFormLineTypes_Csv()
		{
			// Column order here fixes every index used below: RecId is 0, FormNr 1 and so on up to
			// TypGruppe 18. Inserting or reordering a name shifts all later indexes, so every
			// accessor must be renumbered with it.
			Attach("RecId;FormNr;PageId;ZeilenTyp;SubTyp;LfdNr;Field0;Field1;Field2;Field3;Field4;Field5;Field6;Field7;Field8;Field9;PosRef;Uebertrag;TypGruppe");
		}

		/// <summary>
		/// Zugriff auf den künstlichen Schlüssel
		/// </summary>
		public int 	RecId
		{
			get
			{
				// RecId goes through StringToInt on read but plain ToString on write, unlike the
				// other integer fields which use IntToString.
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{
				setFieldValue(0,value.ToString());
			}
		}	

		/// <summary>
		/// Zugriff auf das Feld FormNr
		/// </summary>
		public int m_FormNr
		{
			// The m_ accessors convert between typed values and the stored text; the core_
			// accessors below read and write the same column as raw text with no conversion.
			get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
			set { setFieldValue(1,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld FormNr als String
		/// </summary>
		public string core_FormNr
		{
			// The raw accessor skips csvEncode and the length limit, so a value written here is
			// stored exactly as given and may exceed the width enforced by the typed setter.
			get { return getFieldValue(1); }
			set { setFieldValue(1,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld PageId
		/// </summary>
		public int m_PageId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
			set { setFieldValue(2,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld PageId als String
		/// </summary>
		public string core_PageId
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld ZeilenTyp
		/// </summary>
		public string m_ZeilenTyp
		{
			// Reading decodes with the second argument false; writing encodes after
			// NormalizeString, so a round trip through m_ZeilenTyp returns the text cut to at most
			// 20 characters.
			get { return craftsMgtTools.csvDecode(getFieldValue(3),false); }
			// NormalizeString runs before csvEncode, so the limit of 20 applies to the plain text
			// and the encoded form stored in the row may be longer than 20 characters.
			set { setFieldValue(3,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,20))); }
		}

		/// <summary>
		/// Zugriff auf das Feld ZeilenTyp als String
		/// </summary>
		public string core_ZeilenTyp
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld SubTyp
		/// </summary>
		public int m_SubTyp
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(4)); }
			set { setFieldValue(4,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld SubTyp als String
		/// </summary>
		public string core_SubTyp
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld LfdNr
		/// </summary>
		public int m_LfdNr
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(5)); }
			set { setFieldValue(5,craftsMgtTools.IntToString(value)); }
		}

		/// <summary>
		/// Zugriff auf das Feld LfdNr als String
		/// </summary>
		public string core_LfdNr
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field0
		/// </summary>
		public string m_Field0
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }
			// Field0 through Field9 (columns 6 to 15) all share a limit of 14 characters; a change
			// to one width does not carry over to the others.
			set { setFieldValue(6,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field0 als String
		/// </summary>
		public string core_Field0
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field1
		/// </summary>
		public string m_Field1
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(7),false); }
			set { setFieldValue(7,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field1 als String
		/// </summary>
		public string core_Field1
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field2
		/// </summary>
		public string m_Field2
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(8),false); }
			set { setFieldValue(8,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field2 als String
		/// </summary>
		public string core_Field2
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field3
		/// </summary>
		public string m_Field3
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(9),false); }
			set { setFieldValue(9,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field3 als String
		/// </summary>
		public string core_Field3
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field4
		/// </summary>
		public string m_Field4
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(10),false); }
			set { setFieldValue(10,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field4 als String
		/// </summary>
		public string core_Field4
		{
			get { return getFieldValue(10); }
			set { setFieldValue(10,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field5
		/// </summary>
		public string m_Field5
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(11),false); }
			set { setFieldValue(11,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field5 als String
		/// </summary>
		public string core_Field5
		{
			get { return getFieldValue(11); }
			set { setFieldValue(11,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field6
		/// </summary>
		public string m_Field6
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(12),false); }
			set { setFieldValue(12,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field6 als String
		/// </summary>
		public string core_Field6
		{
			get { return getFieldValue(12); }
			set { setFieldValue(12,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field7
		/// </summary>
		public string m_Field7
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(13),false); }
			set { setFieldValue(13,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field7 als String
		/// </summary>
		public string core_Field7
		{
			get { return getFieldValue(13); }
			set { setFieldValue(13,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field8
		/// </summary>
		public string m_Field8
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(14),false); }
			set { setFieldValue(14,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field8 als String
		/// </summary>
		public string core_Field8
		{
			get { return getFieldValue(14); }
			set { setFieldValue(14,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field9
		/// </summary>
		public string m_Field9
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(15),false); }
			set { setFieldValue(15,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Field9 als String
		/// </summary>
		public string core_Field9
		{
			get { return getFieldValue(15); }
			set { setFieldValue(15,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld PosRef
		/// </summary>
		public string m_PosRef
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(16),false); }
			// PosRef is limited to 6 characters, narrower than the neighbouring text fields.
			set { setFieldValue(16,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,6))); }
		}

		/// <summary>
		/// Zugriff auf das Feld PosRef als String
		/// </summary>
		public string core_PosRef
		{
			get { return getFieldValue(16); }
			set { setFieldValue(16,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Uebertrag
		/// </summary>
		public string m_Uebertrag
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(17),false); }
			// Uebertrag is a text column limited to 14 characters like Field0 to Field9, not an
			// integer column.
			set { setFieldValue(17,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,14))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Uebertrag als String
		/// </summary>
		public string core_Uebertrag
		{
			get { return getFieldValue(17); }
			set { setFieldValue(17,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld TypGruppe
		/// </summary>
		public string m_TypGruppe
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(18),false); }
			// TypGruppe keeps at most 2 characters; longer input is cut on write through this
			// setter only.
			set { setFieldValue(18,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}

		/// <summary>
		/// Zugriff auf das Feld TypGruppe als String
		/// </summary>
		public string core_TypGruppe
		{
			get { return getFieldValue(18); }
			set { setFieldValue(18,value); }
		}
	} // public class CBelFormLineTypes_Csv	
}
