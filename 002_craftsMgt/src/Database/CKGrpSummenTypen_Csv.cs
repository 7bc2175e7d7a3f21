using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	/// <summary>
	/// Text-row form of the summary types; index 0 is RecId, then the same fields as the native
	/// record.
	/// </summary>
	public class CKGrpSummenTypen_Csv : SqlCsvResult
	{
		//  #####################
		//  #   C O N S T R U C T O R S   #
		//  #####################
		public CKGrpSummenTypen_Csv()
		{
			// The position of each name fixes the accessor indexes below.
			Attach("RecId;NrSumme;Bez1;LohnAnt1;LohnAnt2");
		}

		// ############################
		// #   F I E L D  A C C E S S  #
		// ############################
		public int RecId
		{
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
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

		// wrapper for Bez1, (String)
		public string m_Bez1
		{
			get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
			// Shortened to 80 characters before encoding.
			set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 80))); }
		}
		public string core_Bez1
		{
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}

		// wrapper for LohnAnt1, (Double)
		public double m_LohnAnt1
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(3)); }
			// Written in the EN number format; StringToDouble has to read that same format back,
			// or values such as 0.5 may be misread.
			set { setFieldValue(3, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_LohnAnt1
		{
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}

		// wrapper for LohnAnt2, (Double)
		public double m_LohnAnt2
		{
			get { return craftsMgtTools.StringToDouble(getFieldValue(4)); }
			set { setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value)); }
		}
		public string core_LohnAnt2
		{
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
	};
};
