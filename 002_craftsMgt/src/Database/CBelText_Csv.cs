/*
 * Maps one semicolon-separated result row onto named properties by column position. Attach
 * receives the twelve column names, and each property reads or writes the string at its name's
 * position, RecId at 0 through Daten at 11. The m_ properties convert values: text is passed
 * through NormalizeString with a fixed length and csvEncode on write, and csvDecode on read. Flags
 * and counts go through the bool and int helpers. The core_ properties store and return the raw
 * column text.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CBelText_Csv : SqlCsvResult
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CBelText_Csv()
		{
			// Column order here defines every index below. Adding or moving a name means
			// renumbering all later properties.
			Attach("RecId;PrjNr;BelArt;BelNr;TextArt;RefKey;LfdNr;Abschluss;SoftBreak;LineFeeds;CntChar;Daten");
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
				// Formats with ToString, while m_LineFeeds and m_CntChar use IntToString. Reading
				// uses StringToInt for all three.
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
				// Passes length 8 to NormalizeString before encoding. Per column, the lengths are
				// BelArt 2, BelNr 8, TextArt 1, RefKey 6, LfdNr 6 and Daten 55.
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
				// Stores the string untouched. Reading through m_PrjNr still decodes it, so the
				// value set here should already be encoded.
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
		/// TextArt
		/// </summary>
		public string m_TextArt
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(4),false);
			}
			set
			{
				// Length 1 is the smallest width passed to NormalizeString in this class.
				setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));
			}
		}
		/// <summary>
		/// TextArt
		/// </summary>
		public string core_TextArt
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
		/// RefKey
		/// </summary>
		public string m_RefKey
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(5),false);
			}
			set
			{
				setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}
		/// <summary>
		/// RefKey
		/// </summary>
		public string core_RefKey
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
		/// LfdNr
		/// </summary>
		public string m_LfdNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(6),false);
			}
			set
			{
				setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}
		/// <summary>
		/// LfdNr
		/// </summary>
		public string core_LfdNr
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
		/// Abschluss
		/// </summary>
		public bool m_Abschluss
		{
			get
			{
				// Parsed with StringToBool from the stored text, and written back with
				// BoolToString, the same pairing as SoftBreak.
				return craftsMgtTools.StringToBool(getFieldValue(7));
			}
			set
			{
				setFieldValue(7, craftsMgtTools.BoolToString(value));
			}
		}
		/// <summary>
		/// Abschluss
		/// </summary>
		public string core_Abschluss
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
		/// SoftBreak
		/// </summary>
		public bool m_SoftBreak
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
		/// SoftBreak
		/// </summary>
		public string core_SoftBreak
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
		/// LineFeeds
		/// </summary>
		public int m_LineFeeds
		{
			get
			{
				// Converted with StringToInt on read and IntToString on write, so the column
				// always holds text.
				return craftsMgtTools.StringToInt(getFieldValue(9));
			}
			set
			{
				setFieldValue(9, craftsMgtTools.IntToString(value));
			}
		}
		/// <summary>
		/// LineFeeds
		/// </summary>
		public string core_LineFeeds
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
		/// <summary>
		/// CntChar
		/// </summary>
		public int m_CntChar
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(10));
			}
			set
			{
				setFieldValue(10, craftsMgtTools.IntToString(value));
			}
		}
		/// <summary>
		/// CntChar
		/// </summary>
		public string core_CntChar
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
		/// <summary>
		/// Daten
		/// </summary>
		public string m_Daten
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(11),false);
			}
			set
			{
				// Daten uses length 55, the widest text column in this class.
				setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 55)));
			}
		}
		/// <summary>
		/// Daten
		/// </summary>
		public string core_Daten
		{
			get
			{
				return getFieldValue(11);
			}
			set
			{
				// Raw write with no normalising or encoding. The m_Daten path applies both.
				setFieldValue(11, value);
			}
		}

	}
}
