/*
 * Maps one row of a semicolon-separated SQL CSV result for usage statistics onto typed properties.
 * The positions in the attached column list serve as field indices. The m_ properties convert
 * through craftsMgtTools helpers, and the core_ properties read and write the stored text
 * unchanged.
 */
using System;
using System.Windows.Forms;


using craftsMgt;
using craftsMgt.CsvObjects;



namespace craftsMgt.Database
{
	/// <summary>
	/// Wrapper class for the CSV result of UsageStatistic
	/// </summary>
	public class CUsageStatistic_Csv : SqlCsvResult
	{
		#region Constructor
		public CUsageStatistic_Csv() : base()
		{
			// List positions are the indices used below: RecId 0, Module 1, Action 2, LastDate 3,
			// Counter 4.
			this.Attach("RecId;Module;Action;LastDate;Counter");
		}
		#endregion

		#region Fields and Properties

		//##RECORD-BODY##


	    public int RecId
	    {
		    get 
		    { 
				int result = craftsMgtTools.StringToInt(getFieldValue(0));
			    return result; 
		    }
		    set
		    {
                // RecId is written with value.ToString(), while Counter goes through IntToString.
                setFieldValue(0, value.ToString());
		    }
	    }


		public string m_Module
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(1), false);
				return result; 
			}
			set
			{
                // The value is normalized with length 20 and then csv-encoded; the getter only
                // decodes. Action takes the same path with the same length.
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
        public string core_Module
        {
            get 
            { 
				string result = getFieldValue(1);
				return result; 
            }
            set
            {
                setFieldValue(1, value);
            }
        }
       

		public string m_Action
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(2), false);
				return result; 
			}
			set
			{
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
        public string core_Action
        {
            get 
            { 
				string result = getFieldValue(2);
				return result; 
            }
            set
            {
                setFieldValue(2, value);
            }
        }
       

		public string m_LastDate
		{
			get
			{
				// DateStr_ODBC is applied in both directions. Unlike the other string columns,
				// LastDate has no csvEncode/csvDecode step.
				string result = craftsMgtTools.DateStr_ODBC(getFieldValue(3));
				return result; 
			}
			set
			{
                setFieldValue(3, craftsMgtTools.DateStr_ODBC(value));
			}
		}
        public string core_LastDate
        {
            get 
            { 
				string result = getFieldValue(3);
				return result; 
            }
            set
            {
                setFieldValue(3, value);
            }
        }
       

		public int m_Counter
		{
			get
			{
				int result = craftsMgtTools.StringToInt(getFieldValue(4));
				return result; 
			}
			set
			{
                setFieldValue(4, craftsMgtTools.IntToString(value));
			}
		}
        public string core_Counter
        {
            get 
            { 
				string result = getFieldValue(4);
				return result; 
            }
            set
            {
                setFieldValue(4, value);
            }
        }
       



        #endregion
    }
}
