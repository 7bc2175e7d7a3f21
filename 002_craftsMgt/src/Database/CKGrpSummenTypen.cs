/*
 * Wraps an IsaRecord as an IKGrpSummenTypen, using the same forwarding pattern as
 * CKGrpSummenDetails: every navigation, search, update and import/export call goes straight to the
 * wrapped record. Its typed properties cover four fields: an int at 1, a string at 2, and doubles
 * at 3 and 4. Each field has m_, x_ and write-only o_ forms. These positions match NrSumme, Bez1,
 * LohnAnt1 and LohnAnt2 in the header of CKGrpSummenTypen_Csv.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
	public class CKGrpSummenTypen : IKGrpSummenTypen
	{
		/// <summary>
		/// This record carries all state, including the cursor position and current key.
		/// innerRecord hands out this same object, so moves made through it move this wrapper too.
		/// </summary>
		protected IsaRecord m_rec;

		public CKGrpSummenTypen( IsaRecord rec )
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

		protected void _SetI( int nFieldIndex, object pValue )
		{
			m_rec.SetI( nFieldIndex, ref pValue );
		}

		protected void _xSetI( int nFieldIndex, object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}

		public int FieldCount
		{
			get
			{
				return m_rec.FieldCount;
			}
		}

		public int KeyCount
		{
			get
			{
				return m_rec.KeyCount;
			}
		}

		public int CurrentKey
		{
			get { return m_rec.CurrentKey; }
			set { m_rec.CurrentKey = value; }
		}

		public int Recno
		{
			get
			{
				return m_rec.Recno;
			}
		}

		public int BufferAddr
		{
			get
			{
				return m_rec.BufferAddr;
			}
		}

		public int DbHandle
		{
			get
			{
				return m_rec.DbHandle;
			}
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
			// The value is copied to a local so the ref write-back from m_rec.Set stays inside
			// this method.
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

		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom( Object pSourceRecord ) { return m_rec.CopyBufferFrom( pSourceRecord ); }
		/// <summary>
		/// Returns the IKGrpSummenTypen wrapper from CreateNewInstance rather than a bare record.
		/// This compiles only because that interface can be used as an IsaRecord.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }
		public string GenExportHeader( int lTrenner ) { return m_rec.GenExportHeader( lTrenner ); }
		public string GenExportLine( int lTrenner, bool bHochkomma ) { return m_rec.GenExportLine( lTrenner, bHochkomma ); }
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma ) { return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma ); }

		public IsaRecord innerRecord { get { return m_rec; } }

		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

		public int m_NrSumme { get { return (int)_GetI( 1 ); } set { _SetI( 1, (object)value ); } }
		public object o_NrSumme { set { _SetI( 1, value ); } }
		public int x_NrSumme { get { return (int)_xGetI( 1 ); } set { _xSetI( 1, (object)value ); } }

		public string m_Bez1 { get { return (string)_GetI( 2 ); } set { _SetI( 2, value ); } }
		public object o_Bez1 { set { _SetI( 2, value ); } }
		public string x_Bez1 { get { return (string)_xGetI( 2 ); } set { _xSetI( 2, value ); } }

		/// <summary>
		/// The (double) unboxing throws if field 3 holds a boxed float, decimal or int instead of a
		/// double, so the record must return exactly a double here.
		/// </summary>
		public double m_LohnAnt1 { get { return (double)_GetI( 3 ); } set { _SetI( 3, (object)value ); } }
		public object o_LohnAnt1 { set { _SetI( 3, value ); } }
		public double x_LohnAnt1 { get { return (double)_xGetI( 3 ); } set { _xSetI( 3, (object)value ); } }

		public double m_LohnAnt2 { get { return (double)_GetI( 4 ); } set { _SetI( 4, (object)value ); } }
		public object o_LohnAnt2 { set { _SetI( 4, value ); } }
		public double x_LohnAnt2 { get { return (double)_xGetI( 4 ); } set { _xSetI( 4, (object)value ); } }

		public IKGrpSummenTypen CreateNewInstance()
		{
			// Each call wraps a new record obtained from m_rec.CreateRecord, not m_rec itself.
			return new CKGrpSummenTypen( m_rec.CreateRecord() );
		}

		public void Init()
		{
			// Empties indexes 1 through FieldCount. With a FieldCount of 4, Bez1 becomes an empty
			// string, and NrSumme and both doubles are handed the same empty string through SetI.
			int len = FieldCount;
			for( int i = 1; i <= len; ++i )
				_SetI( i, "" );
		}
	};
}
