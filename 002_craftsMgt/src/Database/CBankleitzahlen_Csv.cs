namespace craftsMgt.Database
{
	/// <summary>
	/// Text CSV-Datenobjekt für die Tabelle "Bankleitzahlen"
	/// </summary>
	public class CBankleitzahlen_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CBankleitzahlen_Csv()
		{
			// Column order fixes every index below: RecId 0, BLZ 1, Bankname 2, SWIFT_BIC 3,
			// Bankbez 4, Plz 5, Ort 6, KzPz 7, Pan 8. It must stay aligned with the record wrapper
			// CBankleitzahlen, which uses the same indexes.
			Attach("RecId;BLZ;Bankname;SWIFT_BIC;Bankbez;Plz;Ort;KzPz;Pan");
		}

		/// <summary>
		/// Zugriff auf den künstlichen Schlüssel
		/// </summary>
		public int 	RecId
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{
				setFieldValue(0,value.ToString());
			}
		}	

		/// <summary>
		/// Zugriff auf das Feld BLZ
		/// </summary>
		public string m_BLZ
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(1),false); }
			// BLZ is kept as text limited to 8 characters, not as a number, so leading zeros
			// survive a round trip.
			set { setFieldValue(1,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8))); }
		}

		/// <summary>
		/// Zugriff auf das Feld BLZ als String
		/// </summary>
		public string core_BLZ
		{
			// Raw access bypasses both csvEncode and the 8 character limit.
			get { return getFieldValue(1); }
			set { setFieldValue(1,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Bankname
		/// </summary>
		public string m_Bankname
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(2),false); }
			set { setFieldValue(2,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Bankname als String
		/// </summary>
		public string core_Bankname
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld SWIFT_BIC
		/// </summary>
		public string m_SWIFT_BIC
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(3),false); }
			// SWIFT_BIC keeps at most 11 characters, the full length of a BIC with branch code.
			set { setFieldValue(3,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,11))); }
		}

		/// <summary>
		/// Zugriff auf das Feld SWIFT_BIC als String
		/// </summary>
		public string core_SWIFT_BIC
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Bankbez
		/// </summary>
		public string m_Bankbez
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(4),false); }
			// Bankbez allows 60 characters, twice the width of Bankname.
			set { setFieldValue(4,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,60))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Bankbez als String
		/// </summary>
		public string core_Bankbez
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Plz
		/// </summary>
		public string m_Plz
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(5),false); }
			// Plz is cut to 5 characters on write through this setter.
			set { setFieldValue(5,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,5))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Plz als String
		/// </summary>
		public string core_Plz
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Ort
		/// </summary>
		public string m_Ort
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(6),false); }
			set { setFieldValue(6,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,35))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Ort als String
		/// </summary>
		public string core_Ort
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld KzPz
		/// </summary>
		public string m_KzPz
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(7),false); }
			// KzPz and Pan (index 8) keep at most 2 and 5 characters respectively.
			set { setFieldValue(7,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,2))); }
		}

		/// <summary>
		/// Zugriff auf das Feld KzPz als String
		/// </summary>
		public string core_KzPz
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7,value); }
		}

		/// <summary>
		/// Zugriff auf das Feld Pan
		/// </summary>
		public string m_Pan
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(8),false); }
			set { setFieldValue(8,craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,5))); }
		}

		/// <summary>
		/// Zugriff auf das Feld Pan als String
		/// </summary>
		public string core_Pan
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8,value); }
		}
	} // public class CBankleitzahlen_Csv	
}
