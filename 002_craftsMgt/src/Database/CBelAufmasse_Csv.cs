/*
 * Maps one row of a semicolon-separated result onto named properties by column position. The
 * constructor passes the column list to Attach, and each property reads or writes the string at
 * the position of its name in that list, RecId at 0 through Statistik at 8. The m_ properties
 * convert the value: text is normalised with a fixed length and CSV-encoded on write and decoded
 * on read, while numbers, flags and the date go through craftsMgtTools helpers. The core_
 * properties move the stored string as it is.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CBelAufmasse_Csv : SqlCsvResult
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CBelAufmasse_Csv()
		{
			// This order fixes the indices used below. Inserting or moving a name shifts every
			// later column, so the index literals in the properties must change with it.
			Attach("RecId;PrjNr;BelArt;BelNr;AmNr;Datum;Abgenommen;Bez1;Statistik");
		}
		/// <summary>
		/// RecId
		/// </summary>
		public int RecId
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{
				// Formats with ToString directly, not with the IntToString helper that m_AmNr
				// uses.
				setFieldValue(0, value.ToString());
			}
		}
		/// <summary>
		/// PrjNr
		/// </summary>
		public string m_PrjNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(1),false);
			}
			set
			{
				// Passes length 8 to NormalizeString before encoding. The other text columns pass
				// 2 for BelArt, 8 for BelNr and 60 for Bez1.
				setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		/// <summary>
		/// PrjNr
		/// </summary>
		public string core_PrjNr
		{
			get
			{
				return getFieldValue(1);
			}
			set
			{
				// Stored verbatim. Reading it back through m_PrjNr still runs csvDecode, so text
				// set here should already be in encoded form.
				setFieldValue(1, value);
			}
		}
		/// <summary>
		/// BelArt
		/// </summary>
		public string m_BelArt
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(2),false);
			}
			set
			{
				setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
		/// <summary>
		/// BelArt
		/// </summary>
		public string core_BelArt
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
		/// <summary>
		/// BelNr
		/// </summary>
		public string m_BelNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(3),false);
			}
			set
			{
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		/// <summary>
		/// BelNr
		/// </summary>
		public string core_BelNr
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
		/// AmNr
		/// </summary>
		public int m_AmNr
		{
			get
			{
				// StringToInt is applied to the raw column text, so this and core_AmNr share one
				// stored string.
				return craftsMgtTools.StringToInt(getFieldValue(4));
			}
			set
			{
				setFieldValue(4, craftsMgtTools.IntToString(value));
			}
		}
		/// <summary>
		/// AmNr
		/// </summary>
		public string core_AmNr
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
		/// Datum
		/// </summary>
		public string m_Datum
		{
			get
			{
				// Uses the same DateStr_ODBC helper in both directions, so a date set here comes
				// back through the same conversion.
				return craftsMgtTools.DateStr_ODBC(getFieldValue(5));
			}
			set
			{
				setFieldValue(5, craftsMgtTools.DateStr_ODBC(value));
			}
		}
		/// <summary>
		/// Datum
		/// </summary>
		public string core_Datum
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
		/// <summary>
		/// Abgenommen
		/// </summary>
		public bool m_Abgenommen
		{
			get
			{
				// Flags are stored as text produced by BoolToString and parsed back with
				// StringToBool, as with Statistik at index 8.
				return craftsMgtTools.StringToBool(getFieldValue(6));
			}
			set
			{
				setFieldValue(6, craftsMgtTools.BoolToString(value));
			}
		}
		/// <summary>
		/// Abgenommen
		/// </summary>
		public string core_Abgenommen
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
		/// <summary>
		/// Bez1
		/// </summary>
		public string m_Bez1
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(7),false);
			}
			set
			{
				setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 60)));
			}
		}
		/// <summary>
		/// Bez1
		/// </summary>
		public string core_Bez1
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
		/// Statistik
		/// </summary>
		public bool m_Statistik
		{
			get
			{
				return craftsMgtTools.StringToBool(getFieldValue(8));
			}
			set
			{
				setFieldValue(8, craftsMgtTools.BoolToString(value));
			}
		}
		/// <summary>
		/// Statistik
		/// </summary>
		public string core_Statistik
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

	}
}
