/*
 * Reads and writes one CSV row of fifteen semicolon-separated columns: RecId followed by the
 * fourteen document fields. Each property addresses its column by its position in the Attach list.
 * RecId converts between text and int. Each m_ property decodes the stored cell on read, and on
 * write normalizes to the column's width and then encodes; the matching core_ property reads and
 * writes the cell text untouched. When both are used on one column, core_ sees encoded text, and
 * anything set through core_ skips normalization.
 */
using craftsMgt.CsvObjects;
using craftsMgt;

namespace craftsMgt.Database
{
	public class COLE_Dokumente_Csv : SqlCsvResult
	{
		public COLE_Dokumente_Csv() : base()
		{
			// Positions follow this list, RecId at 0 through MatchCode at 14, so each document
			// field sits at the same position as in the database record wrapper for the same
			// names.
			Attach("RecId;IDENT;DestNr;ProjektNr;BelegArt;BelegNr;DocName;Descrip;DocTyp;DatumAn;AnlageVon;LEditDat;LEditTime;LEditVon;MatchCode");
		}

		public int RecId
		{
			get
			{
				// The cell text goes through StringToInt, so what an empty or non-numeric RecId
				// yields is decided there.
				return craftsMgtTools.StringToInt(this.getFieldValue(0));
			}
			set
			{
			   // Writes the integer's ToString form; for example, 42 is stored as the cell text
			   // "42".
			   this.setFieldValue(0, value.ToString());
			}
		}
		// IDENT
		public string m_IDENT
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(1), false);
			}
			set
			{
				// Normalizes with width 15, then encodes; DestNr, AnlageVon, LEditVon and
				// MatchCode use the same width.
				this.setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}
		/// <summary>
		/// Raw access for when the caller already holds encoded cell text; values written here are
		/// neither normalized nor encoded.
		/// </summary>
		public string core_IDENT
		{
			get
			{
				return this.getFieldValue(1);
			}
			set
			{
			   this.setFieldValue(1, value);
			}
		}
		// DestNr
		public string m_DestNr
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(2), false);
			}
			set
			{
				this.setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}
		public string core_DestNr
		{
			get
			{
				return this.getFieldValue(2);
			}
			set
			{
			   this.setFieldValue(2, value);
			}
		}
		// ProjektNr
		public string m_ProjektNr
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(3), false);
			}
			set
			{
				this.setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		public string core_ProjektNr
		{
			get
			{
				return this.getFieldValue(3);
			}
			set
			{
			   this.setFieldValue(3, value);
			}
		}
		// BelegArt
		public string m_BelegArt
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(4), false);
			}
			set
			{
				// BelegArt and DocTyp are the narrowest columns, normalized with width 2.
				this.setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
		public string core_BelegArt
		{
			get
			{
				return this.getFieldValue(4);
			}
			set
			{
			   this.setFieldValue(4, value);
			}
		}
		// BelegNr
		public string m_BelegNr
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(5), false);
			}
			set
			{
				this.setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		public string core_BelegNr
		{
			get
			{
				return this.getFieldValue(5);
			}
			set
			{
			   this.setFieldValue(5, value);
			}
		}
		// DocName
		public string m_DocName
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(6), false);
			}
			set
			{
				// DocName and Descrip share width 255.
				this.setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 255)));
			}
		}
		public string core_DocName
		{
			get
			{
				return this.getFieldValue(6);
			}
			set
			{
			   this.setFieldValue(6, value);
			}
		}
		// Descrip
		public string m_Descrip
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(7), false);
			}
			set
			{
				this.setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 255)));
			}
		}
		public string core_Descrip
		{
			get
			{
				return this.getFieldValue(7);
			}
			set
			{
			   this.setFieldValue(7, value);
			}
		}
		// DocTyp
		public string m_DocTyp
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(8), false);
			}
			set
			{
				this.setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
		public string core_DocTyp
		{
			get
			{
				return this.getFieldValue(8);
			}
			set
			{
			   this.setFieldValue(8, value);
			}
		}
		// DatumAn
		public string m_DatumAn
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(9), false);
			}
			set
			{
				// The date columns DatumAn and LEditDat use width 10; LEditTime uses 8.
				this.setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
			}
		}
		public string core_DatumAn
		{
			get
			{
				return this.getFieldValue(9);
			}
			set
			{
			   this.setFieldValue(9, value);
			}
		}
		// AnlageVon
		public string m_AnlageVon
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(10), false);
			}
			set
			{
				this.setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}
		public string core_AnlageVon
		{
			get
			{
				return this.getFieldValue(10);
			}
			set
			{
			   this.setFieldValue(10, value);
			}
		}
		// LEditDat
		public string m_LEditDat
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(11), false);
			}
			set
			{
				this.setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
			}
		}
		public string core_LEditDat
		{
			get
			{
				return this.getFieldValue(11);
			}
			set
			{
			   this.setFieldValue(11, value);
			}
		}
		// LEditTime
		public string m_LEditTime
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(12), false);
			}
			set
			{
				this.setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}
		public string core_LEditTime
		{
			get
			{
				return this.getFieldValue(12);
			}
			set
			{
			   this.setFieldValue(12, value);
			}
		}
		// LEditVon
		public string m_LEditVon
		{
			get
			{
				return craftsMgtTools.csvDecode(this.getFieldValue(13), false);
			}
			set
			{
				this.setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}
		public string core_LEditVon
		{
			get
			{
				return this.getFieldValue(13);
			}
			set
			{
			   this.setFieldValue(13, value);
			}
		}
		// MatchCode
		public string m_MatchCode
		{
			get
			{
				// Every m_ getter in this class passes false as csvDecode's second argument.
				return craftsMgtTools.csvDecode(this.getFieldValue(14), false);
			}
			set
			{
				this.setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}
		public string core_MatchCode
		{
			get
			{
				return this.getFieldValue(14);
			}
			set
			{
			   this.setFieldValue(14, value);
			}
		}

	}
}
