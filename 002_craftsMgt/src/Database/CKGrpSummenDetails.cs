/*
 * Wraps an IsaRecord from saRecordLib as an IKGrpSummenDetails, forwarding navigation, search,
 * update, import/export and field access straight to that record. On top of the generic calls it
 * adds typed properties for fields 1 to 10, each in three forms: m_ through GetI/SetI, x_ through
 * xGetI/xSetI, and a write-only o_ that passes an untyped object. All state lives in the wrapped
 * record. The cursor position, current key and field buffer are therefore shared with anyone
 * holding innerRecord.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
	public class CKGrpSummenDetails : IKGrpSummenDetails
	{
		/// <summary>
		/// This field is the only state; every member reads or writes through it. Nothing checks it
		/// for null, so a null passed to the constructor raises a NullReferenceException on the
		/// first member call.
		/// </summary>
		protected IsaRecord m_rec;

		public CKGrpSummenDetails( IsaRecord rec )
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
		/// The value arrives as a plain parameter, so the ref that SetI needs refers to this local
		/// copy and never reassigns the caller's variable.
		/// </summary>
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
			// Copying into a local before the ref call keeps anything m_rec writes back into its
			// ref argument from reaching the caller's pValue. SetI and xSetI below differ: they
			// pass the caller's reference straight through.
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

		/// <summary>
		/// The setter is empty, so assigning TableName is accepted and ignored, and the name is
		/// always read from the wrapped record.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom( Object pSourceRecord ) { return m_rec.CopyBufferFrom( pSourceRecord ); }
		/// <summary>
		/// Returns a new wrapper, built by CreateNewInstance around a fresh record from
		/// m_rec.CreateRecord, rather than the raw record. Callers using the IsaRecord form
		/// therefore receive a CKGrpSummenDetails.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }
		public string GenExportHeader( int lTrenner ) { return m_rec.GenExportHeader( lTrenner ); }
		public string GenExportLine( int lTrenner, bool bHochkomma ) { return m_rec.GenExportLine( lTrenner, bHochkomma ); }
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma ) { return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma ); }

		public IsaRecord innerRecord { get { return m_rec; } }

		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

		/// <summary>
		/// The cast unboxes whatever GetI returns, so reading throws unless field 1 holds a boxed
		/// int. A null, or a number of another type such as a long or double, will not convert.
		/// </summary>
		public int m_NrSumme { get { return (int)_GetI( 1 ); } set { _SetI( 1, (object)value ); } }
		/// <summary>
		/// The o_ forms are write-only and hand the object to SetI uncast, for callers that already
		/// hold an object and need no typed conversion.
		/// </summary>
		public object o_NrSumme { set { _SetI( 1, value ); } }
		public int x_NrSumme { get { return (int)_xGetI( 1 ); } set { _xSetI( 1, (object)value ); } }

		public int m_NrKGrp { get { return (int)_GetI( 2 ); } set { _SetI( 2, (object)value ); } }
		public object o_NrKGrp { set { _SetI( 2, value ); } }
		public int x_NrKGrp { get { return (int)_xGetI( 2 ); } set { _xSetI( 2, (object)value ); } }

		public bool m_bEkMat { get { return (bool)_GetI( 3 ); } set { _SetI( 3, (object)value ); } }
		public object o_bEkMat { set { _SetI( 3, value ); } }
		public bool x_bEkMat { get { return (bool)_xGetI( 3 ); } set { _xSetI( 3, (object)value ); } }

		public bool m_bVkMat { get { return (bool)_GetI( 4 ); } set { _SetI( 4, (object)value ); } }
		public object o_bVkMat { set { _SetI( 4, value ); } }
		public bool x_bVkMat { get { return (bool)_xGetI( 4 ); } set { _xSetI( 4, (object)value ); } }

		public bool m_bEkLohn { get { return (bool)_GetI( 5 ); } set { _SetI( 5, (object)value ); } }
		public object o_bEkLohn { set { _SetI( 5, value ); } }
		public bool x_bEkLohn { get { return (bool)_xGetI( 5 ); } set { _xSetI( 5, (object)value ); } }

		public bool m_bVkLohn { get { return (bool)_GetI( 6 ); } set { _SetI( 6, (object)value ); } }
		public object o_bVkLohn { set { _SetI( 6, value ); } }
		public bool x_bVkLohn { get { return (bool)_xGetI( 6 ); } set { _xSetI( 6, (object)value ); } }

		public bool m_bEkFremd { get { return (bool)_GetI( 7 ); } set { _SetI( 7, (object)value ); } }
		public object o_bEkFremd { set { _SetI( 7, value ); } }
		public bool x_bEkFremd { get { return (bool)_xGetI( 7 ); } set { _xSetI( 7, (object)value ); } }

		public bool m_bVkFremd { get { return (bool)_GetI( 8 ); } set { _SetI( 8, (object)value ); } }
		public object o_bVkFremd { set { _SetI( 8, value ); } }
		public bool x_bVkFremd { get { return (bool)_xGetI( 8 ); } set { _xSetI( 8, (object)value ); } }

		public bool m_bZeit { get { return (bool)_GetI( 9 ); } set { _SetI( 9, (object)value ); } }
		public object o_bZeit { set { _SetI( 9, value ); } }
		public bool x_bZeit { get { return (bool)_xGetI( 9 ); } set { _xSetI( 9, (object)value ); } }

		/// <summary>
		/// String fields skip the explicit (object) cast because a string is already a reference.
		/// On read, the (string) cast yields null for a null field rather than throwing.
		/// </summary>
		public string m_Kommentar { get { return (string)_GetI( 10 ); } set { _SetI( 10, value ); } }
		public object o_Kommentar { set { _SetI( 10, value ); } }
		public string x_Kommentar { get { return (string)_xGetI( 10 ); } set { _xSetI( 10, value ); } }

		public IKGrpSummenDetails CreateNewInstance()
		{
			return new CKGrpSummenDetails( m_rec.CreateRecord() );
		}

		public void Init()
		{
			// Writes an empty string into every index from 1 to FieldCount inclusive, the same
			// numbering the typed properties use. Index 0 is not touched.
			int len = FieldCount;
			for( int i = 1; i <= len; ++i )
				_SetI( i, "" );
		}
	};
}
