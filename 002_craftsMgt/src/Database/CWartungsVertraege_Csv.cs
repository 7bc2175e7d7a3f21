/*
 * Maps one CSV line of WartungsVertraege columns onto typed properties, keeping the line's text in
 * the SqlCsvResult base class through getFieldValue and setFieldValue. The constructor passes
 * Attach a list of 29 semicolon-separated names, and the property indexes follow that order: RecId
 * at 0, then the table fields at 1 to 28, the same indexes the database wrapper uses. Each column
 * has an m_ property that converts between the typed value and the stored text with craftsMgtTools
 * helpers. Each table column also has a core_ property that reads or writes the stored text
 * unchanged.
 */
using System;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
/*
 * Class:             CWartungsVertraege_Csv
 * File Name:         CWartungsVertraege_Csv.cs
 * Description:       Class wrapper for CSV Line Import/Export of table StcCsvWartungsVertraege
 * Created On:        03.08.2016 19:50
 * CPP Generator:     saCPPGenerator V1.5 Build 2007-02-06
 */	
    public class CWartungsVertraege_Csv : SqlCsvResult
	{
		/// <summary>
		/// The indexes below are tied to the order of this list. For example, inserting a name
		/// after Nr would shift Beginn to position 4 while m_Beginn still reads position 3.
		/// </summary>
		public CWartungsVertraege_Csv()
		{
			this.Attach("RecId;Ident;Nr;Beginn;Ende;Summe;Aktiv;KdNr;VertrArt;Artnr;Menge;Einheit;VkLohn;VkMat;PreisJe;EP;Ktxt;VerlAm;VerlUm;VerlUnit;SerienNr;Freigabe;AbrPeriode;AbrUnit;AbgerBis;RechnAn;VertrDatum;PrPeriode;RabattVH");

		}

		/// <summary>
		/// RecId appears only in the CSV, not among the database wrapper's fields. Its setter
		/// formats with int.ToString, while the other int columns use IntToString, and it has no
		/// core_ counterpart.
		/// </summary>
		public int RecId
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(0));  }

			set { this.setFieldValue(0, value.ToString()); }
		}

		/// <summary>
		/// Parsed with StringToInt on read and formatted with IntToString on write. core_Ident
		/// exposes the same position as raw text, so it can be copied without a round trip through
		/// int.
		/// </summary>
		public int m_Ident
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(1));  }

			set { this.setFieldValue(1, craftsMgtTools.IntToString(value)); }
		}

		public String core_Ident
		{
			get { return this.getFieldValue(1); }

			set { this.setFieldValue(1, value); }
		}

		/// <summary>
		/// On write, text columns go through NormalizeString with a per-column argument, here 20,
		/// and then csvEncode. On read they go through csvDecode with false. core_Nr skips both
		/// steps, so text written there is stored without encoding.
		/// </summary>
		public string m_Nr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(2), false);  }

			set { this.setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}

		public String core_Nr
		{
			get { return this.getFieldValue(2); }

			set { this.setFieldValue(2, value); }
		}

		/// <summary>
		/// DateStr_ODBC is applied both on read and on write, so the getter returns the converted
		/// form, not the stored text; core_Beginn returns the stored text.
		/// </summary>
		public string m_Beginn
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(3));  }

			set { this.setFieldValue(3, craftsMgtTools.DateStr_ODBC(value)); }
		}

		public String core_Beginn
		{
			get { return this.getFieldValue(3); }

			set { this.setFieldValue(3, value); }
		}

		public string m_Ende
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(4));  }

			set { this.setFieldValue(4, craftsMgtTools.DateStr_ODBC(value)); }
		}

		public String core_Ende
		{
			get { return this.getFieldValue(4); }

			set { this.setFieldValue(4, value); }
		}

		/// <summary>
		/// Written with DoubleToCoreString_EN and read back with StringToDouble. core_Summe returns
		/// exactly the text the first helper produced.
		/// </summary>
		public double m_Summe
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(5));  }

			set { this.setFieldValue(5, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_Summe
		{
			get { return this.getFieldValue(5); }

			set { this.setFieldValue(5, value); }
		}

		/// <summary>
		/// BoolToString and StringToBool decide which texts stand for true and false; core_Aktiv
		/// shows the stored text as it is.
		/// </summary>
		public bool m_Aktiv
		{
			get { return craftsMgtTools.StringToBool( this.getFieldValue(6));  }

			set { this.setFieldValue(6, craftsMgtTools.BoolToString(value)); }
		}

		public String core_Aktiv
		{
			get { return this.getFieldValue(6); }

			set { this.setFieldValue(6, value); }
		}

		/// <summary>
		/// Uses the argument 15, the same as RechnAn at position 25.
		/// </summary>
		public string m_KdNr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(7), false);  }

			set { this.setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}

		public String core_KdNr
		{
			get { return this.getFieldValue(7); }

			set { this.setFieldValue(7, value); }
		}

		/// <summary>
		/// VertrArt, VerlUnit and AbrUnit all pass 1 to NormalizeString.
		/// </summary>
		public string m_VertrArt
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(8), false);  }

			set { this.setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
		}

		public String core_VertrArt
		{
			get { return this.getFieldValue(8); }

			set { this.setFieldValue(8, value); }
		}

		public string m_Artnr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(9), false);  }

			set { this.setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
		}

		public String core_Artnr
		{
			get { return this.getFieldValue(9); }

			set { this.setFieldValue(9, value); }
		}

		public double m_Menge
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(10));  }

			set { this.setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_Menge
		{
			get { return this.getFieldValue(10); }

			set { this.setFieldValue(10, value); }
		}

		public string m_Einheit
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(11), false);  }

			set { this.setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6))); }
		}

		public String core_Einheit
		{
			get { return this.getFieldValue(11); }

			set { this.setFieldValue(11, value); }
		}

		public double m_VkLohn
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(12));  }

			set { this.setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_VkLohn
		{
			get { return this.getFieldValue(12); }

			set { this.setFieldValue(12, value); }
		}

		public double m_VkMat
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(13));  }

			set { this.setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_VkMat
		{
			get { return this.getFieldValue(13); }

			set { this.setFieldValue(13, value); }
		}

		public double m_PreisJe
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(14));  }

			set { this.setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_PreisJe
		{
			get { return this.getFieldValue(14); }

			set { this.setFieldValue(14, value); }
		}

		public double m_EP
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(15));  }

			set { this.setFieldValue(15, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_EP
		{
			get { return this.getFieldValue(15); }

			set { this.setFieldValue(15, value); }
		}

		/// <summary>
		/// Passes 250, the largest NormalizeString argument in this class.
		/// </summary>
		public string m_Ktxt
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(16), false);  }

			set { this.setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 250))); }
		}

		public String core_Ktxt
		{
			get { return this.getFieldValue(16); }

			set { this.setFieldValue(16, value); }
		}

		public string m_VerlAm
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(17));  }

			set { this.setFieldValue(17, craftsMgtTools.DateStr_ODBC(value)); }
		}

		public String core_VerlAm
		{
			get { return this.getFieldValue(17); }

			set { this.setFieldValue(17, value); }
		}

		/// <summary>
		/// Uses the same int conversion pair as Ident, AbrPeriode and PrPeriode.
		/// </summary>
		public int m_VerlUm
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(18));  }

			set { this.setFieldValue(18, craftsMgtTools.IntToString(value)); }
		}

		public String core_VerlUm
		{
			get { return this.getFieldValue(18); }

			set { this.setFieldValue(18, value); }
		}

		public string m_VerlUnit
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(19), false);  }

			set { this.setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
		}

		public String core_VerlUnit
		{
			get { return this.getFieldValue(19); }

			set { this.setFieldValue(19, value); }
		}

		public string m_SerienNr
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(20), false);  }

			set { this.setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
		}

		public String core_SerienNr
		{
			get { return this.getFieldValue(20); }

			set { this.setFieldValue(20, value); }
		}

		public string m_Freigabe
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(21), false);  }

			set { this.setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
		}

		public String core_Freigabe
		{
			get { return this.getFieldValue(21); }

			set { this.setFieldValue(21, value); }
		}

		public int m_AbrPeriode
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(22));  }

			set { this.setFieldValue(22, craftsMgtTools.IntToString(value)); }
		}

		public String core_AbrPeriode
		{
			get { return this.getFieldValue(22); }

			set { this.setFieldValue(22, value); }
		}

		public string m_AbrUnit
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(23), false);  }

			set { this.setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
		}

		public String core_AbrUnit
		{
			get { return this.getFieldValue(23); }

			set { this.setFieldValue(23, value); }
		}

		/// <summary>
		/// Another DateStr_ODBC column, like Beginn, Ende, VerlAm and VertrDatum.
		/// </summary>
		public string m_AbgerBis
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(24));  }

			set { this.setFieldValue(24, craftsMgtTools.DateStr_ODBC(value)); }
		}

		public String core_AbgerBis
		{
			get { return this.getFieldValue(24); }

			set { this.setFieldValue(24, value); }
		}

		public string m_RechnAn
		{
			get { return craftsMgtTools.csvDecode(this.getFieldValue(25), false);  }

			set { this.setFieldValue(25, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15))); }
		}

		public String core_RechnAn
		{
			get { return this.getFieldValue(25); }

			set { this.setFieldValue(25, value); }
		}

		public string m_VertrDatum
		{
			get { return craftsMgtTools.DateStr_ODBC(this.getFieldValue(26));  }

			set { this.setFieldValue(26, craftsMgtTools.DateStr_ODBC(value)); }
		}

		public String core_VertrDatum
		{
			get { return this.getFieldValue(26); }

			set { this.setFieldValue(26, value); }
		}

		public int m_PrPeriode
		{
			get { return craftsMgtTools.StringToInt(this.getFieldValue(27));  }

			set { this.setFieldValue(27, craftsMgtTools.IntToString(value)); }
		}

		public String core_PrPeriode
		{
			get { return this.getFieldValue(27); }

			set { this.setFieldValue(27, value); }
		}

		/// <summary>
		/// Position 28 is the last name in the Attach list; a new column would need a name appended
		/// there and properties at position 29.
		/// </summary>
		public double m_RabattVH
		{
			get { return craftsMgtTools.StringToDouble(this.getFieldValue(28));  }

			set { this.setFieldValue(28, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}

		public String core_RabattVH
		{
			get { return this.getFieldValue(28); }

			set { this.setFieldValue(28, value); }
		}

	}
}
