/*
 * Maps one semicolon-separated document row onto typed properties. The constructor hands
 * SqlCsvResult 25 column names, and each property reads or writes one column by its position
 * through getFieldValue and setFieldValue. Every column except RecId has two properties that share
 * the same stored text. The m_ property converts between that text and a typed or decoded value
 * through craftsMgtTools helpers. The core_ property passes the stored text through untouched. A
 * write through either one is seen by the other.
 */
#region System

using craftsMgt.CsvObjects;

#endregion System

namespace craftsMgt.Database
{
	public class CZahlBelege_Csv : SqlCsvResult
	{
		public CZahlBelege_Csv():base()
		{
			// Column positions come from the order of names in this list: RecId is position 0, and
			// DebKonto, the 25th name, is position 24. Each property below hard-codes its column's
			// position. Inserting or reordering a name here shifts every later index, and every
			// affected property must be changed to match.
			Attach("RecId;BELART;BELNR;ADRESSNR;BELDATUM;PRJNR;Brutto;Netto;Mwst;MwstSatz;SkontoTage;SkontoSatz;MahnPlan;MahnStufe;Vorhaben;Betreff1;Name1;Waehrung;Eurokurs;BezahltSum;Faelligkeit;FDatum;SDatum;Status;DebKonto");
		}

		/// <summary>
		/// Position 0 is written with the framework's int.ToString rather than
		/// craftsMgtTools.IntToString, which the other int columns use. Reading goes through
		/// StringToInt like them.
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

		/// <summary>
		/// Writing applies NormalizeString with 2 and then csvEncode, so the stored text is the
		/// encoded form. Reading applies only csvDecode with false, with no reverse of the
		/// NormalizeString step. Every string column here follows this pattern; only the
		/// NormalizeString argument differs per column.
		/// </summary>
		public string m_BELART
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
		/// Raw access to position 1, with no csvDecode on read and no NormalizeString or csvEncode
		/// on write. Text assigned here must already be in stored form, because m_BELART still runs
		/// csvDecode on whatever is stored.
		/// </summary>
		public string core_BELART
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

		public string m_BELNR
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

		public string core_BELNR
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

		public string m_ADRESSNR
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(3), false);
			}
			set
			{
				setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 15)));
			}
		}

		public string core_ADRESSNR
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
		/// Date columns run DateStr_ODBC in both directions: on the stored text when reading and on
		/// the caller's text when writing. The property therefore stays a string. FDatum and SDatum
		/// follow the same rule.
		/// </summary>
		public string m_BELDATUM
		{
			get
			{
				return craftsMgtTools.DateStr_ODBC(getFieldValue(4));
			}
			set
			{
				setFieldValue(4, craftsMgtTools.DateStr_ODBC(value));
			}
		}

		public string core_BELDATUM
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

		public string m_PRJNR
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(5), false);
			}
			set
			{
				setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_PRJNR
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
		/// Amount and rate columns (Brutto, Netto, Mwst, MwstSatz, SkontoSatz, Eurokurs,
		/// BezahltSum) are stored as the text DoubleToCoreString_EN produces and are parsed back
		/// with StringToDouble. The core_ twin returns that stored text without parsing.
		/// </summary>
		public double m_Brutto
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(6));
			}
			set
			{
				setFieldValue(6, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_Brutto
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

		public double m_Netto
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

		public string core_Netto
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

		public double m_Mwst
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(8));
			}
			set
			{
				setFieldValue(8, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_Mwst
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

		public double m_MwstSatz
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(9));
			}
			set
			{
				setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_MwstSatz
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
		/// Integer columns (SkontoTage, MahnStufe, Faelligkeit) use IntToString on write and
		/// StringToInt on read.
		/// </summary>
		public int m_SkontoTage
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

		public string core_SkontoTage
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

		public double m_SkontoSatz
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

		public string core_SkontoSatz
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

		public string m_MahnPlan
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(12), false);
			}
			set
			{
				setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}

		public string core_MahnPlan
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

		public int m_MahnStufe
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(13));
			}
			set
			{
				setFieldValue(13, craftsMgtTools.IntToString(value));
			}
		}

		public string core_MahnStufe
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

		public string m_Vorhaben
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(14), false);
			}
			set
			{
				setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));
			}
		}

		public string core_Vorhaben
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

		public string m_Betreff1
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

		public string core_Betreff1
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

		public string m_Name1
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(16), false);
			}
			set
			{
				setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 40)));
			}
		}

		public string core_Name1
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

		public string m_Waehrung
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(17), false);
			}
			set
			{
				setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}

		public string core_Waehrung
		{
			get
			{
				return getFieldValue(17);
			}
			set
			{
				setFieldValue(17, value);
			}
		}

		public double m_Eurokurs
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(18));
			}
			set
			{
				setFieldValue(18, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_Eurokurs
		{
			get
			{
				return getFieldValue(18);
			}
			set
			{
				setFieldValue(18, value);
			}
		}

		public double m_BezahltSum
		{
			get
			{
				return craftsMgtTools.StringToDouble(getFieldValue(19));
			}
			set
			{
				setFieldValue(19, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}

		public string core_BezahltSum
		{
			get
			{
				return getFieldValue(19);
			}
			set
			{
				setFieldValue(19, value);
			}
		}

		public int m_Faelligkeit
		{
			get
			{
				return craftsMgtTools.StringToInt(getFieldValue(20));
			}
			set
			{
				setFieldValue(20, craftsMgtTools.IntToString(value));
			}
		}

		public string core_Faelligkeit
		{
			get
			{
				return getFieldValue(20);
			}
			set
			{
				setFieldValue(20, value);
			}
		}

		public string m_FDatum
		{
			get
			{
				return craftsMgtTools.DateStr_ODBC(getFieldValue(21));
			}
			set
			{
				setFieldValue(21, craftsMgtTools.DateStr_ODBC(value));
			}
		}

		public string core_FDatum
		{
			get
			{
				return getFieldValue(21);
			}
			set
			{
				setFieldValue(21, value);
			}
		}

		public string m_SDatum
		{
			get
			{
				return craftsMgtTools.DateStr_ODBC(getFieldValue(22));
			}
			set
			{
				setFieldValue(22, craftsMgtTools.DateStr_ODBC(value));
			}
		}

		public string core_SDatum
		{
			get
			{
				return getFieldValue(22);
			}
			set
			{
				setFieldValue(22, value);
			}
		}

		/// <summary>
		/// NormalizeString gets 1 here, the smallest argument in this class; the other string
		/// setters pass 2, 6, 8, 10, 15, 40 or 42.
		/// </summary>
		public string m_Status
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(23), false);
			}
			set
			{
				setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));
			}
		}

		public string core_Status
		{
			get
			{
				return getFieldValue(23);
			}
			set
			{
				setFieldValue(23, value);
			}
		}

		/// <summary>
		/// Position 24 belongs to the last name in the Attach list, so a column appended after it
		/// would take position 25.
		/// </summary>
		public string m_DebKonto
		{
			get
			{
				return craftsMgtTools.csvDecode(getFieldValue(24), false);
			}
			set
			{
				setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
			}
		}

		public string core_DebKonto
		{
			get
			{
				return getFieldValue(24);
			}
			set
			{
				setFieldValue(24, value);
			}
		}

	}
}
