/*
 * Holds one table-snippet row as a CSV result with columns RecId, SnippedId, TableName, LfdNr,
 * CurrTime and DataLen at indices 0 to 5. The m_ properties convert cell text to typed values, and
 * the core_ properties expose it raw.
 */
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CTableSnipped_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CTableSnipped_Csv()
		{
			//                2         3         4         5
			//    012345678901234567890123456789012345678901234567890
			Attach( "RecId;SnippedId;TableName;LfdNr;CurrTime;DataLen" );
		}

		public int RecId
		{
			get {
				return craftsMgtTools.StringToInt( getFieldValue( 0 ) );
			}
			set {
				// RecId is written with int.ToString, while the other int columns use IntToString.
				setFieldValue( 0, value.ToString() );
			}
		}

		public string m_SnippedId
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 1 ), false ); 
			}
			set
			{ 
				// The value is normalized with argument 40 before encoding; TableName and CurrTime
				// use 30 and 16 in the same way.
				setFieldValue( 1, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 40 ) ) );
			}
		}
		public string core_SnippedId 
		{ 
			// Returns the encoded cell text as stored, without csvDecode.
			get { return getFieldValue( 1 ); } 
			set { setFieldValue( 1, value ); }
		}

		public string m_TableName
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 2 ), false ); 
			}
			set
			{ 
				setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 30 ) ) );
			}
		}
		public string core_TableName 
		{ 
			get { return getFieldValue( 2 ); } 
			set { setFieldValue( 2, value ); }
		}

		public int m_LfdNr
		{
			get {
				return craftsMgtTools.StringToInt( getFieldValue( 3 ) );
			}
			set {
				setFieldValue( 3, craftsMgtTools.IntToString( value ) );
			}
		}
		public string core_LfdNr 
		{ 
			get { return getFieldValue( 3 ); } 
			set { setFieldValue( 3, value ); }
		}

		public string m_CurrTime
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 4 ), false ); 
			}
			set
			{ 
				setFieldValue( 4, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 16 ) ) );
			}
		}
		public string core_CurrTime 
		{ 
			get { return getFieldValue( 4 ); } 
			set { setFieldValue( 4, value ); }
		}

		public int m_DataLen
		{
			get {
				// DataLen round-trips through StringToInt and IntToString, like LfdNr.
				return craftsMgtTools.StringToInt( getFieldValue( 5 ) );
			}
			set {
				setFieldValue( 5, craftsMgtTools.IntToString( value ) );
			}
		}
		public string core_DataLen 
		{ 
			get { return getFieldValue( 5 ); } 
			set { setFieldValue( 5, value ); }
		}
	} // class CTableSnipped_Csv
} // namespace craftsMgt.Database
