/*
 * Maps one row of a semicolon-separated SQL CSV result for tender price details onto typed
 * properties. The constructor attaches the column list. Each property reads or writes the text at
 * that column's position through getFieldValue/setFieldValue from the SqlCsvResult base. The m_
 * properties convert: strings pass through NormalizeString and csvEncode on write and csvDecode on
 * read, while ints and doubles use the craftsMgtTools number helpers. The core_ properties move
 * the stored text unchanged.
 */
using System.Windows.Forms;


using craftsMgt;
using craftsMgt.CsvObjects;



namespace craftsMgt.Database
{
	/// <summary>
	/// Wrapper class for the CSV result of TenderPriceDetail
	/// </summary>
	public class CTenderPriceDetail_Csv : SqlCsvResult
	{
		#region Constructor
		public CTenderPriceDetail_Csv() : base()
		{
			// Position in this list fixes every index below. RecId is 0, TenderNo is 1, and so on
			// up to Vkz at 15, the same numbering CTenderPriceDetail uses for its fields 1 to 15.
			// Inserting a name shifts every later getFieldValue/setFieldValue index.
			this.Attach("RecId;TenderNo;Tenderer;PosRefKey;LfdNr;Lkz;Artnr;Bez1;Bez2;Qty;QtyUnit;PriceUnit;Price;RequQty;RequAmount;Vkz");
		}
		#endregion

		#region Fields and Properties

		//##RECORD-BODY##


	    public int RecId
	    {
		    get 
		    { 
				// RecId has no core_ twin. Its setter uses value.ToString() directly, while the
				// other int columns are written through IntToString.
				int result = craftsMgtTools.StringToInt(getFieldValue(0));
			    return result; 
		    }
		    set
		    {
                setFieldValue(0, value.ToString());
		    }
	    }


		public string m_TenderNo
		{
			get
			{
				// The read side only undoes the encoding, calling csvDecode with false. The setter
				// first calls NormalizeString with length 20, then csvEncode on the result.
				string result = craftsMgtTools.csvDecode(getFieldValue(1), false);
				return result; 
			}
			set
			{
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
			}
		}
        public string core_TenderNo
        {
            get 
            { 
				// Raw text of column 1: nothing is decoded on read, and nothing is normalized or
				// encoded on write, so text assigned here must already be in stored form.
				string result = getFieldValue(1);
				return result; 
            }
            set
            {
                setFieldValue(1, value);
            }
        }
       

		public int m_Tenderer
		{
			get
			{
				// Ints are parsed with StringToInt and written with IntToString, both from
				// craftsMgtTools. LfdNr and Vkz follow the same pair.
				int result = craftsMgtTools.StringToInt(getFieldValue(2));
				return result; 
			}
			set
			{
                setFieldValue(2, craftsMgtTools.IntToString(value));
			}
		}
        public string core_Tenderer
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
       

		public string m_PosRefKey
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(3), false);
				return result; 
			}
			set
			{
                // Same normalize-then-encode path as TenderNo, with length 6. Lkz uses 2, Artnr
                // 18, Bez1 and Bez2 42, and QtyUnit 6.
                setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}
        public string core_PosRefKey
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
       

		public int m_LfdNr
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
        public string core_LfdNr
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
       

		public string m_Lkz
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(5), false);
				return result; 
			}
			set
			{
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
			}
		}
        public string core_Lkz
        {
            get 
            { 
				string result = getFieldValue(5);
				return result; 
            }
            set
            {
                setFieldValue(5, value);
            }
        }
       

		public string m_Artnr
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(6), false);
				return result; 
			}
			set
			{
                setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18)));
			}
		}
        public string core_Artnr
        {
            get 
            { 
				string result = getFieldValue(6);
				return result; 
            }
            set
            {
                setFieldValue(6, value);
            }
        }
       

		public string m_Bez1
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(7), false);
				return result; 
			}
			set
			{
                setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
			}
		}
        public string core_Bez1
        {
            get 
            { 
				string result = getFieldValue(7);
				return result; 
            }
            set
            {
                setFieldValue(7, value);
            }
        }
       

		public string m_Bez2
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(8), false);
				return result; 
			}
			set
			{
                setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));
			}
		}
        public string core_Bez2
        {
            get 
            { 
				string result = getFieldValue(8);
				return result; 
            }
            set
            {
                setFieldValue(8, value);
            }
        }
       

		public double m_Qty
		{
			get
			{
				// Doubles are read with StringToDouble but written with DoubleToCoreString_EN, so
				// the stored text takes the format of that _EN writer. PriceUnit, Price, RequQty
				// and RequAmount follow the same pair.
				double result = craftsMgtTools.StringToDouble(getFieldValue(9));
				return result; 
			}
			set
			{
                setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
        public string core_Qty
        {
            get 
            { 
				// Returns the stored number text as is. A caller assigning core_Qty must supply
				// text StringToDouble can read back.
				string result = getFieldValue(9);
				return result; 
            }
            set
            {
                setFieldValue(9, value);
            }
        }
       

		public string m_QtyUnit
		{
			get
			{
				string result = craftsMgtTools.csvDecode(getFieldValue(10), false);
				return result; 
			}
			set
			{
                setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
			}
		}
        public string core_QtyUnit
        {
            get 
            { 
				string result = getFieldValue(10);
				return result; 
            }
            set
            {
                setFieldValue(10, value);
            }
        }
       

		public double m_PriceUnit
		{
			get
			{
				double result = craftsMgtTools.StringToDouble(getFieldValue(11));
				return result; 
			}
			set
			{
                setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
        public string core_PriceUnit
        {
            get 
            { 
				string result = getFieldValue(11);
				return result; 
            }
            set
            {
                setFieldValue(11, value);
            }
        }
       

		public double m_Price
		{
			get
			{
				double result = craftsMgtTools.StringToDouble(getFieldValue(12));
				return result; 
			}
			set
			{
                setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
        public string core_Price
        {
            get 
            { 
				string result = getFieldValue(12);
				return result; 
            }
            set
            {
                setFieldValue(12, value);
            }
        }
       

		public double m_RequQty
		{
			get
			{
				double result = craftsMgtTools.StringToDouble(getFieldValue(13));
				return result; 
			}
			set
			{
                setFieldValue(13, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
        public string core_RequQty
        {
            get 
            { 
				string result = getFieldValue(13);
				return result; 
            }
            set
            {
                setFieldValue(13, value);
            }
        }
       

		public double m_RequAmount
		{
			get
			{
				double result = craftsMgtTools.StringToDouble(getFieldValue(14));
				return result; 
			}
			set
			{
                setFieldValue(14, craftsMgtTools.DoubleToCoreString_EN(value));
			}
		}
        public string core_RequAmount
        {
            get 
            { 
				string result = getFieldValue(14);
				return result; 
            }
            set
            {
                setFieldValue(14, value);
            }
        }
       

		public int m_Vkz
		{
			get
			{
				int result = craftsMgtTools.StringToInt(getFieldValue(15));
				return result; 
			}
			set
			{
                // Column 15 is the last one named in the Attach list.
                setFieldValue(15, craftsMgtTools.IntToString(value));
			}
		}
        public string core_Vkz
        {
            get 
            { 
				string result = getFieldValue(15);
				return result; 
            }
            set
            {
                setFieldValue(15, value);
            }
        }
       



        #endregion
    }
}
