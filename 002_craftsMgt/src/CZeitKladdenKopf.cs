/*
 * Wraps one record object and gives typed, named access to a twenty-field table row on top of it.
 * Every navigation, search, database, export and metadata member forwards unchanged to the wrapped
 * record in m_rec. Cursor position, the current row buffer and the selected key therefore all live
 * in that record, and anyone else holding the same record sees them too. The field properties map
 * fixed indices 1 to 20 to names and cast or box values around the record's GetI/SetI and
 * xGetI/xSetI calls. CreateNewInstance and CreateRecord build a fresh wrapper, and Init blanks the
 * fields of the current buffer.
 */
using saRecordLib;

namespace craftsMgt
{
	namespace Database
	{
		/// <summary>
		/// Methods and properties to work with the database table ZeitKladdenKopf.
		/// </summary>
		public class CZeitKladdenKopf : IZeitKladdenKopf, IsaRecord
		{
			/// <summary>
			/// The wrapped record. This class assigns it only in the constructor, so the wrapper
			/// reads and moves exactly what this record holds. Constructing with null makes every
			/// member fail with NullReferenceException on first use.
			/// </summary>
			protected IsaRecord m_rec;
			public CZeitKladdenKopf( IsaRecord rec )
			{
				m_rec = rec;
			}
	
			/// <summary>
			/// Shared getter for the m_ properties. It returns whatever object the record holds at
			/// that index and leaves the cast to the calling property.
			/// </summary>
			protected object _GetI( int nFieldIndex )
			{
				return m_rec.GetI( nFieldIndex );
			}

			/// <summary>
			/// Same as _GetI but routed through the record's xGetI; the x_ properties use this path
			/// and the two paths are never mixed here.
			/// </summary>
			protected object _xGetI( int nFieldIndex )
			{
				return m_rec.xGetI( nFieldIndex );
			}

			/// <summary>
			/// The value arrives by value and its own parameter is passed by ref. Anything SetI
			/// writes back into the ref argument stays local, so the property caller's value is
			/// never touched.
			/// </summary>
			protected void _SetI( int nFieldIndex, object pValue )
			{
				m_rec.SetI( nFieldIndex, ref pValue );
			}
	
			/// <summary>
			/// Counterpart of _SetI for the x_ properties, with the same local-ref shielding,
			/// routed through xSetI.
			/// </summary>
			protected void _xSetI( int nFieldIndex, object pValue )
			{
				m_rec.xSetI( nFieldIndex, ref pValue );
			}

			public int FieldCount
			{
				get {
					return(m_rec.FieldCount);
				}
			}

			public int KeyCount
			{
				get {
					return(m_rec.KeyCount);
				}
			}

			public int CurrentKey
			{
				get {
					return(m_rec.CurrentKey);
				}
				set {
					m_rec.CurrentKey = value;
				}
			}

			public int Recno
			{
				get {
					return(m_rec.Recno);
				}
			}

			public int BufferAddr
			{
				get {
					return(m_rec.BufferAddr);
				}
			}

			public int DbHandle
			{
				get {
					return(m_rec.DbHandle);
				}
			}

			public int FieldIndex( string bsName )
			{
				return(m_rec.FieldIndex(bsName));
			}

			public string FieldName( int nIndex )
			{
				return(m_rec.FieldName(nIndex));
			}
		
			public int FieldType( int nIndex )
			{
				return(m_rec.FieldType(nIndex));
			}

			public int FieldLen( int nIndex )
			{
				return(m_rec.FieldLen(nIndex));
			}

			public int FieldDec( int nIndex )
			{
				return(m_rec.FieldDec(nIndex));
			}

			#region Methoden die auf Feldnamen zugreifen
			
			public object Get( string bsName )
			{
				return(m_rec.Get(bsName));
			}

