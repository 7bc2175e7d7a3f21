/*
 * Maps one semicolon-separated payment row onto typed properties. The constructor hands
 * SqlCsvResult 17 column names, and each property reads or writes one column by position. RecId is
 * at 0, and positions 1 to 16 match those CZahlOp uses for the same field names. Every column
 * except RecId has two properties over the same stored text. The m_ property converts through
 * craftsMgtTools helpers, and the core_ property passes the text through unchanged.
 */
#region System

using craftsMgt.CsvObjects;

#endregion System

namespace craftsMgt.Database
{
	public class CZahlOp_Csv : SqlCsvResult
	{
		public CZahlOp_Csv():base()
		{
			// A column's position is its name's place in this list: BelArt is 1, and PrjNr, the
			// 17th name, is 16. Reordering names shifts every later property index, and the
			// properties must be changed to match.
			Attach("RecId;BelArt;BelNr;BuchNr;Datum;Betrag;Waehrung;Kurs;Ausgl;BuchText;FibuKtoVon;FibuKtoAuf;BankKtoVon;BankKtoAuf;BLZVon;BLZAuf;PrjNr");
		}

		/// <summary>
		/// Written with int.ToString, not IntToString as m_Ausgl uses.
		/// </summary>
		public int RecId
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{
				setFieldValue(0, value.ToString());
			}
		
		}

		public string m_BelArt
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(1), false);
			}
			set
			{
				setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}

		/// <summary>
		/// Bypasses NormalizeString and csvEncode on write. Text set here must already be in stored
		/// form, because m_BelArt still applies csvDecode when reading it.
		/// </summary>
		public string core_BelArt
		{
			get
			{
				return getFieldValue(1);
			}
			set
			{
				setFieldValue(1, value);
			}
		}

		public string m_BelNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(2), false);
			}
			set
			{
				setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_BelNr
		{
			get
			{
				return getFieldValue(2);
			}
			set
			{
				setFieldValue(2, value);
			}
		}

		public string m_BuchNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(3), false);
			}
			set
			{
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_BuchNr
		{
			get
			{
				return getFieldValue(3);
			}
			set
			{
				setFieldValue(3, value);
			}
		}

		/// <summary>
		/// Unlike the date columns of CZahlBelege_Csv, Datum is handled as plain text:
		/// NormalizeString with 10 and csvEncode on write, and csvDecode on read. There is no
		/// DateStr_ODBC step.
		/// </summary>
		public string m_Datum
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(4), false);
			}
			set
			{
				setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
			}
		}

		public string core_Datum
		{
			get
			{
				return getFieldValue(4);
			}
			set
			{
				setFieldValue(4, value);
			}
		}

		/// <summary>
		/// Stored as DoubleToCoreString_EN text and parsed back with StringToDouble; core_Betrag
		/// returns that stored text unparsed.
		/// </summary>
		public double m_Betrag
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(5));
			}
			set
			{
				setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_Betrag
		{
			get
			{
				return getFieldValue(5);
			}
			set
			{
				setFieldValue(5, value);
			}
		}

		public string m_Waehrung
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(6), false);
			}
			set
			{
				setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}

		public string core_Waehrung
		{
			get
			{
				return getFieldValue(6);
			}
			set
			{
				setFieldValue(6, value);
			}
		}

		public double m_Kurs
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(7));
			}
			set
			{
				setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_Kurs
		{
			get
			{
				return getFieldValue(7);
			}
			set
			{
				setFieldValue(7, value);
			}
		}

		/// <summary>
		/// Uses IntToString on write and StringToInt on read, while CZahlOp reads the same field at
		/// position 8 by unboxing an int.
		/// </summary>
		public int m_Ausgl
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(8));
			}
			set
			{
				setFieldValue(8, craftsMgtTools.IntToString(value));
			}
		}

		public string core_Ausgl
		{
			get
			{
				return getFieldValue(8);
			}
			set
			{
				setFieldValue(8, value);
			}
		}

		/// <summary>
		/// NormalizeString gets 100 here, the largest argument in this class; the other string
		/// setters pass 2, 6, 8, 10 or 20.
		/// </summary>
		public string m_BuchText
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(9), false);
			}
			set
			{
				setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 100)));
			}
		}

		public string core_BuchText
		{
			get
			{
				return getFieldValue(9);
			}
			set
			{
				setFieldValue(9, value);
			}
		}

		public string m_FibuKtoVon
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(10), false);
			}
			set
			{
				setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_FibuKtoVon
		{
			get
			{
				return getFieldValue(10);
			}
			set
			{
				setFieldValue(10, value);
			}
		}

		public string m_FibuKtoAuf
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(11), false);
			}
			set
			{
				setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_FibuKtoAuf
		{
			get
			{
				return getFieldValue(11);
			}
			set
			{
				setFieldValue(11, value);
			}
		}

		public string m_BankKtoVon
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(12), false);
			}
			set
			{
				setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}

		public string core_BankKtoVon
		{
			get
			{
				return getFieldValue(12);
			}
			set
			{
				setFieldValue(12, value);
			}
		}

		public string m_BankKtoAuf
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(13), false);
			}
			set
			{
				setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}

		public string core_BankKtoAuf
		{
			get
			{
				return getFieldValue(13);
			}
			set
			{
				setFieldValue(13, value);
			}
		}

		public string m_BLZVon
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(14), false);
			}
			set
			{
				setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_BLZVon
		{
			get
			{
				return getFieldValue(14);
			}
			set
			{
				setFieldValue(14, value);
			}
		}

		public string m_BLZAuf
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(15), false);
			}
			set
			{
				setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_BLZAuf
		{
			get
			{
				return getFieldValue(15);
			}
			set
			{
				setFieldValue(15, value);
			}
		}

		/// <summary>
		/// This is the last position, 16, so a column appended after PrjNr in the Attach list would
		/// take position 17.
		/// </summary>
		public string m_PrjNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(16), false);
			}
			set
			{
				setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_PrjNr
		{
			get
			{
				return getFieldValue(16);
			}
			set
			{
				setFieldValue(16, value);
			}
		}

	}
}
