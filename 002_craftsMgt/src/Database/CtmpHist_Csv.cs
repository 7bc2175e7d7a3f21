/*
 * Describes one CSV row of sixteen columns on top of SqlCsvResult, from RecId at index 0 to Ktxt1
 * at index 15. The constructor attaches the column list, and every property then reads or writes
 * one column by its index through getFieldValue and setFieldValue. Each text column has an m_
 * property that decodes on read and normalizes, then encodes, on write. Each text column also has
 * a core_ property that moves the stored text unchanged. Numeric columns convert between double
 * and text instead.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CtmpHist_Csv : SqlCsvResult
	{
		#region Constructor
		public CtmpHist_Csv()
		{


		// Positions in this semicolon list are the indexes the properties use: RecId is 0, KdNr 1,
		// Ktxt1 15. Inserting or reordering a name shifts every index below. Indexes 1 to 15 name
		// the same fields in the same order as the typed properties of CtmpHist.
		Attach("RecId;KdNr;Jahr;Monat;Tag;BelArt;BelNr;AbsMenge;Me;Waehrung;EPMat;EPMatEuro;EPLohn;EPLohnEuro;ArtNr;Ktxt1");
		}
		#endregion

		#region Properties

		public int RecId
		{
			get
			{
				// Read through craftsMgtTools.StringToInt and written with int.ToString, with no
				// csvEncode step.
				return craftsMgtTools.StringToInt(getFieldValue(0));
			}
			set
			{
				setFieldValue(0, value.ToString());
			}
		}
		public string m_KdNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(1), false);
			}
			set
			{
				// NormalizeString receives the plain value with length 15 before csvEncode runs,
				// so that length applies to the unencoded text, not to what ends up stored in the
				// column.
				setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}
		public string core_KdNr
		{
			get
			{
				// Raw access with no csvDecode, csvEncode or NormalizeString. A value set here
				// therefore has to be in the encoded form that the m_KdNr getter decodes.
				return getFieldValue(1);
			}
			set
			{
				setFieldValue(1, value);
			}
		}
		public string m_Jahr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(2), false);
			}
			set
			{
				// The length argument differs per column: 4 here, 2 for Monat, Tag and BelArt, and
				// 8 for BelNr.
				setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));
			}
		}
		public string core_Jahr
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
		public string m_Monat
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(3), false);
			}
			set
			{
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
		public string core_Monat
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
		public string m_Tag
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(4), false);
			}
			set
			{
				setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
		public string core_Tag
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
		public string m_BelArt
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(5), false);
			}
			set
			{
				setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
		public string core_BelArt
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
		public string m_BelNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(6), false);
			}
			set
			{
				setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		public string core_BelNr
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
		public double m_AbsMenge
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(7));
			}
			set
			{
				// Numeric column: written by DoubleToCoreString_EN and read back by
				// StringToDouble, with no csvEncode/csvDecode step; core_AbsMenge exposes that
				// exact text.
				setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_AbsMenge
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
		public string m_Me
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(8), false);
			}
			set
			{
				// Me and Waehrung both pass length 6 to NormalizeString.
				setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}
		public string core_Me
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
		public string m_Waehrung
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(9), false);
			}
			set
			{
				setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}
		public string core_Waehrung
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
		public double m_EPMat
		{
			get
			{
				// Columns 10 to 13 follow the numeric pattern of AbsMenge.
				return craftsMgtTools.StringToDouble(getFieldValue(10));
			}
			set
			{
				setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EPMat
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
		public double m_EPMatEuro
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(11));
			}
			set
			{
				setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EPMatEuro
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
		public double m_EPLohn
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(12));
			}
			set
			{
				setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EPLohn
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
		public double m_EPLohnEuro
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(13));
			}
			set
			{
				setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
		public string core_EPLohnEuro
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
		public string m_ArtNr
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(14), false);
			}
			set
			{
				// ArtNr passes length 20. Ktxt1, the last column at index 15, passes 42.
				setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
		public string core_ArtNr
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
		public string m_Ktxt1
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(15), false);
			}
			set
			{
				setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
			}
		}
		public string core_Ktxt1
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

		#endregion


	}
}