			public void Set( string bsName, ref object pValue )
			{
				// Copying into a local means a reassignment of the ref argument by the record
				// lands in value, not in the caller's pValue. SetI and xSetI below pass pValue
				// straight through, so there such a change does reach the caller.
				object value = pValue;
				m_rec.Set(bsName,ref value);
			}

			public object xGet( string bsName )
			{
				return(m_rec.xGet(bsName));
			}

			public void xSet( string bsName, ref object pValue )
			{
				object value = pValue;
				m_rec.xSet(bsName,ref value);
			}
			#endregion
		
			#region DatenSatzbewegung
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
			#endregion

			#region Datenbankoperationen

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
				return(m_rec.FindFirst(bsSearch,nLen));
			}
			
			public bool FindLast( string bsSearch, int nLen )
			{
				return(m_rec.FindLast(bsSearch,nLen));
			}

			public bool SeekTo( int lRecno )
			{
				return(m_rec.SeekTo(lRecno));
			}

			public bool FindAndSave( string bsSearch, int nLen )
			{
				return(m_rec.FindAndSave(bsSearch,nLen));
			}

			public object GetI( int nFieldIndex )
			{ 
				return(m_rec.GetI(nFieldIndex));
			}

			/// <summary>
			/// Unlike Set, the caller's variable is handed on directly, so whatever the record
			/// assigns to the ref parameter is visible to the caller afterwards.
			/// </summary>
			public void SetI( int nFieldIndex, ref object pValue )
			{
				m_rec.SetI(nFieldIndex,ref pValue);
			}

			public object xGetI( int nFieldIndex )
			{
				return(m_rec.xGetI(nFieldIndex));
			}

			public void xSetI( int nFieldIndex, ref object pValue )
			{
				m_rec.xSetI(nFieldIndex,ref pValue);
			}

			#endregion

			#region Erweiterung: CopyBuf(), CreateRecord()

			public string TableName
			{
				// Assignments are accepted and discarded; the name always comes from the wrapped
				// record.
				set { }
				get {  return(m_rec.TableName); }
			}

			public bool CopyBufferFrom( object pSourceRecord )
			{
				return(m_rec.CopyBufferFrom(pSourceRecord));
			}

			/// <summary>
			/// Returns a new typed wrapper rather than a bare record, so code holding only
			/// IsaRecord still gets an object with the named field properties.
			/// </summary>
			public IsaRecord CreateRecord()
			{
				return CreateNewInstance();
			}
			#endregion

			#region Export- und Importtools
			public string GenExportHeader( int lTrenner )
			{
				return(m_rec.GenExportHeader(lTrenner));
			}
			public string GenExportLine( int lTrenner, bool bHochkomma )
			{
				return(m_rec.GenExportLine(lTrenner,bHochkomma));
			}
			public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
			{
				return(m_rec.ScanImportLine(bsLine,bsFields,lTrenner,bHochkomma));
			}
			#endregion
			
			/// <summary>
			/// Exposes the same object this wrapper forwards to. Calls made on it move the cursor
			/// and change the buffer seen through this wrapper as well.
			/// </summary>
			public IsaRecord innerRecord
			{
				get { return(m_rec); }
			}

