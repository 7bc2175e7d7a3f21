/*
 * Wraps an IsaRecord for the table list, giving typed access to its fields and forwarding cursor
 * movement, searches, edits, and import and export lines to the wrapped record. Field indices are
 * fixed and one-based: Nr 1, TabAlias 2, TabDef 3, DisableImp 4 and Suspend 5. Each field has a
 * read-write m_ property, a write-only o_ property for untyped values, and an x_ pair using the
 * record's x-variants of get and set. All state sits in the wrapped record, so this object and
 * anything else holding innerRecord see the same current row.
 */
namespace craftsMgt.Database
{
	public class CTableList : craftsMgt.Database.ITableList
	{
		/// <summary>
		/// Set once by the constructor and never replaced. If it is null, every member throws
		/// NullReferenceException.
		/// </summary>
		protected saRecordLib.IsaRecord	m_rec;

		public CTableList ( saRecordLib.IsaRecord rec ) 
		{
			m_rec = rec;
		}
	
		protected object _GetI( int nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}

		protected object _xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}

		/// <summary>
		/// The value parameter is a local slot handed to SetI by ref, so a write-back from the
		/// record never reaches the property caller.
		/// </summary>
		protected void _SetI( int nFieldIndex, object pValue )
		{
			m_rec.SetI( nFieldIndex, ref pValue );
		}

		protected void _xSetI( int nFieldIndex, object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}

		/////////////////////////////////
		public int FieldCount
		{
			get { return m_rec.FieldCount; }
		}

		public int KeyCount
		{
			get { return m_rec.KeyCount; }
		}

		public int CurrentKey
		{
			get { return m_rec.CurrentKey; }
			set { m_rec.CurrentKey = value; }
		}

		public int Recno
		{
			get { return m_rec.Recno; }
		}

		public int BufferAddr
		{
			get { return m_rec.BufferAddr; }
		}
		
		public int DbHandle
		{
			get { return m_rec.DbHandle; }
		}
		
		public int FieldIndex( string bsName )
		{
			return m_rec.FieldIndex( bsName );
		}
		
		public string FieldName( int nIndex )
		{
			return m_rec.FieldName( nIndex );
		}
		
		public int FieldType( int nIndex )
		{
			return m_rec.FieldType( nIndex );
		}

		public int FieldLen( int nIndex )
		{
			return m_rec.FieldLen( nIndex );
		}
		
		public int FieldDec( int nIndex )
		{
			return m_rec.FieldDec( nIndex );
		}
		
		public object Get( string bsName )
		{
			return m_rec.Get( bsName );
		}
		
		public void Set( string bsName, ref object pValue )
		{
			// Copying into a local means the caller's pValue is not altered by whatever Set writes
			// back.
			object value = pValue;
			m_rec.Set( bsName, ref value );
		}
		
		public object xGet( string bsName )
		{
			return m_rec.xGet( bsName );
		}
		
		public void xSet( string bsName, ref object pValue )
		{
			object value = pValue;
			m_rec.xSet( bsName, ref value );
		}
		
		public void GoTop()
		{
			m_rec.GoTop();
		}
        
		public void GoBottom()
		{
			m_rec.GoBottom();
		}
        
		public void GoNext()
		{
			m_rec.GoNext();
		}
        
		public void GoPrev()
		{
			m_rec.GoPrev();
		}

		public void Refresh()
		{
			m_rec.Refresh();
		}

		public void Update()
		{
			m_rec.Update();
		}
        
		public void Insert()
		{
			m_rec.Insert();
		}
        
		public void Delete()
		{
			m_rec.Delete();
		}

		public bool FindFirst( string bsSearch, int nLen )
		{
			return m_rec.FindFirst( bsSearch, nLen );
		}

		public bool FindLast( string bsSearch, int nLen )
		{
			return m_rec.FindLast( bsSearch, nLen );
		}

		public bool SeekTo( int lRecno )
		{
			return m_rec.SeekTo( lRecno );
		}

		public bool FindAndSave( string bsSearch, int nLen )
		{
			return m_rec.FindAndSave( bsSearch, nLen );
		}
		
	
		public object GetI( int nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}
		
		public void SetI( int nFieldIndex, ref object pValue )
		{
			// This passes the caller's variable itself by ref, so unlike Set, a write-back from
			// the record does reach the caller.
			m_rec.SetI( nFieldIndex, ref pValue );
		}
        
