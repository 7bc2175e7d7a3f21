/*
 * Wraps one IsaRecord and exposes it two ways: as the generic IsaRecord surface, and as IBelPos
 * with a named, typed property for each of field indices 1 through 122. Every generic member
 * forwards straight to the wrapped record, from field metadata and cursor moves to update, find,
 * import and export. The wrapper therefore keeps no state beyond that reference and shares the
 * record's contents with anyone holding innerRecord. Each field gets three properties: an m_ pair
 * routed through GetI/SetI, an x_ pair routed through xGetI/xSetI, and a set-only o_ taking an
 * untyped object. Getters unbox with a hard cast, so the record must return exactly string, int,
 * double or bool. CreateNewInstance builds a fresh wrapper around a new record, and Init writes an
 * empty string into every field by index.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// Implements both interfaces purely by delegation to m_rec. The field numbers hard-coded in
	/// the typed properties must line up with the wrapped record's field layout, and FieldIndex and
	/// FieldName can be used to check that at run time.
	/// </summary>
	public class CBelPos : IBelPos, IsaRecord
	{
		/// <summary>
		/// The only state this class holds. It is set once in the constructor and never replaced,
		/// so every member of one instance reads and writes the same record, and innerRecord hands
		/// out this same reference.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary>
		/// Stores rec as given, with no check. A null rec is accepted here, but the first member
		/// call that touches m_rec then throws NullReferenceException.
		/// </summary>
		public CBelPos(IsaRecord rec)
		{
			m_rec = rec;
		}

		/// <summary>
		/// Protected helpers for the typed properties below. They take the field index as a plain
		/// int and return or accept boxed objects, leaving every type conversion to the property
		/// that calls them.
		/// </summary>
		protected object _GetI( int nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}

		/// <summary>
		/// Same shape as _GetI but reads through xGetI. Only the x_ getters call it.
		/// </summary>
		protected object _xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}

		/// <summary>
		/// pValue is this method's own copy, so passing it by ref to SetI lets the record replace
		/// it without the caller's variable changing. A value-typed argument such as an int or
		/// double is already boxed by the time it arrives here.
		/// </summary>
		protected void _SetI( int nFieldIndex, object pValue )
		{
			m_rec.SetI( nFieldIndex, ref pValue );
		}

		/// <summary>
		/// Counterpart of _SetI through xSetI, with the same by-ref handling of the local copy.
		/// Only the x_ setters call it.
		/// </summary>
		protected void _xSetI( int nFieldIndex, object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}


		//******************************************************************
		// Basisprozeduren
		//******************************************************************

		public int FieldCount
		{
			// Read from the record on every access rather than cached. Init reads it once for the
			// upper bound of its loop.
			get { return m_rec.FieldCount; }
		}

		public int KeyCount
		{
			get { return m_rec.KeyCount; }
		}

		/// <summary>
		/// The key number is held by the wrapped record, not by this wrapper.
		/// </summary>
		public int CurrentKey
		{
			get { return m_rec.CurrentKey; }
			// Writes straight through to m_rec, so the change is also seen through innerRecord and
			// through any other reference to the same record.
			set { m_rec.CurrentKey = value; }
		}

		/// <summary>
		/// Position and handle values come straight from the wrapped record; this class never
		/// computes or stores them.
		/// </summary>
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

		/// <summary>
		/// Maps a field name to the index that GetI/SetI take. Comparing its result with the
		/// numbers hard-coded in the typed properties shows whether the layout matches.
		/// </summary>
		public int FieldIndex( string bsName )
		{
			return m_rec.FieldIndex( bsName );
		}

		/// <summary>
		/// Inverse direction of FieldIndex; the index is passed through unchecked, so any range
		/// handling belongs to the record.
		/// </summary>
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

		/// <summary>
		/// Name-based access, an alternative to the index-based GetI; the name is looked up by the
		/// record, not by this class.
		/// </summary>
		public object Get( string bsName )
		{
			return m_rec.Get( bsName );
		}

		/// <summary>
		/// pValue is declared ref to match the interface but is handed on without ref, so this
		/// method never changes the caller's variable.
		/// </summary>
		public void Set( string bsName, ref object pValue )
		{
			m_rec.Set( bsName, pValue );
		}

		public object xGet( string bsName )
		{
			return m_rec.xGet( bsName );
		}

		/// <summary>
		/// Same pattern as Set: the ref parameter is passed on by value, leaving the caller's
		/// variable as it was.
		/// </summary>
		public void xSet( string bsName, ref object pValue )
		{
			m_rec.xSet( bsName, pValue );
		}

		/// <summary>
		/// Cursor moves are forwarded unchanged. The typed properties read through the same m_rec,
		/// so after a move they return whatever the record then exposes.
		/// </summary>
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

		/// <summary>
		/// Update, Insert and Delete add no logic of their own; any result or error comes from the
		/// wrapped record.
		/// </summary>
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

		/// <summary>
		/// The bool result of the search is returned unchanged, and bsSearch and nLen are passed
		/// through exactly as given.
		/// </summary>
		public bool FindFirst( string bsSearch, int nLen )
		{
			return m_rec.FindFirst( bsSearch, nLen );
		}

		public bool FindLast( string bsSearch, int nLen )
		{
			return m_rec.FindLast( bsSearch, nLen );
		}

		/// <summary>
		/// lRecno goes to the record without any range check here.
		/// </summary>
		public bool SeekTo( int lRecno )
		{
			return m_rec.SeekTo( lRecno );
		}

		/// <summary>
		/// Forwarded like FindFirst; the meaning of the returned bool is the record's own.
		/// </summary>
		public bool FindAndSave( string bsSearch, int nLen )
		{
			return m_rec.FindAndSave( bsSearch, nLen );
		}


        //******************************************************************
        // Indexzugriff
        //******************************************************************

		public object GetI( int nFieldIndex )
		{
			// Public index access required by IsaRecord. The typed properties use the protected
			// helpers instead, but both paths end in the same m_rec.GetI.
			return m_rec.GetI( nFieldIndex );
		}

		/// <summary>
		/// Unlike _SetI, this keeps ref end to end, so a value the record writes back into pValue
		/// reaches the caller's variable.
		/// </summary>
		public void SetI( int nFieldIndex, ref object pValue )
		{
			m_rec.SetI( nFieldIndex, ref pValue );
		}

		public object xGetI( int nFieldIndex )
		{
			return m_rec.xGetI( nFieldIndex );
		}

		/// <summary>
		/// Same end-to-end ref handling as SetI, through the x variant.
		/// </summary>
		public void xSetI( int nFieldIndex, ref object pValue )
		{
			m_rec.xSetI( nFieldIndex, ref pValue );
		}


		//******************************************************************
		// Zusatzprozeduren
		//******************************************************************

		public string TableName
		{
			get
			{
				// Name is read from the wrapped record on each access.
				return m_rec.TableName;
			}
			set
			{
			}
		}

		/// <summary>
		/// pSourceRecord is passed as a plain object with no type check here; the record decides
		/// what it accepts and reports that through the bool.
		/// </summary>
		public bool CopyBufferFrom( object pSourceRecord )
		{
			return m_rec.CopyBufferFrom( pSourceRecord );
		}

		public IsaRecord CreateRecord()
		{
			// Routes through CreateNewInstance, so even the generic IsaRecord factory yields a
			// CBelPos wrapper; the IBelPos result is returned as IsaRecord without a cast.
			return CreateNewInstance();
		}

		public string GenExportHeader( int lTrenner )
		{
			// Export text comes entirely from the record; lTrenner is forwarded as the same int
			// the caller gave.
			return m_rec.GenExportHeader( lTrenner );
		}

		/// <summary>
		/// Builds one line for the current record contents; lTrenner and bHochkomma are forwarded
		/// untouched.
		/// </summary>
		public string GenExportLine( int lTrenner, bool bHochkomma )
		{
			return m_rec.GenExportLine( lTrenner, bHochkomma );
		}

		/// <summary>
		/// Parsing happens in the record. bsFields, lTrenner and bHochkomma are passed as given,
		/// and the bool reports the record's result.
		/// </summary>
		public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma )
		{
			return m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma );
		}

		public IsaRecord innerRecord
		{
			get
			{
				// Returns the wrapped record object itself. Changes made through it are visible
				// through this wrapper's properties, and the other way round.
				return m_rec;
			}
		}

		public string GetKeyExpression( int nIndex )
		{
			// nIndex selects one of KeyCount keys on the record; no bounds check is made here.
			return m_rec.GetKeyExpression( nIndex );
		}


		/// <summary>
		/// Field 1 as string. The (string) cast yields null for a null result and throws
		/// InvalidCastException for any non-string object, and the setter hands the string on as
		/// object.
		/// </summary>
		public string m_PrjNr
		{
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}

		/// <summary>
		/// Set-only, with no matching getter. It stores any object at field 1 without a cast, so
		/// the record alone decides what to do with the value.
		/// </summary>
		public object o_PrjNr
		{
			set { _SetI(1, value); }
		}

        /// <summary>
        /// The same field 1, but through xGetI/xSetI instead of GetI/SetI. The two paths share the
        /// index and differ only in which record method they call.
        /// </summary>
        public string x_PrjNr
		{
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}

		/// <summary>
		/// Indices run consecutively from here on: each group takes the next number, and the m_, o_
		/// and x_ members of one group always share it.
		/// </summary>
		public string m_BelArt
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}

		public object o_BelArt
		{
			set { _SetI(2, value); }
		}

        public string x_BelArt
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}

		/// <summary>
		/// Field 3 as string; all three members below use 3.
		/// </summary>
		public string m_BelNr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}

		public object o_BelNr
		{
			set { _SetI(3, value); }
		}

        public string x_BelNr
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}

		/// <summary>
		/// Field 4, read and written as a string like fields 1 to 3.
		/// </summary>
		public string m_LfdNr
		{
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}

		public object o_LfdNr
		{
			set { _SetI(4, value); }
		}

        public string x_LfdNr
		{
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value); }
		}

		/// <summary>
		/// Field 5 as int. The (int) cast unboxes, which succeeds only for a boxed int: a boxed
		/// short, long or double throws InvalidCastException, and null throws
		/// NullReferenceException. The setter boxes value before _SetI.
		/// </summary>
		public int m_Ebene
		{
			get { return (int)_GetI(5); }
			set { _SetI(5, value); }
		}

		public object o_Ebene
		{
			set { _SetI(5, value); }
		}

        public int x_Ebene
		{
			get { return (int)_xGetI(5); }
			set { _xSetI(5, value); }
		}

		/// <summary>
		/// Field 6 as string, so a null from the record passes through as null rather than
		/// throwing.
		/// </summary>
		public string m_RefKey
		{
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}

		public object o_RefKey
		{
			set { _SetI(6, value); }
		}

        public string x_RefKey
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value); }
		}

		/// <summary>
		/// Field 7 as int, with the same exact-type unboxing as field 5.
		/// </summary>
		public int m_SatzArt
		{
			get { return (int)_GetI(7); }
			set { _SetI(7, value); }
		}

		public object o_SatzArt
		{
			set { _SetI(7, value); }
		}

        public int x_SatzArt
		{
			get { return (int)_xGetI(7); }
			set { _xSetI(7, value); }
		}

		public int m_Nachtrag
		{
			get { return (int)_GetI(8); }
			set { _SetI(8, value); }
		}

		public object o_Nachtrag
		{
			set { _SetI(8, value); }
		}

        public int x_Nachtrag
		{
			get { return (int)_xGetI(8); }
			set { _xSetI(8, value); }
		}

		/// <summary>
		/// Field 9 as bool. The (bool) unboxing needs a boxed bool and throws on null or on any
		/// other boxed type, such as an int 0 or 1.
		/// </summary>
		public bool m_Bedarf
		{
			get { return (bool)_GetI(9); }
			set { _SetI(9, value); }
		}

		public object o_Bedarf
		{
			set { _SetI(9, value); }
		}

        public bool x_Bedarf
		{
			get { return (bool)_xGetI(9); }
			set { _xSetI(9, value); }
		}

		public bool m_Alternativ
		{
			get { return (bool)_GetI(10); }
			set { _SetI(10, value); }
		}

		public object o_Alternativ
		{
			set { _SetI(10, value); }
		}

        public bool x_Alternativ
		{
			get { return (bool)_xGetI(10); }
			set { _xSetI(10, value); }
		}

		public bool m_Entfaellt
		{
			get { return (bool)_GetI(11); }
			set { _SetI(11, value); }
		}

		public object o_Entfaellt
		{
			set { _SetI(11, value); }
		}

        public bool x_Entfaellt
		{
			get { return (bool)_xGetI(11); }
			set { _xSetI(11, value); }
		}

		public bool m_Fixed
		{
			get { return (bool)_GetI(12); }
			set { _SetI(12, value); }
		}

		public object o_Fixed
		{
			set { _SetI(12, value); }
		}

        public bool x_Fixed
		{
			get { return (bool)_xGetI(12); }
			set { _xSetI(12, value); }
		}

		public bool m_Marked
		{
			get { return (bool)_GetI(13); }
			set { _SetI(13, value); }
		}

		public object o_Marked
		{
			set { _SetI(13, value); }
		}

        public bool x_Marked
		{
			get { return (bool)_xGetI(13); }
			set { _xSetI(13, value); }
		}

		public bool m_Fremd
		{
			get { return (bool)_GetI(14); }
			set { _SetI(14, value); }
		}

		public object o_Fremd
		{
			set { _SetI(14, value); }
		}

        public bool x_Fremd
		{
			get { return (bool)_xGetI(14); }
			set { _xSetI(14, value); }
		}

		public bool m_Vk2JN
		{
			get { return (bool)_GetI(15); }
			set { _SetI(15, value); }
		}

		public object o_Vk2JN
		{
			set { _SetI(15, value); }
		}

        public bool x_Vk2JN
		{
			get { return (bool)_xGetI(15); }
			set { _xSetI(15, value); }
		}

		public bool m_LohnJN
		{
			get { return (bool)_GetI(16); }
			set { _SetI(16, value); }
		}

		public object o_LohnJN
		{
			set { _SetI(16, value); }
		}

        public bool x_LohnJN
		{
			get { return (bool)_xGetI(16); }
			set { _xSetI(16, value); }
		}

		public bool m_MatJN
		{
			get { return (bool)_GetI(17); }
			set { _SetI(17, value); }
		}

		public object o_MatJN
		{
			set { _SetI(17, value); }
		}

        public bool x_MatJN
		{
			get { return (bool)_xGetI(17); }
			set { _xSetI(17, value); }
		}

		/// <summary>
		/// Field 18 as string; indices 9 to 17 before it are all bool.
		/// </summary>
		public string m_PosNr
		{
			get { return (string)_GetI(18); }
			set { _SetI(18, value); }
		}

		public object o_PosNr
		{
			set { _SetI(18, value); }
		}

        public string x_PosNr
		{
			get { return (string)_xGetI(18); }
			set { _xSetI(18, value); }
		}

		public string m_ArtNr
		{
			get { return (string)_GetI(19); }
			set { _SetI(19, value); }
		}

		public object o_ArtNr
		{
			set { _SetI(19, value); }
		}

        public string x_ArtNr
		{
			get { return (string)_xGetI(19); }
			set { _xSetI(19, value); }
		}

		public string m_Ktxt1
		{
			get { return (string)_GetI(20); }
			set { _SetI(20, value); }
		}

		public object o_Ktxt1
		{
			set { _SetI(20, value); }
		}

        public string x_Ktxt1
		{
			get { return (string)_xGetI(20); }
			set { _xSetI(20, value); }
		}

		/// <summary>
		/// Field 21 as double. The unboxing cast does not convert, so a boxed float, int or decimal
		/// from the record throws rather than widening to double.
		/// </summary>
		public double m_Menge
		{
			get { return (double)_GetI(21); }
			set { _SetI(21, value); }
		}

		public object o_Menge
		{
			set { _SetI(21, value); }
		}

        public double x_Menge
		{
			get { return (double)_xGetI(21); }
			set { _xSetI(21, value); }
		}

		public double m_VkMat
		{
			get { return (double)_GetI(22); }
			set { _SetI(22, value); }
		}

		public object o_VkMat
		{
			set { _SetI(22, value); }
		}

        public double x_VkMat
		{
			get { return (double)_xGetI(22); }
			set { _xSetI(22, value); }
		}

		public double m_VkLohn
		{
			get { return (double)_GetI(23); }
			set { _SetI(23, value); }
		}

		public object o_VkLohn
		{
			set { _SetI(23, value); }
		}

        public double x_VkLohn
		{
			get { return (double)_xGetI(23); }
			set { _xSetI(23, value); }
		}

		public double m_VkFremd
		{
			get { return (double)_GetI(24); }
			set { _SetI(24, value); }
		}

		public object o_VkFremd
		{
			set { _SetI(24, value); }
		}

        public double x_VkFremd
		{
			get { return (double)_xGetI(24); }
			set { _xSetI(24, value); }
		}

		public double m_EkMat
		{
			get { return (double)_GetI(25); }
			set { _SetI(25, value); }
		}

		public object o_EkMat
		{
			set { _SetI(25, value); }
		}

        public double x_EkMat
		{
			get { return (double)_xGetI(25); }
			set { _xSetI(25, value); }
		}

		public double m_EkLohn
		{
			get { return (double)_GetI(26); }
			set { _SetI(26, value); }
		}

		public object o_EkLohn
		{
			set { _SetI(26, value); }
		}

        public double x_EkLohn
		{
			get { return (double)_xGetI(26); }
			set { _xSetI(26, value); }
		}

		public double m_EkFremd
		{
			get { return (double)_GetI(27); }
			set { _SetI(27, value); }
		}

		public object o_EkFremd
		{
			set { _SetI(27, value); }
		}

        public double x_EkFremd
		{
			get { return (double)_xGetI(27); }
			set { _xSetI(27, value); }
		}

		/// <summary>
		/// Field 28 as int; 29 below is int as well, and 30 is bool.
		/// </summary>
		public int m_RWegZube
		{
			get { return (int)_GetI(28); }
			set { _SetI(28, value); }
		}

		public object o_RWegZube
		{
			set { _SetI(28, value); }
		}

        public int x_RWegZube
		{
			get { return (int)_xGetI(28); }
			set { _xSetI(28, value); }
		}

		public int m_RWegNe
		{
			get { return (int)_GetI(29); }
			set { _SetI(29, value); }
		}

		public object o_RWegNe
		{
			set { _SetI(29, value); }
		}

        public int x_RWegNe
		{
			get { return (int)_xGetI(29); }
			set { _xSetI(29, value); }
		}

		public bool m_NeFlag
		{
			get { return (bool)_GetI(30); }
			set { _SetI(30, value); }
		}

		public object o_NeFlag
		{
			set { _SetI(30, value); }
		}

        public bool x_NeFlag
		{
			get { return (bool)_xGetI(30); }
			set { _xSetI(30, value); }
		}

		/// <summary>
		/// Field 31 as double, starting a run of doubles through index 36.
		/// </summary>
		public double m_EkZube
		{
			get { return (double)_GetI(31); }
			set { _SetI(31, value); }
		}

		public object o_EkZube
		{
			set { _SetI(31, value); }
		}

        public double x_EkZube
		{
			get { return (double)_xGetI(31); }
			set { _xSetI(31, value); }
		}

		public double m_MittelLohn
		{
			get { return (double)_GetI(32); }
			set { _SetI(32, value); }
		}

		public object o_MittelLohn
		{
			set { _SetI(32, value); }
		}

        public double x_MittelLohn
		{
			get { return (double)_xGetI(32); }
			set { _xSetI(32, value); }
		}

		public double m_RabattDM
		{
			get { return (double)_GetI(33); }
			set { _SetI(33, value); }
		}

		public object o_RabattDM
		{
			set { _SetI(33, value); }
		}

        public double x_RabattDM
		{
			get { return (double)_xGetI(33); }
			set { _xSetI(33, value); }
		}

		public double m_RabattVH
		{
			get { return (double)_GetI(34); }
			set { _SetI(34, value); }
		}

		public object o_RabattVH
		{
			set { _SetI(34, value); }
		}

        public double x_RabattVH
		{
			get { return (double)_xGetI(34); }
			set { _xSetI(34, value); }
		}

		public double m_Zeit
		{
			get { return (double)_GetI(35); }
			set { _SetI(35, value); }
		}

		public object o_Zeit
		{
			set { _SetI(35, value); }
		}

        public double x_Zeit
		{
			get { return (double)_xGetI(35); }
			set { _xSetI(35, value); }
		}

		public double m_Aufwand
		{
			get { return (double)_GetI(36); }
			set { _SetI(36, value); }
		}

		public object o_Aufwand
		{
			set { _SetI(36, value); }
		}

        public double x_Aufwand
		{
			get { return (double)_xGetI(36); }
			set { _xSetI(36, value); }
		}

		/// <summary>
		/// Field 37 as string; 38 below is also a string.
		/// </summary>
		public string m_Me
		{
			get { return (string)_GetI(37); }
			set { _SetI(37, value); }
		}

		public object o_Me
		{
			set { _SetI(37, value); }
		}

        public string x_Me
		{
			get { return (string)_xGetI(37); }
			set { _xSetI(37, value); }
		}

		public string m_Pe
		{
			get { return (string)_GetI(38); }
			set { _SetI(38, value); }
		}

		public object o_Pe
		{
			set { _SetI(38, value); }
		}

        public string x_Pe
		{
			get { return (string)_xGetI(38); }
			set { _xSetI(38, value); }
		}

		public double m_Gebinde
		{
			get { return (double)_GetI(39); }
			set { _SetI(39, value); }
		}

		public object o_Gebinde
		{
			set { _SetI(39, value); }
		}

        public double x_Gebinde
		{
			get { return (double)_xGetI(39); }
			set { _xSetI(39, value); }
		}

		public double m_AufLohn
		{
			get { return (double)_GetI(40); }
			set { _SetI(40, value); }
		}

		public object o_AufLohn
		{
			set { _SetI(40, value); }
		}

        public double x_AufLohn
		{
			get { return (double)_xGetI(40); }
			set { _xSetI(40, value); }
		}

		public double m_AufMat
		{
			get { return (double)_GetI(41); }
			set { _SetI(41, value); }
		}

		public object o_AufMat
		{
			set { _SetI(41, value); }
		}

        public double x_AufMat
		{
			get { return (double)_xGetI(41); }
			set { _xSetI(41, value); }
		}

		public string m_Ktxt2
		{
			get { return (string)_GetI(42); }
			set { _SetI(42, value); }
		}

		public object o_Ktxt2
		{
			set { _SetI(42, value); }
		}

        public string x_Ktxt2
		{
			get { return (string)_xGetI(42); }
			set { _xSetI(42, value); }
		}

		public string m_Ktxt3
		{
			get { return (string)_GetI(43); }
			set { _SetI(43, value); }
		}

		public object o_Ktxt3
		{
			set { _SetI(43, value); }
		}

        public string x_Ktxt3
		{
			get { return (string)_xGetI(43); }
			set { _xSetI(43, value); }
		}

		/// <summary>
		/// Field 44 as int; 45 follows with the same type.
		/// </summary>
		public int m_KzDrk1
		{
			get { return (int)_GetI(44); }
			set { _SetI(44, value); }
		}

		public object o_KzDrk1
		{
			set { _SetI(44, value); }
		}

        public int x_KzDrk1
		{
			get { return (int)_xGetI(44); }
			set { _xSetI(44, value); }
		}

		public int m_KzDrk2
		{
			get { return (int)_GetI(45); }
			set { _SetI(45, value); }
		}

		public object o_KzDrk2
		{
			set { _SetI(45, value); }
		}

        public int x_KzDrk2
		{
			get { return (int)_xGetI(45); }
			set { _xSetI(45, value); }
		}

		public string m_TxtNr
		{
			get { return (string)_GetI(46); }
			set { _SetI(46, value); }
		}

		public object o_TxtNr
		{
			set { _SetI(46, value); }
		}

        public string x_TxtNr
		{
			get { return (string)_xGetI(46); }
			set { _xSetI(46, value); }
		}

		/// <summary>
		/// Field 47 as bool, the first of eight consecutive bool fields ending at 54.
		/// </summary>
		public bool m_DrkIndi
		{
			get { return (bool)_GetI(47); }
			set { _SetI(47, value); }
		}

		public object o_DrkIndi
		{
			set { _SetI(47, value); }
		}

        public bool x_DrkIndi
		{
			get { return (bool)_xGetI(47); }
			set { _xSetI(47, value); }
		}

		public bool m_DrkMenge
		{
			get { return (bool)_GetI(48); }
			set { _SetI(48, value); }
		}

		public object o_DrkMenge
		{
			set { _SetI(48, value); }
		}

        public bool x_DrkMenge
		{
			get { return (bool)_xGetI(48); }
			set { _xSetI(48, value); }
		}

		public bool m_DrkEP
		{
			get { return (bool)_GetI(49); }
			set { _SetI(49, value); }
		}

		public object o_DrkEP
		{
			set { _SetI(49, value); }
		}

        public bool x_DrkEP
		{
			get { return (bool)_xGetI(49); }
			set { _xSetI(49, value); }
		}

		public bool m_DrkGP
		{
			get { return (bool)_GetI(50); }
			set { _SetI(50, value); }
		}

		public object o_DrkGP
		{
			set { _SetI(50, value); }
		}

        public bool x_DrkGP
		{
			get { return (bool)_xGetI(50); }
			set { _xSetI(50, value); }
		}

		public bool m_DrkLM
		{
			get { return (bool)_GetI(51); }
			set { _SetI(51, value); }
		}

		public object o_DrkLM
		{
			set { _SetI(51, value); }
		}

        public bool x_DrkLM
		{
			get { return (bool)_xGetI(51); }
			set { _xSetI(51, value); }
		}

		public bool m_DrkUpos
		{
			get { return (bool)_GetI(52); }
			set { _SetI(52, value); }
		}

		public object o_DrkUpos
		{
			set { _SetI(52, value); }
		}

        public bool x_DrkUpos
		{
			get { return (bool)_xGetI(52); }
			set { _xSetI(52, value); }
		}

		public bool m_DrkUposPr
		{
			get { return (bool)_GetI(53); }
			set { _SetI(53, value); }
		}

		public object o_DrkUposPr
		{
			set { _SetI(53, value); }
		}

        public bool x_DrkUposPr
		{
			get { return (bool)_xGetI(53); }
			set { _xSetI(53, value); }
		}

		public bool m_DrkUposAbs
		{
			get { return (bool)_GetI(54); }
			set { _SetI(54, value); }
		}

		public object o_DrkUposAbs
		{
			set { _SetI(54, value); }
		}

        public bool x_DrkUposAbs
		{
			get { return (bool)_xGetI(54); }
			set { _xSetI(54, value); }
		}

		/// <summary>
		/// Field 55 as double; doubles continue through 60.
		/// </summary>
		public double m_Vk2Lohn
		{
			get { return (double)_GetI(55); }
			set { _SetI(55, value); }
		}

		public object o_Vk2Lohn
		{
			set { _SetI(55, value); }
		}

        public double x_Vk2Lohn
		{
			get { return (double)_xGetI(55); }
			set { _xSetI(55, value); }
		}

		public double m_Vk2Mat
		{
			get { return (double)_GetI(56); }
			set { _SetI(56, value); }
		}

		public object o_Vk2Mat
		{
			set { _SetI(56, value); }
		}

        public double x_Vk2Mat
		{
			get { return (double)_xGetI(56); }
			set { _xSetI(56, value); }
		}

		public double m_Brutto
		{
			get { return (double)_GetI(57); }
			set { _SetI(57, value); }
		}

		public object o_Brutto
		{
			set { _SetI(57, value); }
		}

        public double x_Brutto
		{
			get { return (double)_xGetI(57); }
			set { _xSetI(57, value); }
		}

		public double m_Rab1
		{
			get { return (double)_GetI(58); }
			set { _SetI(58, value); }
		}

		public object o_Rab1
		{
			set { _SetI(58, value); }
		}

        public double x_Rab1
		{
			get { return (double)_xGetI(58); }
			set { _xSetI(58, value); }
		}

		public double m_Rab2
		{
			get { return (double)_GetI(59); }
			set { _SetI(59, value); }
		}

		public object o_Rab2
		{
			set { _SetI(59, value); }
		}

        public double x_Rab2
		{
			get { return (double)_xGetI(59); }
			set { _xSetI(59, value); }
		}

		public double m_EkNe
		{
			get { return (double)_GetI(60); }
			set { _SetI(60, value); }
		}

		public object o_EkNe
		{
			set { _SetI(60, value); }
		}

        public double x_EkNe
		{
			get { return (double)_xGetI(60); }
			set { _xSetI(60, value); }
		}

		/// <summary>
		/// Field 61 as bool, placed between the double fields 60 and 62.
		/// </summary>
		public bool m_OldMLohn
		{
			get { return (bool)_GetI(61); }
			set { _SetI(61, value); }
		}

		public object o_OldMLohn
		{
			set { _SetI(61, value); }
		}

        public bool x_OldMLohn
		{
			get { return (bool)_xGetI(61); }
			set { _xSetI(61, value); }
		}

		public double m_Faktor1
		{
			get { return (double)_GetI(62); }
			set { _SetI(62, value); }
		}

		public object o_Faktor1
		{
			set { _SetI(62, value); }
		}

        public double x_Faktor1
		{
			get { return (double)_xGetI(62); }
			set { _xSetI(62, value); }
		}

		public double m_Faktor2
		{
			get { return (double)_GetI(63); }
			set { _SetI(63, value); }
		}

		public object o_Faktor2
		{
			set { _SetI(63, value); }
		}

        public double x_Faktor2
		{
			get { return (double)_xGetI(63); }
			set { _xSetI(63, value); }
		}

		public double m_Faktor3
		{
			get { return (double)_GetI(64); }
			set { _SetI(64, value); }
		}

		public object o_Faktor3
		{
			set { _SetI(64, value); }
		}

        public double x_Faktor3
		{
			get { return (double)_xGetI(64); }
			set { _xSetI(64, value); }
		}

		/// <summary>
		/// Field 65 as bool; the bool run continues through 70.
		/// </summary>
		public bool m_ZSAbStart
		{
			get { return (bool)_GetI(65); }
			set { _SetI(65, value); }
		}

		public object o_ZSAbStart
		{
			set { _SetI(65, value); }
		}

        public bool x_ZSAbStart
		{
			get { return (bool)_xGetI(65); }
			set { _xSetI(65, value); }
		}

		public bool m_ZSNeutral
		{
			get { return (bool)_GetI(66); }
			set { _SetI(66, value); }
		}

		public object o_ZSNeutral
		{
			set { _SetI(66, value); }
		}

        public bool x_ZSNeutral
		{
			get { return (bool)_xGetI(66); }
			set { _xSetI(66, value); }
		}

		public bool m_ZSWieVor
		{
			get { return (bool)_GetI(67); }
			set { _SetI(67, value); }
		}

		public object o_ZSWieVor
		{
			set { _SetI(67, value); }
		}

        public bool x_ZSWieVor
		{
			get { return (bool)_xGetI(67); }
			set { _xSetI(67, value); }
		}

		public bool m_DrkFett
		{
			get { return (bool)_GetI(68); }
			set { _SetI(68, value); }
		}

		public object o_DrkFett
		{
			set { _SetI(68, value); }
		}

        public bool x_DrkFett
		{
			get { return (bool)_xGetI(68); }
			set { _xSetI(68, value); }
		}

		public bool m_DrkFF
		{
			get { return (bool)_GetI(69); }
			set { _SetI(69, value); }
		}

		public object o_DrkFF
		{
			set { _SetI(69, value); }
		}

        public bool x_DrkFF
		{
			get { return (bool)_xGetI(69); }
			set { _xSetI(69, value); }
		}

		public bool m_DrkLF
		{
			get { return (bool)_GetI(70); }
			set { _SetI(70, value); }
		}

		public object o_DrkLF
		{
			set { _SetI(70, value); }
		}

        public bool x_DrkLF
		{
			get { return (bool)_xGetI(70); }
			set { _xSetI(70, value); }
		}

		/// <summary>
		/// Field 71 as int, surrounded by bool field 70 and double field 72.
		/// </summary>
		public int m_KzMwst
		{
			get { return (int)_GetI(71); }
			set { _SetI(71, value); }
		}

		public object o_KzMwst
		{
			set { _SetI(71, value); }
		}

        public int x_KzMwst
		{
			get { return (int)_xGetI(71); }
			set { _xSetI(71, value); }
		}

		public double m_MengeVA
		{
			get { return (double)_GetI(72); }
			set { _SetI(72, value); }
		}

		public object o_MengeVA
		{
			set { _SetI(72, value); }
		}

        public double x_MengeVA
		{
			get { return (double)_xGetI(72); }
			set { _xSetI(72, value); }
		}

		/// <summary>
		/// Field 73 as string; strings continue through 77.
		/// </summary>
		public string m_Kst
		{
			get { return (string)_GetI(73); }
			set { _SetI(73, value); }
		}

		public object o_Kst
		{
			set { _SetI(73, value); }
		}

        public string x_Kst
		{
			get { return (string)_xGetI(73); }
			set { _xSetI(73, value); }
		}

		public string m_Ktr
		{
			get { return (string)_GetI(74); }
			set { _SetI(74, value); }
		}

		public object o_Ktr
		{
			set { _SetI(74, value); }
		}

        public string x_Ktr
		{
			get { return (string)_xGetI(74); }
			set { _xSetI(74, value); }
		}

		public string m_EGruMat
		{
			get { return (string)_GetI(75); }
			set { _SetI(75, value); }
		}

		public object o_EGruMat
		{
			set { _SetI(75, value); }
		}

        public string x_EGruMat
		{
			get { return (string)_xGetI(75); }
			set { _xSetI(75, value); }
		}

		public string m_EGruLohn
		{
			get { return (string)_GetI(76); }
			set { _SetI(76, value); }
		}

		public object o_EGruLohn
		{
			set { _SetI(76, value); }
		}

        public string x_EGruLohn
		{
			get { return (string)_xGetI(76); }
			set { _xSetI(76, value); }
		}

		public string m_SuSp
		{
			get { return (string)_GetI(77); }
			set { _SetI(77, value); }
		}

		public object o_SuSp
		{
			set { _SetI(77, value); }
		}

        public string x_SuSp
		{
			get { return (string)_xGetI(77); }
			set { _xSetI(77, value); }
		}

		/// <summary>
		/// Field 78 as int, following string field 77.
		/// </summary>
		public int m_SuSpTyp
		{
			get { return (int)_GetI(78); }
			set { _SetI(78, value); }
		}

		public object o_SuSpTyp
		{
			set { _SetI(78, value); }
		}

        public int x_SuSpTyp
		{
			get { return (int)_xGetI(78); }
			set { _xSetI(78, value); }
		}

		public double m_AbsMenge
		{
			get { return (double)_GetI(79); }
			set { _SetI(79, value); }
		}

		public object o_AbsMenge
		{
			set { _SetI(79, value); }
		}

        public double x_AbsMenge
		{
			get { return (double)_xGetI(79); }
			set { _xSetI(79, value); }
		}

		public double m_EPMat
		{
			get { return (double)_GetI(80); }
			set { _SetI(80, value); }
		}

		public object o_EPMat
		{
			set { _SetI(80, value); }
		}

        public double x_EPMat
		{
			get { return (double)_xGetI(80); }
			set { _xSetI(80, value); }
		}

		public double m_EPLohn
		{
			get { return (double)_GetI(81); }
			set { _SetI(81, value); }
		}

		public object o_EPLohn
		{
			set { _SetI(81, value); }
		}

        public double x_EPLohn
		{
			get { return (double)_xGetI(81); }
			set { _xSetI(81, value); }
		}

		public double m_EPPos
		{
			get { return (double)_GetI(82); }
			set { _SetI(82, value); }
		}

		public object o_EPPos
		{
			set { _SetI(82, value); }
		}

        public double x_EPPos
		{
			get { return (double)_xGetI(82); }
			set { _xSetI(82, value); }
		}

		public double m_GPPos
		{
			get { return (double)_GetI(83); }
			set { _SetI(83, value); }
		}

		public object o_GPPos
		{
			set { _SetI(83, value); }
		}

        public double x_GPPos
		{
			get { return (double)_xGetI(83); }
			set { _xSetI(83, value); }
		}

		public double m_AbsGP
		{
			get { return (double)_GetI(84); }
			set { _SetI(84, value); }
		}

		public object o_AbsGP
		{
			set { _SetI(84, value); }
		}

        public double x_AbsGP
		{
			get { return (double)_xGetI(84); }
			set { _xSetI(84, value); }
		}

		/// <summary>
		/// Field 85 as string; 86 to 90 after it are bool.
		/// </summary>
		public string m_ParentRef
		{
			get { return (string)_GetI(85); }
			set { _SetI(85, value); }
		}

		public object o_ParentRef
		{
			set { _SetI(85, value); }
		}

        public string x_ParentRef
		{
			get { return (string)_xGetI(85); }
			set { _xSetI(85, value); }
		}

		public bool m_Expanded
		{
			get { return (bool)_GetI(86); }
			set { _SetI(86, value); }
		}

		public object o_Expanded
		{
			set { _SetI(86, value); }
		}

        public bool x_Expanded
		{
			get { return (bool)_xGetI(86); }
			set { _xSetI(86, value); }
		}

		public bool m_Visible
		{
			get { return (bool)_GetI(87); }
			set { _SetI(87, value); }
		}

		public object o_Visible
		{
			set { _SetI(87, value); }
		}

        public bool x_Visible
		{
			get { return (bool)_xGetI(87); }
			set { _xSetI(87, value); }
		}

		public bool m_SuSpValid
		{
			get { return (bool)_GetI(88); }
			set { _SetI(88, value); }
		}

		public object o_SuSpValid
		{
			set { _SetI(88, value); }
		}

        public bool x_SuSpValid
		{
			get { return (bool)_xGetI(88); }
			set { _xSetI(88, value); }
		}

		public bool m_Dropped
		{
			get { return (bool)_GetI(89); }
			set { _SetI(89, value); }
		}

		public object o_Dropped
		{
			set { _SetI(89, value); }
		}

        public bool x_Dropped
		{
			get { return (bool)_xGetI(89); }
			set { _xSetI(89, value); }
		}

		public bool m_Saved
		{
			get { return (bool)_GetI(90); }
			set { _SetI(90, value); }
		}

		public object o_Saved
		{
			set { _SetI(90, value); }
		}

        public bool x_Saved
		{
			get { return (bool)_xGetI(90); }
			set { _xSetI(90, value); }
		}

		public double m_EkSonstig
		{
			get { return (double)_GetI(91); }
			set { _SetI(91, value); }
		}

		public object o_EkSonstig
		{
			set { _SetI(91, value); }
		}

        public double x_EkSonstig
		{
			get { return (double)_xGetI(91); }
			set { _xSetI(91, value); }
		}

		public double m_VkBedarf
		{
			get { return (double)_GetI(92); }
			set { _SetI(92, value); }
		}

		public object o_VkBedarf
		{
			set { _SetI(92, value); }
		}

        public double x_VkBedarf
		{
			get { return (double)_xGetI(92); }
			set { _xSetI(92, value); }
		}

		public double m_CuGewicht
		{
			get { return (double)_GetI(93); }
			set { _SetI(93, value); }
		}

		public object o_CuGewicht
		{
			set { _SetI(93, value); }
		}

        public double x_CuGewicht
		{
			get { return (double)_xGetI(93); }
			set { _xSetI(93, value); }
		}

		/// <summary>
		/// Field 94 as int.
		/// </summary>
		public int m_KGruppe
		{
			get { return (int)_GetI(94); }
			set { _SetI(94, value); }
		}

		public object o_KGruppe
		{
			set { _SetI(94, value); }
		}

        public int x_KGruppe
		{
			get { return (int)_xGetI(94); }
			set { _xSetI(94, value); }
		}

		public bool m_FloskelJN
		{
			get { return (bool)_GetI(95); }
			set { _SetI(95, value); }
		}

		public object o_FloskelJN
		{
			set { _SetI(95, value); }
		}

        public bool x_FloskelJN
		{
			get { return (bool)_xGetI(95); }
			set { _xSetI(95, value); }
		}

		/// <summary>
		/// Field 96 as string; 97 is int and 98 is bool.
		/// </summary>
		public string m_GAEBxOZ
		{
			get { return (string)_GetI(96); }
			set { _SetI(96, value); }
		}

		public object o_GAEBxOZ
		{
			set { _SetI(96, value); }
		}

        public string x_GAEBxOZ
		{
			get { return (string)_xGetI(96); }
			set { _xSetI(96, value); }
		}

		public int m_GAEBxTyp
		{
			get { return (int)_GetI(97); }
			set { _SetI(97, value); }
		}

		public object o_GAEBxTyp
		{
			set { _SetI(97, value); }
		}

        public int x_GAEBxTyp
		{
			get { return (int)_xGetI(97); }
			set { _xSetI(97, value); }
		}

		public bool m_GAEBxFrM
		{
			get { return (bool)_GetI(98); }
			set { _SetI(98, value); }
		}

		public object o_GAEBxFrM
		{
			set { _SetI(98, value); }
		}

        public bool x_GAEBxFrM
		{
			get { return (bool)_xGetI(98); }
			set { _xSetI(98, value); }
		}

		public double m_AlGewicht
		{
			get { return (double)_GetI(99); }
			set { _SetI(99, value); }
		}

		public object o_AlGewicht
		{
			set { _SetI(99, value); }
		}

        public double x_AlGewicht
		{
			get { return (double)_xGetI(99); }
			set { _xSetI(99, value); }
		}

		public double m_SumBrutto
		{
			get { return (double)_GetI(100); }
			set { _SetI(100, value); }
		}

		public object o_SumBrutto
		{
			set { _SetI(100, value); }
		}

        public double x_SumBrutto
		{
			get { return (double)_xGetI(100); }
			set { _xSetI(100, value); }
		}

		/// <summary>
		/// Field 101 as int; 102 below is int too.
		/// </summary>
		public int m_ZZGrpNr
		{
			get { return (int)_GetI(101); }
			set { _SetI(101, value); }
		}

		public object o_ZZGrpNr
		{
			set { _SetI(101, value); }
		}

        public int x_ZZGrpNr
		{
			get { return (int)_xGetI(101); }
			set { _xSetI(101, value); }
		}

		public int m_ZZLfdNr
		{
			get { return (int)_GetI(102); }
			set { _SetI(102, value); }
		}

		public object o_ZZLfdNr
		{
			set { _SetI(102, value); }
		}

        public int x_ZZLfdNr
		{
			get { return (int)_xGetI(102); }
			set { _xSetI(102, value); }
		}

		public bool m_EPAufgl
		{
			get { return (bool)_GetI(103); }
			set { _SetI(103, value); }
		}

		public object o_EPAufgl
		{
			set { _SetI(103, value); }
		}

        public bool x_EPAufgl
		{
			get { return (bool)_xGetI(103); }
			set { _xSetI(103, value); }
		}

		public string m_EpAnteile
		{
			get { return (string)_GetI(104); }
			set { _SetI(104, value); }
		}

		public object o_EpAnteile
		{
			set { _SetI(104, value); }
		}

        public string x_EpAnteile
		{
			get { return (string)_xGetI(104); }
			set { _xSetI(104, value); }
		}

		public double m_VkAnt1
		{
			get { return (double)_GetI(105); }
			set { _SetI(105, value); }
		}

		public object o_VkAnt1
		{
			set { _SetI(105, value); }
		}

        public double x_VkAnt1
		{
			get { return (double)_xGetI(105); }
			set { _xSetI(105, value); }
		}

		public double m_VkAnt2
		{
			get { return (double)_GetI(106); }
			set { _SetI(106, value); }
		}

		public object o_VkAnt2
		{
			set { _SetI(106, value); }
		}

        public double x_VkAnt2
		{
			get { return (double)_xGetI(106); }
			set { _xSetI(106, value); }
		}

		public double m_VkAnt3
		{
			get { return (double)_GetI(107); }
			set { _SetI(107, value); }
		}

		public object o_VkAnt3
		{
			set { _SetI(107, value); }
		}

        public double x_VkAnt3
		{
			get { return (double)_xGetI(107); }
			set { _xSetI(107, value); }
		}

		public double m_VkAnt4
		{
			get { return (double)_GetI(108); }
			set { _SetI(108, value); }
		}

		public object o_VkAnt4
		{
			set { _SetI(108, value); }
		}

        public double x_VkAnt4
		{
			get { return (double)_xGetI(108); }
			set { _xSetI(108, value); }
		}

		/// <summary>
		/// Field 109 as int, followed by three string fields 110 to 112.
		/// </summary>
		public int m_Herkunft
		{
			get { return (int)_GetI(109); }
			set { _SetI(109, value); }
		}

		public object o_Herkunft
		{
			set { _SetI(109, value); }
		}

        public int x_Herkunft
		{
			get { return (int)_xGetI(109); }
			set { _xSetI(109, value); }
		}

		public string m_BuchGrp
		{
			get { return (string)_GetI(110); }
			set { _SetI(110, value); }
		}

		public object o_BuchGrp
		{
			set { _SetI(110, value); }
		}

        public string x_BuchGrp
		{
			get { return (string)_xGetI(110); }
			set { _xSetI(110, value); }
		}

		public string m_BezugAuf
		{
			get { return (string)_GetI(111); }
			set { _SetI(111, value); }
		}

		public object o_BezugAuf
		{
			set { _SetI(111, value); }
		}

        public string x_BezugAuf
		{
			get { return (string)_xGetI(111); }
			set { _xSetI(111, value); }
		}

		public string m_BezugBis
		{
			get { return (string)_GetI(112); }
			set { _SetI(112, value); }
		}

		public object o_BezugBis
		{
			set { _SetI(112, value); }
		}

        public string x_BezugBis
		{
			get { return (string)_xGetI(112); }
			set { _xSetI(112, value); }
		}

		/// <summary>
		/// Field 113, read and written as a single int; this class gives its value no meaning of
		/// its own.
		/// </summary>
		public int m_Flags
		{
			get { return (int)_GetI(113); }
			set { _SetI(113, value); }
		}

		public object o_Flags
		{
			set { _SetI(113, value); }
		}

        public int x_Flags
		{
			get { return (int)_xGetI(113); }
			set { _xSetI(113, value); }
		}

		public double m_VkAnt5
		{
			get { return (double)_GetI(114); }
			set { _SetI(114, value); }
		}

		public object o_VkAnt5
		{
			set { _SetI(114, value); }
		}

        public double x_VkAnt5
		{
			get { return (double)_xGetI(114); }
			set { _xSetI(114, value); }
		}

		public double m_VkAnt6
		{
			get { return (double)_GetI(115); }
			set { _SetI(115, value); }
		}

		public object o_VkAnt6
		{
			set { _SetI(115, value); }
		}

        public double x_VkAnt6
		{
			get { return (double)_xGetI(115); }
			set { _xSetI(115, value); }
		}

		/// <summary>
		/// Field 116 as double; the six fields 116 to 121 are all doubles.
		/// </summary>
		public double m_CVkAnt1
		{
			get { return (double)_GetI(116); }
			set { _SetI(116, value); }
		}

		public object o_CVkAnt1
		{
			set { _SetI(116, value); }
		}

        public double x_CVkAnt1
		{
			get { return (double)_xGetI(116); }
			set { _xSetI(116, value); }
		}

		public double m_CVkAnt2
		{
			get { return (double)_GetI(117); }
			set { _SetI(117, value); }
		}

		public object o_CVkAnt2
		{
			set { _SetI(117, value); }
		}

        public double x_CVkAnt2
		{
			get { return (double)_xGetI(117); }
			set { _xSetI(117, value); }
		}

		public double m_CVkAnt3
		{
			get { return (double)_GetI(118); }
			set { _SetI(118, value); }
		}

		public object o_CVkAnt3
		{
			set { _SetI(118, value); }
		}

        public double x_CVkAnt3
		{
			get { return (double)_xGetI(118); }
			set { _xSetI(118, value); }
		}

		public double m_CVkAnt4
		{
			get { return (double)_GetI(119); }
			set { _SetI(119, value); }
		}

		public object o_CVkAnt4
		{
			set { _SetI(119, value); }
		}

        public double x_CVkAnt4
		{
			get { return (double)_xGetI(119); }
			set { _xSetI(119, value); }
		}

		public double m_CVkAnt5
		{
			get { return (double)_GetI(120); }
			set { _SetI(120, value); }
		}

		public object o_CVkAnt5
		{
			set { _SetI(120, value); }
		}

        public double x_CVkAnt5
		{
			get { return (double)_xGetI(120); }
			set { _xSetI(120, value); }
		}

		public double m_CVkAnt6
		{
			get { return (double)_GetI(121); }
			set { _SetI(121, value); }
		}

		public object o_CVkAnt6
		{
			set { _SetI(121, value); }
		}

        public double x_CVkAnt6
		{
			get { return (double)_xGetI(121); }
			set { _xSetI(121, value); }
		}

		/// <summary>
		/// Field 122, the highest index any property uses. Init reaches it only when FieldCount is
		/// at least 122.
		/// </summary>
		public string m_EkAnteile
		{
			get { return (string)_GetI(122); }
			set { _SetI(122, value); }
		}

		public object o_EkAnteile
		{
			set { _SetI(122, value); }
		}

        public string x_EkAnteile
		{
			get { return (string)_xGetI(122); }
			set { _xSetI(122, value); }
		}


		//******************************************************************
		// Zusatz für Klassenimplementierung
		//******************************************************************

		//******************************************************************
		// Create New Instance
		//******************************************************************

		public IBelPos CreateNewInstance()
		{
			// Asks the wrapped record for a new record and wraps that, so the new instance shares
			// nothing with m_rec beyond what the record's CreateRecord itself shares.
			return new CBelPos( m_rec.CreateRecord() );
		}

        /// <summary>
        /// Initialisiert (alle) Felder des Datensatzes mit Defaultwerten.
        /// </summary>
        public void Init()
        {
            // i captures FieldCount once, so the bound stays fixed during the loop. j runs from 1
            // to i inclusive, matching the 1-based indices of the typed properties. With
            // FieldCount 122 that is 122 calls and index 0 is never touched; with FieldCount 0 the
            // body never runs.
            for (int i = FieldCount, j = 1; j <= i; j++)
            {
                // Every field gets an empty string, numeric and bool fields included. How that is
                // stored is up to the record's SetI, and a later m_ getter's unboxing cast
                // succeeds only if the record then returns the expected type.
                _SetI(j, "");
            }
        }
	}
}