			public string GetKeyExpression(int nIndex)
			{
				return(m_rec.GetKeyExpression(nIndex));
			}		
            /// <summary>
            /// Each column has three properties on the same index. m_ goes through GetI/SetI, x_
            /// through xGetI/xSetI, and the write-only o_ passes an untyped object on through SetI
            /// so the record does the conversion. The string cast yields null for a null value but
            /// throws InvalidCastException for any non-string object.
            /// </summary>
            public string m_Code
			{
				get { return((string)_GetI(1)); }
				set { _SetI(1, value); }
			}
            public object o_Code
			{
				set { _SetI(1, value); }
			}
			public string x_Code
			{
				get { return((string)_xGetI(1)); }
				set { _xSetI(1, value); }
			}
            public string m_Bez
			{
				get { return((string)_GetI(2)); }
				set { _SetI(2, value); }
			}
            public object o_Bez
			{
				set { _SetI(2, value); }
			}
			public string x_Bez
			{
				get { return((string)_xGetI(2)); }
				set { _xSetI(2, value); }
			}
            public string m_Annr
			{
				get { return((string)_GetI(3)); }
				set { _SetI(3, value); }
			}
            public object o_Annr
			{
				set { _SetI(3, value); }
			}
			public string x_Annr
			{
				get { return((string)_xGetI(3)); }
				set { _xSetI(3, value); }
			}
            public bool m_CpyAnnr
			{
				// Unboxing to bool throws NullReferenceException when the record returns null, and
				// InvalidCastException for any other boxed type, for example an int 0 or a string
				// "0". The same holds for every bool getter below.
				get { return((bool)_GetI(4)); }
				set { _SetI(4, value); }
			}
            public object o_CpyAnnr
			{
				set { _SetI(4, value); }
			}
			public bool x_CpyAnnr
			{
				get { return((bool)_xGetI(4)); }
				set { _xSetI(4, value); }
			}
            public bool m_EnAnnr
			{
				get { return((bool)_GetI(5)); }
				set { _SetI(5, value); }
			}
            public object o_EnAnnr
			{
				set { _SetI(5, value); }
			}
			public bool x_EnAnnr
			{
				get { return((bool)_xGetI(5)); }
				set { _xSetI(5, value); }
			}
            public bool m_EnStunden
			{
				get { return((bool)_GetI(6)); }
				set { _SetI(6, value); }
			}
            public object o_EnStunden
			{
				set { _SetI(6, value); }
			}
			public bool x_EnStunden
			{
				get { return((bool)_xGetI(6)); }
				set { _xSetI(6, value); }
			}
            public bool m_EnBetrag
			{
				get { return((bool)_GetI(7)); }
				set { _SetI(7, value); }
			}
            public object o_EnBetrag
			{
				set { _SetI(7, value); }
			}
			public bool x_EnBetrag
			{
				get { return((bool)_xGetI(7)); }
				set { _xSetI(7, value); }
			}
            public bool m_DupBuchDat
			{
				get { return((bool)_GetI(8)); }
				set { _SetI(8, value); }
			}
            public object o_DupBuchDat
			{
				set { _SetI(8, value); }
			}
			public bool x_DupBuchDat
			{
				get { return((bool)_xGetI(8)); }
				set { _xSetI(8, value); }
			}
            public bool m_DupErfDat
			{
				get { return((bool)_GetI(9)); }
				set { _SetI(9, value); }
			}
            public object o_DupErfDat
			{
				set { _SetI(9, value); }
			}
			public bool x_DupErfDat
			{
				get { return((bool)_xGetI(9)); }
				set { _xSetI(9, value); }
			}
            public bool m_CpyBuchDat
			{
				get { return((bool)_GetI(10)); }
				set { _SetI(10, value); }
			}
            public object o_CpyBuchDat
			{
				set { _SetI(10, value); }
			}
			public bool x_CpyBuchDat
			{
				get { return((bool)_xGetI(10)); }
				set { _xSetI(10, value); }
			}
            public bool m_CpyErfDat
			{
				get { return((bool)_GetI(11)); }
				set { _SetI(11, value); }
			}
            public object o_CpyErfDat
			{
				set { _SetI(11, value); }
			}
			public bool x_CpyErfDat
			{
				get { return((bool)_xGetI(11)); }
				set { _xSetI(11, value); }
			}
            public bool m_CpyLoa
			{
				get { return((bool)_GetI(12)); }
				set { _SetI(12, value); }
			}
            public object o_CpyLoa
			{
				set { _SetI(12, value); }
			}
			public bool x_CpyLoa
			{
				get { return((bool)_xGetI(12)); }
				set { _xSetI(12, value); }
			}
            /// <summary>
            /// The only int column. The (int) unbox needs exactly a boxed Int32, so a boxed short,
            /// long or decimal throws InvalidCastException instead of converting.
            /// </summary>
            public int m_Layout
			{
				get { return((int)_GetI(13)); }
				set { _SetI(13, value); }
			}
            public object o_Layout
			{
				set { _SetI(13, value); }
			}
			public int x_Layout
			{
				get { return((int)_xGetI(13)); }
				set { _xSetI(13, value); }
			}
            public bool m_ShowAll
			{
				get { return((bool)_GetI(14)); }
				set { _SetI(14, value); }
			}
            public object o_ShowAll
			{
				set { _SetI(14, value); }
			}
			public bool x_ShowAll
			{
				get { return((bool)_xGetI(14)); }
				set { _xSetI(14, value); }
			}
            public bool m_CpyBelNr
			{
				get { return((bool)_GetI(15)); }
				set { _SetI(15, value); }
			}
            public object o_CpyBelNr
			{
				set { _SetI(15, value); }
			}
			public bool x_CpyBelNr
			{
				get { return((bool)_xGetI(15)); }
				set { _xSetI(15, value); }
			}
            public bool m_CpyKst
			{
				get { return((bool)_GetI(16)); }
				set { _SetI(16, value); }
			}
            public object o_CpyKst
			{
				set { _SetI(16, value); }
			}
			public bool x_CpyKst
			{
				get { return((bool)_xGetI(16)); }
				set { _xSetI(16, value); }
			}
            public bool m_CpyKtr
			{
				get { return((bool)_GetI(17)); }
				set { _SetI(17, value); }
			}
            public object o_CpyKtr
			{
				set { _SetI(17, value); }
			}
			public bool x_CpyKtr
			{
				get { return((bool)_xGetI(17)); }
				set { _xSetI(17, value); }
			}
            public bool m_CpyExtBelN
			{
				get { return((bool)_GetI(18)); }
				set { _SetI(18, value); }
			}
            public object o_CpyExtBelN
			{
				set { _SetI(18, value); }
			}
			public bool x_CpyExtBelN
			{
				get { return((bool)_xGetI(18)); }
				set { _xSetI(18, value); }
			}
            public bool m_CpyVorgang
			{
				get { return((bool)_GetI(19)); }
				set { _SetI(19, value); }
			}
            public object o_CpyVorgang
			{
				set { _SetI(19, value); }
			}
			public bool x_CpyVorgang
			{
				get { return((bool)_xGetI(19)); }
				set { _xSetI(19, value); }
			}
	
