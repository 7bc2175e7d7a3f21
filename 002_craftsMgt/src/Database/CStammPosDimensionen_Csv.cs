/*
 * Holds one position-dimension row as a semicolon-separated CSV result with columns RecId, Lkz,
 * Artnr, DimCode, DimValue, Quantity, Comment, CalcSumm and AttmStamp. Column numbers follow their
 * order in the header, so RecId is 0 and AttmStamp is 8. Each data column has an m_ property that
 * converts between typed values and cell text, and a core_ property that reads or writes the raw
 * cell text.
 */
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CStammPosDimensionen_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CStammPosDimensionen_Csv()
		{
			//                2         3       4          5        6        7        8        9
			//    01234567890123456789012345678901234567890123456789012345678901234567890123456789012345
			Attach( "RecId;Lkz;Artnr;DimCode;DimValue;Quantity;Comment;CalcSumm;AttmStamp" );
		}

		public int RecId
		{
			get {
				// Unlike the data columns, RecId has no core_ counterpart, and it is written with
				// int.ToString rather than a tools helper.
				return craftsMgtTools.StringToInt( getFieldValue( 0 ) );
			}
			set {
				setFieldValue( 0, value.ToString() );
			}
		}

		public string m_Lkz
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 1 ), false ); 
			}
			set
			{ 
				// Text columns decode on read and encode on write. The setter normalizes first
				// with the column's width argument, 2 here, and only then encodes, so that
				// argument applies to the unencoded text; Artnr, DimCode, DimValue, Comment and
				// AttmStamp do the same with 18, 20, 20, 50 and 32.
				setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 2 ) ) );
			}
		}
		public string core_Lkz 
		{ 
			// Raw access skips encoding and normalization, so text assigned here is stored exactly
			// as given.
			get { return getFieldValue( 1 ); } 
			set { setFieldValue( 1, value ); }
		}

		public string m_Artnr
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 2 ), false ); 
			}
			set
			{ 
				setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 18 ) ) );
			}
		}
		public string core_Artnr 
		{ 
			get { return getFieldValue( 2 ); } 
			set { setFieldValue( 2, value ); }
		}

		public string m_DimCode
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 3 ), false ); 
			}
			set
			{ 
				setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20 ) ) );
			}
		}
		public string core_DimCode 
		{ 
			get { return getFieldValue( 3 ); } 
			set { setFieldValue( 3, value ); }
		}

		public string m_DimValue
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 4 ), false ); 
			}
			set
			{ 
				setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 20 ) ) );
			}
		}
		public string core_DimValue 
		{ 
			get { return getFieldValue( 4 ); } 
			set { setFieldValue( 4, value ); }
		  }

		public double m_Quantity
		{
			get {
				return craftsMgtTools.StringToDouble( getFieldValue( 5 ) );
			}
			set {
				// The value is written through DoubleToCoreString_EN and read back through
				// StringToDouble; core_Quantity shows the text form actually stored.
				setFieldValue( 5, craftsMgtTools.DoubleToCoreString_EN ( value ) );
			}
		}
		public string core_Quantity 
		{ 
			get { return getFieldValue( 5 ); } 
			set { setFieldValue( 5, value ); }
		}

		public string m_Comment
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 6 ), false ); 
			}
			set
			{ 
				setFieldValue( 6, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 50 ) ) );
			}
		}
		public string core_Comment 
		{ 
			get { return getFieldValue( 6 ); } 
			set { setFieldValue( 6, value ); }
		}

		public bool m_CalcSumm
		{
			get {
				return craftsMgtTools.StringToBool( getFieldValue( 7 ) );
			}
			set {
				// The flag is stored as the text BoolToString yields and parsed back with
				// StringToBool.
				setFieldValue( 7, craftsMgtTools.BoolToString( value ) );
			}
		}
		public string core_CalcSumm 
		{ 
			get { return getFieldValue( 7 ); } 
			set { setFieldValue( 7, value ); }
		}

		public string m_AttmStamp
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 8 ), false ); 
			}
			set
			{ 
				setFieldValue( 8, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 32 ) ) );
			}
		}
		public string core_AttmStamp 
		{ 
			get { return getFieldValue( 8 ); } 
			set { setFieldValue( 8, value ); }
		}
	} // class CStammPosDimensionen_Csv
} // namespace craftsMgt.Database
