/*
 * Gives a CSV-backed row, as a SqlCsvResult read and written by position. It has RecId at 0 plus
 * the same field names at positions 1 to 10 as CKGrpSummenDetails. Each m_ property converts text
 * to an int, a bool or a decoded string through craftsMgtTools, and each core_ property exposes
 * the raw text of the same slot.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CKGrpSummenDetails_Csv : SqlCsvResult
	{
		//  #####################
		//  #   C O N S T R U C T O R S   #
		//  #####################
		public CKGrpSummenDetails_Csv()
		{
			// Header order fixes the indexes: RecId 0, NrSumme 1, NrKGrp 2, the seven flags 3 to
			// 9, and Kommentar 10. These match the indexes of the typed properties in
			// CKGrpSummenDetails, so a field number means the same column in both.
			Attach("RecId;NrSumme;NrKGrp;bEkMat;bVkMat;bEkLohn;bVkLohn;bEkFremd;bVkFremd;bZeit;Kommentar");
		}

		// ############################
		// #   F I E L D  A C C E S S  #
		// ############################
		public int RecId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			// RecId is formatted with value.ToString() rather than IntToString, and it has no
			// core_ view.
			set { setFieldValue(0, value.ToString()); }
		}

		// wrapper for NrSumme, (Integer)
		public int m_NrSumme
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(1)); }
			set { setFieldValue(1, craftsMgtTools.IntToString(value)); }
		}
		public string core_NrSumme
		{
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}

		// wrapper for NrKGrp, (Integer)
		public int m_NrKGrp
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
			set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
		}
		public string core_NrKGrp
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}

		// wrapper for bEkMat, (Boolean)
		public bool m_bEkMat
		{
			// The seven flag columns from bEkMat to bZeit all share the BoolToString/StringToBool
			// pair. Raw text written through any core_ flag is parsed by StringToBool when its m_
			// property is next read.
			get { return craftsMgtTools.StringToBool(getFieldValue(3)); }
			set { setFieldValue(3, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bEkMat
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}

		// wrapper for bVkMat, (Boolean)
		public bool m_bVkMat
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
			set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bVkMat
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}

		// wrapper for bEkLohn, (Boolean)
		public bool m_bEkLohn
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(5)); }
			set { setFieldValue(5, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bEkLohn
		{
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}

		// wrapper for bVkLohn, (Boolean)
		public bool m_bVkLohn
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(6)); }
			set { setFieldValue(6, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bVkLohn
		{
			get { return getFieldValue(6); }
			set { setFieldValue(6, value); }
		}

		// wrapper for bEkFremd, (Boolean)
		public bool m_bEkFremd
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(7)); }
			set { setFieldValue(7, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bEkFremd
		{
			get { return getFieldValue(7); }
			set { setFieldValue(7, value); }
		}

		// wrapper for bVkFremd, (Boolean)
		public bool m_bVkFremd
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(8)); }
			set { setFieldValue(8, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bVkFremd
		{
			get { return getFieldValue(8); }
			set { setFieldValue(8, value); }
		}

		// wrapper for bZeit, (Boolean)
		public bool m_bZeit
		{
			get { return craftsMgtTools.StringToBool(getFieldValue(9)); }
			set { setFieldValue(9, craftsMgtTools.BoolToString(value)); }
		}
		public string core_bZeit
		{
			get { return getFieldValue(9); }
			set { setFieldValue(9, value); }
		}

		// wrapper for Kommentar, (String)
		public string m_Kommentar
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(10), false); }
			// Kommentar is passed through NormalizeString with 30 before csvEncode. The getter
			// applies only csvDecode, so text set through core_Kommentar is decoded on read as
			// though it had been encoded.
			set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30))); }
		}
		public string core_Kommentar
		{
			get { return getFieldValue(10); }
			set { setFieldValue(10, value); }
		}
	};
};