            /// <summary>
            /// Last field index used. With Code through CpyVorgang this covers indices 1 to 20, the
            /// same order CZeitKladdenKopf_Csv uses; no typed property here reads index 0.
            /// </summary>
            public string m_LogName
			{
				get { return((string)_GetI(20)); }
				set { _SetI(20, value); }
			}
            public object o_LogName
			{
				set { _SetI(20, value); }
			}
			public string x_LogName
			{
				get { return((string)_xGetI(20)); }
				set { _xSetI(20, value); }
			}
	
				
		
			/// <summary>
			/// Wraps a record produced by the wrapped record's CreateRecord, not m_rec itself, so
			/// the result does not share this wrapper's m_rec.
			/// </summary>
			public IZeitKladdenKopf CreateNewInstance()
			{
				return( new CZeitKladdenKopf( m_rec.CreateRecord() ) );
			}

			/// <summary>
			/// Writes an empty string through SetI into every index from 1 up to FieldCount
			/// inclusive; index 0 is not touched.
			/// </summary>
			public void Init()
			{
                // FieldCount is read once into i before the loop. With FieldCount 20 the loop
                // calls _SetI for j = 1, 2, ..., 20, twenty calls in all; with FieldCount 0 it
                // makes no call.
                for (int i = FieldCount, j = 1; j <= i; j++)
                    _SetI(j, "");
			}
		}
	}
}
