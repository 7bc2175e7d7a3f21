/*
 * Represents one table-list row as a CSV result with columns RecId, Nr, TabAlias, TabDef,
 * DisableImp and Suspend at indices 0 to 5. Typed m_ accessors convert the cell text, and core_
 * accessors read or write it raw.
 */
using craftsMgt;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
	public class CTableList_Csv : craftsMgt.CsvObjects.SqlCsvResult
	{
		public CTableList_Csv()
		{
			//                2         3         4         5
			//    012345678901234567890123456789012345678901234567890
			Attach( "RecId;Nr;TabAlias;TabDef;DisableImp;Suspend" );
		}

		public int RecId
		{
			get {
				return craftsMgtTools.StringToInt( getFieldValue( 0 ) );
			}
			set {
				setFieldValue( 0, value.ToString() );
			}
		}

		public int m_Nr
		{
			get {
				// Nr is parsed with StringToInt and written with IntToString, while RecId above is
				// written with int.ToString.
				return craftsMgtTools.StringToInt( getFieldValue( 1 ) );
			}
			set {
				setFieldValue( 1, craftsMgtTools.IntToString( value ) );
			}
		}
		public string core_Nr 
		{ 
			get { return getFieldValue( 1 ); } 
			set { setFieldValue( 1, value ); }
		}

		public string m_TabAlias
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 2 ), false ); 
			}
			set
			{ 
				// Normalizes with argument 30 before csvEncode, so the argument applies to the
				// plain text; TabDef works the same way.
				setFieldValue( 2, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 30 ) ) );
			}
		}
		public string core_TabAlias 
		{ 
			get { return getFieldValue( 2 ); } 
			set { setFieldValue( 2, value ); }
		}

		public string m_TabDef
		{
			get
			{ 
				return craftsMgtTools.csvDecode( getFieldValue( 3 ), false ); 
			}
			set
			{ 
				setFieldValue( 3, craftsMgtTools.csvEncode( craftsMgtTools.NormalizeString( value, 30 ) ) );
			}
		}
		public string core_TabDef 
		{ 
			get { return getFieldValue( 3 ); } 
			set { setFieldValue( 3, value ); }
		}

		public bool m_DisableImp
		{
			get {
				// The cell text round-trips through BoolToString and StringToBool, and
				// core_DisableImp exposes the stored form; Suspend works the same way.
				return craftsMgtTools.StringToBool( getFieldValue( 4 ) );
			}
			set {
				setFieldValue( 4, craftsMgtTools.BoolToString( value ) );
			}
		}
		public string core_DisableImp 
		{ 
			get { return getFieldValue( 4 ); } 
			set { setFieldValue( 4, value ); }
		}

		public bool m_Suspend
		{
			get {
				return craftsMgtTools.StringToBool( getFieldValue( 5 ) );
			}
			set {
				setFieldValue( 5, craftsMgtTools.BoolToString( value ) );
			}
		}
		public string core_Suspend 
		{ 
			get { return getFieldValue( 5 ); } 
			// Raw text passes through untouched, so a value set here need not be one StringToBool
			// accepts.
			set { setFieldValue( 5, value ); }
		}
	} // class CTableList_Csv
} // namespace craftsMgt.Database