		public object xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}
        
		public void xSetI( int nFieldIndex, ref object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}

		public string TableName
		{
			get { return m_rec.TableName; }
			// The setter discards its value, so TableName is always the wrapped record's own name.
			set { }
		}

		public bool CopyBufferFrom( object pSourceRecord )
		{
			return m_rec.CopyBufferFrom( pSourceRecord );
		}
	    
		public saRecordLib.IsaRecord CreateRecord()
		{
			// The result is a CTableList wrapper typed as IsaRecord, which works because
			// ITableList extends that interface.
			return CreateNewInstance();
		}

		public string GenExportHeader( int lTrenner )
		{
			return m_rec.GenExportHeader( lTrenner );
		}
	    
		public string GenExportLine( int lTrenner, bool bHochkomma )
		{
			return m_rec.GenExportLine( lTrenner, bHochkomma );
		}
	    
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
		{
			return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );
		}

		public saRecordLib.IsaRecord innerRecord
		{
			get { return m_rec; } 
		}
	    
		public string GetKeyExpression( int nIndex )
		{
			return m_rec.GetKeyExpression( nIndex );
		}

		//@GenMethDef
		//////////////////////////////////////////////////
		public int m_Nr
		{
			get 
			{
				// Unboxing to int succeeds only for a boxed int. A null gives
				// NullReferenceException, and a boxed long or short gives InvalidCastException.
				return (int)_GetI( 1 );
			}
			set
			{ 
				_SetI( 1, value );
			}
		}
		/// <summary>
		/// Accepts any object, so a caller can pass the record a string or another type for Nr
		/// without converting it first.
		/// </summary>
		public object o_Nr
		{
			set
			{ 
				_SetI( 1, value );
			}
		}
		public int x_Nr
		{
			get 
			{
				return (int)_xGetI( 1 );
			}
			set
			{ 
				_xSetI( 1, value );
			}
		}
	
		public string m_TabAlias
		{
			get 
			{
				return (string)_GetI( 2 );
			}
			set
			{ 
				_SetI( 2, value );
			}
		}
		public object o_TabAlias
		{
			set
			{ 
				_SetI( 2, value );
			}
		}
		public string x_TabAlias
		{
			get 
			{
				return (string)_xGetI( 2 );
			}
			set
			{ 
				_xSetI( 2, value );
			}
		}
	
		public string m_TabDef
		{
			get 
			{
				return (string)_GetI( 3 );
			}
			set
			{ 
				_SetI( 3, value );
			}
		}
		public object o_TabDef
		{
			set
			{ 
				_SetI( 3, value );
			}
		}
		public string x_TabDef
		{
			get 
			{
				return (string)_xGetI( 3 );
			}
			set
			{ 
				_xSetI( 3, value );
			}
		}
	
		public bool m_DisableImp
		{
			get 
			{
				// DisableImp and Suspend need boxed bools from the record, and other types fail
				// the same way as in m_Nr.
				return (bool)_GetI( 4 );
			}
			set
			{ 
				_SetI( 4, value );
			}
		}
		public object o_DisableImp
		{
			set
			{ 
				_SetI( 4, value );
			}
		}
		public bool x_DisableImp
		{
			get 
			{
				return (bool)_xGetI( 4 );
			}
			set
			{ 
				_xSetI( 4, value );
			}
		}
	
		public bool m_Suspend
		{
			get 
			{
				return (bool)_GetI( 5 );
			}
			set
			{ 
				_SetI( 5, value );
			}
		}
		public object o_Suspend
		{
			set
			{ 
				_SetI( 5, value );
			}
		}
		public bool x_Suspend
		{
			get 
			{
				return (bool)_xGetI( 5 );
			}
			set
			{ 
				_xSetI( 5, value );
			}
		}
	
		//@end GenMethDef


		public craftsMgt.Database.ITableList CreateNewInstance()
		{
			// Builds a new wrapper around the record that m_rec.CreateRecord returns, not around
			// m_rec.
			return new craftsMgt.Database.CTableList( m_rec.CreateRecord() );
		}

		public void Init()
		{
			int fldCount = FieldCount;
			for ( int i = 1; i <= fldCount; ++i )
			{
				// Assigns an empty string to each field from 1 to FieldCount, including Nr and the
				// two bool fields; with five fields that means indices 1 to 5. Conversion is left
				// to SetI.
				_SetI( i, "" );
			}
		}
	} // class CTableList
} // namespace craftsMgt.Database
