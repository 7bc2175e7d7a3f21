/*
 * Wraps an IsaRecord and forwards every navigation, lookup, import/export and field call to it, so
 * a CBelNe behaves as the record it was built with. On top of that it adds typed properties that
 * map named columns to fixed field indexes 1 to 10 (PrjNr through TagesPreis) and read or write
 * them through the protected helpers. Each column has three accessors: m_ for GetI/SetI, x_ for
 * xGetI/xSetI, and a write-only o_ that takes any object. All state lives in m_rec, so the typed
 * properties read and write whatever record m_rec currently holds after GoTop, FindFirst, SeekTo
 * and the like.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using saRecordLib;
using alvoBex;
using System.Web.Configuration;
using QRCoder;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Resources;


namespace craftsMgt.Database
{
	/// <summary>
	/// Implementierung des Zugriffsobjektes für Dateien
	/// </summary>
    public class CBelNe : IBelNe, IsaRecord
	{
		/// <summary>
		/// The only state in the class; every member reads or writes through it, and innerRecord
		/// hands out this same object.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary>
		/// rec is stored without a check; if it is null, the first delegated call throws
		/// NullReferenceException.
		/// </summary>
		public CBelNe( IsaRecord rec )
		{
			m_rec = rec;
		}

		//
		// Helper - Funktionen (delegierung zu m_rec)
		//
		protected Object 	_GetI( int nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}
		//---
		protected Object 	_xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}
		//---
		protected void 		_SetI( int nFieldIndex, Object pValue )
		{
			// pValue is a by-value copy, so any change m_rec makes through the ref stays inside
			// this helper and never reaches the caller of a property setter.
			m_rec.SetI( nFieldIndex, ref pValue );
		}
		//---
		protected void 		_xSetI( int nFieldIndex, Object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}

		//
		// Delegierung von m_rec
		//

		//
		// ---- Allgemeine Eigenschaften --------------------------------------
		//
		public int 			FieldCount	   { get{ return( m_rec.FieldCount); } }
		public int 			KeyCount	   { get{ return( m_rec.KeyCount); } }
        /// <summary>
        /// Reads and writes go straight to m_rec, so changing the key here changes it for anyone
        /// holding the same inner record, including callers of innerRecord.
        /// </summary>
        public int CurrentKey
		{
			get{ return( m_rec.CurrentKey ); }
			set {             m_rec.CurrentKey = value ;} 
		}
		public int 			Recno		   { get{ return( m_rec.Recno); } }
		public int 			BufferAddr     { get{ return( m_rec.BufferAddr); } }
		public int 			DbHandle	   { get{ return( m_rec.DbHandle); } }

		//
		// ---- Allgemeine Zugriffsmethoden ----------------------------------
		//
        public int FieldIndex( String bsName )
		{
			return( m_rec.FieldIndex(bsName));
		}
        public String FieldName(int nIndex)
		{
			return( m_rec.FieldName(nIndex));
		}
		//---
		public int FieldType(int nIndex)
		{
			return( m_rec.FieldType(nIndex));
		}
		//---
		public int FieldLen(int nIndex)
		{
			return( m_rec.FieldLen(nIndex));
		}
		//---
		public int FieldDec(int nIndex)
		{
			return( m_rec.FieldDec(nIndex));
		}
		//---
		public Object Get( String bsName )
		{
			return( m_rec.Get(bsName));
		}
		//---
		public void Set( String bsName, ref Object pValue)
		{
			// Copying into a local lets m_rec change value while the caller's ref variable keeps
			// what it passed in; xSet below does the same.
			Object value = pValue;
			m_rec.Set(bsName, ref value );
		}
		//---
		public Object xGet( String bsName )
		{
			return( m_rec.xGet(bsName));
		}
		//---
		public void xSet( String bsName, ref Object pValue)
		{
			Object value = pValue;
			m_rec.xSet(bsName, ref value);
		}

		//
		// ---- Arbeiten mit Datensätzen -------------------------------------
		//
		public void GoTop()
		{
			m_rec.GoTop();
		}
		//---
		public void GoBottom()
		{
			m_rec.GoBottom();
		}
		//---
		public void GoNext()
		{
			m_rec.GoNext();
		}
		//---
		public void GoPrev()
		{
			m_rec.GoPrev();
		}
		//---
		public void Refresh()
		{
			m_rec.Refresh();
		}
		//---
		public void Update()
		{
			m_rec.Update();
		}
		//---
		public void Insert()
		{
			m_rec.Insert();
		}
		//---
		public void Delete()
		{
			m_rec.Delete();
		}
		//---
		public Boolean FindFirst( String bsSearch, int nLen )
		{
			return( m_rec.FindFirst(bsSearch, nLen ));
		}
		//---
		public Boolean FindLast( String bsSearch, int nLen )
		{
			return( m_rec.FindLast(bsSearch, nLen ));
		}
		//---
		public Boolean SeekTo( int lRecno )
		{
			return( m_rec.SeekTo(lRecno));
		}
		//---
		public Boolean FindAndSave( String bsSearch, int nLen )
		{
			return( m_rec.FindAndSave(bsSearch, nLen ));
		}
		//---
		public Object GetI( int nFieldIndex )
		{
			return( m_rec.GetI(nFieldIndex));
		}
		//---
		public void SetI( int nFieldIndex, ref Object pValue )
		{
			// Unlike Set, the ref is passed straight through, so whatever m_rec writes back lands
			// in the caller's variable; xSetI behaves the same way.
			m_rec.SetI(nFieldIndex, ref pValue);
		}
		//---
		public Object xGetI( int nFieldIndex )
		{
			return( m_rec.xGetI(nFieldIndex));
		}
		//---
		public void xSetI( int nFieldIndex, ref Object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}

		//
		// ---- Erweiterte Funktionen -----------------------------------------
		//
		public String TableName
		{
			get{ return( m_rec.TableName ) ; }
			// Assignments are silently dropped; the name comes only from m_rec.
			set {} // ReadOnly
		}

		public Boolean CopyBufferFrom( Object pSourceRecord )
		{
			return (m_rec.CopyBufferFrom( pSourceRecord ));
		}
		//---
		public IsaRecord CreateRecord()
		{
			// Returns a new CBelNe from CreateNewInstance rather than the raw record from
			// m_rec.CreateRecord, so callers keep the typed properties.
			return (CreateNewInstance() );
		}

		public String GenExportHeader( int lTrenner )
		{
			return (m_rec.GenExportHeader( lTrenner ));
		}
		//---
		public String GenExportLine( int lTrenner, Boolean bHochkomma )
		{
			return (m_rec.GenExportLine( lTrenner, bHochkomma ));
		}
		//---
		public Boolean ScanImportLine( String bsLine, String bsFields, int lTrenner, Boolean bHochkomma )
		{
			return (m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma ));
		}	
		//---
		public IsaRecord innerRecord
		{
			get
		    {
				// Exposes the wrapped record itself, not a copy; navigation or writes through it
				// move and change this wrapper as well.
				return (m_rec);
			}
		}
		//---
		public string GetKeyExpression( int nIndex ) 
		{
			return m_rec.GetKeyExpression( nIndex );
		}
		/// <summary>
		/// Field 1; indexes here are 1-based, matching the loop in Init. The explicit cast throws
		/// InvalidCastException if GetI returns anything other than a string or null, for example
		/// DBNull.
		/// </summary>
		public string	        m_PrjNr   
		{
			get { return (string	       )_GetI(1); }
			set {       _SetI(1, value); }
		}
		/// <summary>
		/// Write-only setter that accepts any object, so values that are not strings reach the same
		/// SetI call as m_PrjNr.
		/// </summary>
		public object   o_PrjNr   
		{
			set {       _SetI(1, value); }
		}
		/// <summary>
		/// The x variants use xGetI/xSetI instead of GetI/SetI on the same index.
		/// </summary>
		public string   x_PrjNr   
		{
			get { return (string	       )_xGetI(1); }
			set {       _xSetI(1, value); }
		}
		public string	        m_BelArt  
		{
			get { return (string	       )_GetI(2); }
			set {       _SetI(2, value); }
		}
		public object   o_BelArt  
		{
			set {       _SetI(2, value); }
		}
		public string   x_BelArt  
		{
			get { return (string	       )_xGetI(2); }
			set {       _xSetI(2, value); }
		}
		public string	        m_BelNr   
		{
			get { return (string	       )_GetI(3); }
			set {       _SetI(3, value); }
		}
		public object   o_BelNr   
		{
			set {       _SetI(3, value); }
		}
		public string   x_BelNr   
		{
			get { return (string	       )_xGetI(3); }
			set {       _xSetI(3, value); }
		}
		public string	        m_RefKey  
		{
			get { return (string	       )_GetI(4); }
			set {       _SetI(4, value); }
		}
		public object   o_RefKey  
		{
			set {       _SetI(4, value); }
		}
		public string   x_RefKey  
		{
			get { return (string	       )_xGetI(4); }
			set {       _xSetI(4, value); }
		}
		public string	        m_NeKz    
		{
			get { return (string	       )_GetI(5); }
			set {       _SetI(5, value); }
		}
		public object   o_NeKz    
		{
			set {       _SetI(5, value); }
		}
		public string   x_NeKz    
		{
			get { return (string	       )_xGetI(5); }
			set {       _xSetI(5, value); }
		}
		/// <summary>
		/// Unboxing needs a boxed double: a null result throws NullReferenceException, and a boxed
		/// int or decimal throws InvalidCastException. Fields 6 to 10 all follow this rule.
		/// </summary>
		public double	        m_Gewicht 
		{
			get { return (double	       )_GetI(6); }
			set {       _SetI(6, value); }
		}
		public object   o_Gewicht 
		{
			set {       _SetI(6, value); }
		}
		public double   x_Gewicht 
		{
			get { return (double	       )_xGetI(6); }
			set {       _xSetI(6, value); }
		}
		public double	        m_Gebinde 
		{
			get { return (double	       )_GetI(7); }
			set {       _SetI(7, value); }
		}
		public object   o_Gebinde 
		{
			set {       _SetI(7, value); }
		}
		public double   x_Gebinde 
		{
			get { return (double	       )_xGetI(7); }
			set {       _xSetI(7, value); }
		}
		public double	        m_BasisPreis 
		{
			get { return (double	       )_GetI(8); }
			set {       _SetI(8, value); }
		}
		public object   o_BasisPreis 
		{
			set {       _SetI(8, value); }
		}
		public double   x_BasisPreis 
		{
			get { return (double	       )_xGetI(8); }
			set {       _xSetI(8, value); }
		}
		public double	        m_KgJeBasis 
		{
			get { return (double	       )_GetI(9); }
			set {       _SetI(9, value); }
		}
		public object   o_KgJeBasis 
		{
			set {       _SetI(9, value); }
		}
		public double   x_KgJeBasis 
		{
			get { return (double	       )_xGetI(9); }
			set {       _xSetI(9, value); }
		}
		public double	        m_TagesPreis 
		{
			get { return (double	       )_GetI(10); }
			set {       _SetI(10, value); }
		}
		public object   o_TagesPreis 
		{
			set {       _SetI(10, value); }
		}
		public double   x_TagesPreis 
		{
			get { return (double	       )_xGetI(10); }
			set {       _xSetI(10, value); }
		}
		//
		// ---- Interface IBelNe -----------------------------------------
		//
		public IBelNe CreateNewInstance()
		{
			// The new instance gets its own wrapper around the record returned by
			// m_rec.CreateRecord; this instance and its m_rec are left as they were.
			IBelNe rec = new CBelNe(m_rec.CreateRecord());
			return (rec);
		}

		//--- Initialisierung
		public void Init()
		{
			// Runs from 1 to FieldCount inclusive, matching the 1-based indexes above. With
			// FieldCount 10 it writes "" to fields 1 through 10, including the double fields 6 to
			// 10. With FieldCount 0 it writes nothing. How a numeric field handles the empty
			// string is left to m_rec.
			for( int i=1; i<=FieldCount; i++ )
				_SetI(i, "" );
	    }
	}
}
