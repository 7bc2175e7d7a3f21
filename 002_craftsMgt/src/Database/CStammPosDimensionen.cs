/*
 * Gives typed, named access to one position-dimension record by wrapping an IsaRecord and
 * forwarding navigation, search, edit, import and export calls to it. Fields are addressed by
 * fixed one-based indices: Lkz 1, Artnr 2, DimCode 3, DimValue 4, Quantity 5, Comment 6, CalcSumm
 * 7 and AttmStamp 8. Each field has a read-write m_ property, a write-only o_ property taking
 * object, and an x_ pair routed through the record's x-variants. The wrapper holds no data of its
 * own: the current row and the field buffer live in the wrapped record, so anything else holding
 * the same record sees the same state.
 */
namespace craftsMgt.Database
{
	public class CStammPosDimensionen : craftsMgt.Database.IStammPosDimensionen
	{
		/// <summary>
		/// This is the only state, and every member reads or writes through it. The constructor
		/// stores it unchecked, so it must be non-null before any call.
		/// </summary>
		protected saRecordLib.IsaRecord	m_rec;

		public CStammPosDimensionen ( saRecordLib.IsaRecord rec ) 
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
		/// The value arrives as a plain parameter, and that parameter is what goes to SetI by ref.
		/// Anything the record writes back is therefore discarded instead of reaching the property
		/// caller.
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
			// The ref argument is copied into a local first, so a value the record writes back
			// during Set stays in the local. The caller's pValue keeps what it passed in.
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
		
		/// <summary>
		/// Unlike Set, this passes the caller's variable straight through by ref, so whatever the
		/// record writes back reaches the caller.
		/// </summary>
		public void SetI( int nFieldIndex, ref object pValue )
		{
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
			// Assignments are ignored, so the name always comes from the wrapped record.
			set { }
		}

		public bool CopyBufferFrom( object pSourceRecord )
		{
			return m_rec.CopyBufferFrom( pSourceRecord );
		}
	    
		/// <summary>
		/// Returns a new typed wrapper rather than a bare record. The conversion to IsaRecord
		/// compiles only because IStammPosDimensionen derives from IsaRecord.
		/// </summary>
		public saRecordLib.IsaRecord CreateRecord()
		{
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
		public string m_Lkz
		{
			get 
			{
				// The cast requires the record to return a string or null for field 1; any other
				// boxed type throws InvalidCastException.
				return (string)_GetI( 1 );
			}
			set
			{ 
				_SetI( 1, value );
			}
		}
		/// <summary>
		/// This write-only variant accepts any object, so callers can hand the record a value of
		/// another type, or null, without first converting it to string.
		/// </summary>
		public object o_Lkz
		{
			set
			{ 
				_SetI( 1, value );
			}
		}
		/// <summary>
		/// This is the same field as m_Lkz, but it is read and written through xGetI and xSetI
		/// instead of GetI and SetI.
		/// </summary>
		public string x_Lkz
		{
			get 
			{
				return (string)_xGetI( 1 );
			}
			set
			{ 
				_xSetI( 1, value );
			}
		}
	
		public string m_Artnr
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
		public object o_Artnr
		{
			set
			{ 
				_SetI( 2, value );
			}
		}
		public string x_Artnr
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
	
		public string m_DimCode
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
		public object o_DimCode
		{
			set
			{ 
				_SetI( 3, value );
			}
		}
		public string x_DimCode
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
	
		public string m_DimValue
		{
			get 
			{
				return (string)_GetI( 4 );
			}
			set
			{ 
				_SetI( 4, value );
			}
		}
		public object o_DimValue
		{
			set
			{ 
				_SetI( 4, value );
			}
		}
		public string x_DimValue
		{
			get 
			{
				return (string)_xGetI( 4 );
			}
			set
			{ 
				_xSetI( 4, value );
			}
		}
	
		public double m_Quantity
		{
			get 
			{
				// Unboxing needs an exact boxed double. A null throws NullReferenceException, and
				// a boxed float or decimal throws InvalidCastException.
				return (double)_GetI( 5 );
			}
			set
			{ 
				_SetI( 5, value );
			}
		}
		public object o_Quantity
		{
			set
			{ 
				_SetI( 5, value );
			}
		}
		public double x_Quantity
		{
			get 
			{
				return (double)_xGetI( 5 );
			}
			set
			{ 
				_xSetI( 5, value );
			}
		}
	
		public string m_Comment
		{
			get 
			{
				return (string)_GetI( 6 );
			}
			set
			{ 
				_SetI( 6, value );
			}
		}
		public object o_Comment
		{
			set
			{ 
				_SetI( 6, value );
			}
		}
		public string x_Comment
		{
			get 
			{
				return (string)_xGetI( 6 );
			}
			set
			{ 
				_xSetI( 6, value );
			}
		}
	
		public bool m_CalcSumm
		{
			get 
			{
				// The same exact-type rule holds for bool: the record must return a boxed bool for
				// field 7.
				return (bool)_GetI( 7 );
			}
			set
			{ 
				_SetI( 7, value );
			}
		}
		public object o_CalcSumm
		{
			set
			{ 
				_SetI( 7, value );
			}
		}
		public bool x_CalcSumm
		{
			get 
			{
				return (bool)_xGetI( 7 );
			}
			set
			{ 
				_xSetI( 7, value );
			}
		}
	
		public string m_AttmStamp
		{
			get 
			{
				return (string)_GetI( 8 );
			}
			set
			{ 
				_SetI( 8, value );
			}
		}
		public object o_AttmStamp
		{
			set
			{ 
				_SetI( 8, value );
			}
		}
		public string x_AttmStamp
		{
			get 
			{
				return (string)_xGetI( 8 );
			}
			set
			{ 
				_xSetI( 8, value );
			}
		}
	
		//@end GenMethDef


		public craftsMgt.Database.IStammPosDimensionen CreateNewInstance()
		{
			// Wraps the record returned by m_rec.CreateRecord, not m_rec itself, so the result is
			// a different wrapper around whatever record that call yields.
			return new craftsMgt.Database.CStammPosDimensionen( m_rec.CreateRecord() );
		}

		public void Init()
		{
			// The field count is read once. Fields are numbered from 1, so a count of 8 gives
			// indices 1 to 8.
			int fldCount = FieldCount;
			for ( int i = 1; i <= fldCount; ++i )
			{
				// Every field receives an empty string, including Quantity and CalcSumm. Turning
				// that into a double or bool is left to the record's SetI.
				_SetI( i, "" );
			}
		}
	} // class CStammPosDimensionen
} // namespace craftsMgt.Database
