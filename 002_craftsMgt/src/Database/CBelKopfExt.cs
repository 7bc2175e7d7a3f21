/*
 * Wraps one record object and exposes it in two ways: as the generic record interface, where every
 * member forwards straight to the wrapped record, and as typed properties that read and write
 * fields by fixed numeric indexes 1 to 103. A typed property calls a protected helper, which calls
 * the wrapped record's GetI/SetI or xGetI/xSetI, and the getter then casts the returned object to
 * the property's type. Nothing is cached here, so the position, key choice and field buffer all
 * live in the wrapped record, and anyone holding that record sees the same state. Construct the
 * wrapper over a record first. CreateNewInstance makes a fresh wrapper over a new record, and Init
 * then writes an empty string into every field.
 */
using System;
using saRecordLib;


namespace craftsMgt.Database
{
	#region "class CBelKopfExt"


	/// <summary>
	/// Implements both the typed interface and the generic record interface over one inner record.
	/// The only state is m_rec, so two wrappers built over the same record object read and change
	/// the same data.
	/// </summary>
	public class CBelKopfExt : IBelKopfExt, IsaRecord
	{
		#region "c'tor"

		/// <summary>
		/// The record is stored as it is, with no check. Every member forwards to it, so a null
		/// here surfaces as a NullReferenceException on the first member call rather than at
		/// construction.
		/// </summary>
		public CBelKopfExt ( IsaRecord rec )		
		{
			m_rec=rec;
		}
		#endregion

		/// <summary>
		/// The single source of data and cursor state for this wrapper. It is protected, so derived
		/// classes can reach the same record, and it is returned as is by innerRecord.
		/// </summary>
		protected IsaRecord m_rec;
		
		#region "protected methods"

		/// <summary>
		/// Used by every typed getter. It returns the raw object from the inner record, and the
		/// caller's cast decides whether the value fits the property type.
		/// </summary>
		protected object _GetI ( int nFieldIndex )
		{
			return m_rec.GetI(nFieldIndex);
		}


		/// <summary>
		/// Counterpart of _GetI for the x-prefixed properties. It goes to the inner record's xGetI
		/// instead of GetI, so the two families can return different things for the same index.
		/// </summary>
		protected object _xGetI ( int nFieldIndex )
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// The inner SetI takes its value by ref, so the parameter itself is handed over as that
		/// variable. Whatever the inner record writes back through the ref stays in this local copy
		/// and never reaches the property setter's caller. Value-type arguments such as int, bool
		/// or double are boxed on the way in.
		/// </summary>
		protected void _SetI ( int nFieldIndex, object pValue )
		{
			m_rec.SetI(nFieldIndex,ref pValue);
		}

		/// <summary>
		/// Same ref handling as _SetI, routed to the inner record's xSetI and used by every
		/// x-prefixed setter.
		/// </summary>
		protected void _xSetI ( int nFieldIndex, object pValue ) 
		{
			m_rec.xSetI(nFieldIndex,ref pValue);
		}


		#endregion

		#region "interface IsaRecord"

		/// <summary>
		/// Init uses this count as the upper bound of its loop, so it decides how many indexes get
		/// blanked.
		/// </summary>
		public int FieldCount
		{
			get { return m_rec.FieldCount; }
		}
	
		public int KeyCount
		{
			get { return m_rec.KeyCount; }
		}
	
		/// <summary>
		/// The setter changes the inner record directly. Because the state is shared, the change is
		/// seen through innerRecord and through any other wrapper of the same record.
		/// </summary>
		public int CurrentKey
		{
			get { return m_rec.CurrentKey; }
			set { m_rec.CurrentKey = value; }
		}
	
		/// <summary>
		/// Recno, BufferAddr and DbHandle are read-only here and come straight from the inner
		/// record at the moment of the call.
		/// </summary>
		public Int32 Recno
		{
			get { return m_rec.Recno; }
		}
	
		public Int32 BufferAddr
		{
			get { return m_rec.BufferAddr; }
		}
	
		public Int32 DbHandle
		{
			get { return m_rec.DbHandle; }
		}
	
		/// <summary>
		/// Resolves a name to an index at run time. The typed properties below skip this lookup and
		/// use literal indexes, so they stay correct only while the inner record keeps its fields
		/// in that order.
		/// </summary>
		public	Int32 FieldIndex( String bsName )
		{
			return m_rec.FieldIndex( bsName );
		}
	
		public String	FieldName( Int32 nIndex )
		{
			return m_rec.FieldName(nIndex);
		}
	
		public Int32	FieldType( Int32 nIndex )
		{
			return m_rec.FieldType(nIndex);
		}
	
		public Int32	FieldLen( Int32 nIndex )
		{
			return m_rec.FieldLen(nIndex);
		}
	
		public Int32	FieldDec( Int32 nIndex )
		{
			return m_rec.FieldDec(nIndex);
		}
	
		/// <summary>
		/// Name-based read. It returns the same raw object that the index-based GetI would return
		/// for the matching index.
		/// </summary>
		public Object	Get( String bsName )
		{
			return m_rec.Get(bsName);
		}
	
		/// <summary>
		/// The value is copied into pTemp before the call, so if the inner record writes back
		/// through its ref parameter, the caller's variable keeps its old value. SetI further down
		/// does not make this copy.
		/// </summary>
		public void	Set( String bsName, ref Object pValue )
		{
			Object pTemp = pValue;
			m_rec.Set(bsName, ref pTemp );
		}
	
		/// <summary>
		/// Name-based counterpart of xGetI, forwarded unchanged.
		/// </summary>
		public Object	xGet( String bsName ) 
		{
			return m_rec.xGet(bsName);
		}
	
		/// <summary>
		/// Uses the same copy-before-forward step as Set, so a write-back from the inner xSet does
		/// not reach the caller.
		/// </summary>
		public void	xSet( String bsName, ref Object pValue ) 
		{
			Object pTemp = pValue;
			m_rec.xSet(bsName, ref pTemp);
		}
	
		/// <summary>
		/// The navigation calls move only the inner record. Because nothing is buffered here, every
		/// typed getter read after a move returns the values of the record the inner cursor now
		/// stands on.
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
		/// Update, Insert and Delete act on the inner record's current buffer. Values set through
		/// typed properties are passed on at once by SetI, so they are already in that buffer when
		/// these calls run.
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
		/// FindFirst, FindLast, SeekTo and FindAndSave return the inner record's bool result
		/// unchanged. On success, later property reads reflect the new position.
		/// </summary>
		public bool FindFirst( string bsSearch, Int32 nLen )
		{
			return m_rec.FindFirst( bsSearch, nLen );
		}
	
		public bool FindLast( string bsSearch, Int32 nLen )
		{
		  return m_rec.FindLast( bsSearch, nLen );
		}
	
		public bool SeekTo ( Int32 lRecno )
		{
			return m_rec.SeekTo(lRecno);
		}
	
		public bool FindAndSave ( string bsSearch, Int32 nLen )
		{
			return m_rec.FindAndSave ( bsSearch, nLen );
		}
	
		public Object GetI( Int32 nFieldIndex )
		{
			return m_rec.GetI( nFieldIndex );
		}
	
		/// <summary>
		/// Unlike Set and xSet, this passes the caller's own ref variable through, so a value
		/// written back by the inner record does reach the caller.
		/// </summary>
		public void SetI ( Int32 nFieldIndex, ref Object pValue )
		{
			m_rec.SetI ( nFieldIndex, ref pValue );
		}
	
		public Object xGetI ( Int32 nFieldIndex ) 
		{
			return m_rec.xGetI ( nFieldIndex );
		}
	
		public void xSetI ( Int32 nFieldIndex, ref Object pValue ) 
		{
			m_rec.xSetI ( nFieldIndex, ref pValue );
		}
	
		/// <summary>
		/// Reading returns the inner record's name.
		/// </summary>
		public String TableName
		{
			get
			{
				return m_rec.TableName;
			}
			set { }
		}
	
		/// <summary>
		/// The argument is passed on untouched. If it is another CBelKopfExt, the inner record
		/// receives the wrapper itself and not that wrapper's innerRecord.
		/// </summary>
		public bool CopyBufferFrom ( object  pSourceRecord )	
		{
			return m_rec.CopyBufferFrom(pSourceRecord);
		}
	
		/// <summary>
		/// Goes through CreateNewInstance instead of forwarding, so a record created through the
		/// generic interface is again a typed wrapper. This compiles only because the IBelKopfExt
		/// result converts to IsaRecord.
		/// </summary>
		public IsaRecord CreateRecord ( )
		{
		 
			return CreateNewInstance();
		}
	
		/// <summary>
		/// Export and import helpers forward the separator and quoting arguments unchanged. Their
		/// formatting lies entirely with the inner record.
		/// </summary>
		public	String	GenExportHeader	( Int32 lTrenner )
		{
			return m_rec.GenExportHeader(lTrenner);
		}
	
		public	String	GenExportLine( Int32 lTrenner, bool bHochkomma )
		{
			return m_rec.GenExportLine(lTrenner, bHochkomma);
		}
	
		public	bool	ScanImportLine( string bsLine, string bsFields, Int32 lTrenner, bool bHochkomma )
		{
			return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
		}

		/// <summary>
		/// Gives callers the wrapped record itself. Changes made through it show up in this
		/// wrapper's properties at once, since both share the same object.
		/// </summary>
		public IsaRecord innerRecord
		{
			get { return m_rec; }
		}

		/// <summary>
		/// Forwarded as is. The index is passed straight to the inner record without any range
		/// check here.
		/// </summary>
		public String GetKeyExpression ( Int32 nIndex )
		{
			return m_rec.GetKeyExpression( nIndex ); 
		}

		#endregion

		#region "IBelKopfExt members"

		/// <summary>
		/// Each field has three properties. The m_ pair goes through GetI/SetI. The o_ property is
		/// setter-only and accepts any object. The x_ pair goes through xGetI/xSetI. All three
		/// address the same literal index, here 1.
		/// </summary>
		public string	m_PrjNr
		{
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Setter-only and typed as object, so a value of another type, or null, can be handed to
		/// the inner record without the compile-time type of m_PrjNr getting in the way.
		/// </summary>
		public object	o_PrjNr
		{
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Casting to string succeeds for a string or null. Any other object type returned by xGetI
		/// throws InvalidCastException.
		/// </summary>
		public string	x_PrjNr
		{
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}

		public string	m_BelArt
		{
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}
		public object	o_BelArt
		{
			set { _SetI(2, value); }
		}
		public string	x_BelArt
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}

		public string	m_BelNr
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public object	o_BelNr
		{
			set { _SetI(3, value); }
		}
		public string	x_BelNr
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}

		/// <summary>
		/// The (int) cast is an unboxing. A null result throws NullReferenceException, and a boxed
		/// short, long or decimal throws InvalidCastException, because unboxing needs exactly a
		/// boxed int.
		/// </summary>
		public int	m_NkMengen
		{
			get { return (int)_GetI(4); }
			set { _SetI(4, value); }
		}
		public object	o_NkMengen
		{
			set { _SetI(4, value); }
		}
		public int	x_NkMengen
		{
			get { return (int)_xGetI(4); }
			set { _xSetI(4, value); }
		}

		/// <summary>
		/// Unboxing to bool likewise needs exactly a boxed bool. For example, a boxed int 1 throws
		/// InvalidCastException instead of turning into true.
		/// </summary>
		public bool	m_Lose
		{
			get { return (bool)_GetI(5); }
			set { _SetI(5, value); }
		}
		public object	o_Lose
		{
			set { _SetI(5, value); }
		}
		public bool	x_Lose
		{
			get { return (bool)_xGetI(5); }
			set { _xSetI(5, value); }
		}

		public string	m_GaebOz
		{
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}
		public object	o_GaebOz
		{
			set { _SetI(6, value); }
		}
		public string	x_GaebOz
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value); }
		}

		public string	m_GaebDvNr
		{
			get { return (string)_GetI(7); }
			set { _SetI(7, value); }
		}
		public object	o_GaebDvNr
		{
			set { _SetI(7, value); }
		}
		public string	x_GaebDvNr
		{
			get { return (string)_xGetI(7); }
			set { _xSetI(7, value); }
		}

		public string	m_GaebBietNr
		{
			get { return (string)_GetI(8); }
			set { _SetI(8, value); }
		}
		public object	o_GaebBietNr
		{
			set { _SetI(8, value); }
		}
		public string	x_GaebBietNr
		{
			get { return (string)_xGetI(8); }
			set { _xSetI(8, value); }
		}

		public string	m_GaebVergNr
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}
		public object	o_GaebVergNr
		{
			set { _SetI(9, value); }
		}
		public string	x_GaebVergNr
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value); }
		}

		/// <summary>
		/// Another int field at index 10, with the same unboxing rule as index 4: no null and no
		/// other numeric type.
		/// </summary>
		public int	m_Untertitel
		{
			get { return (int)_GetI(10); }
			set { _SetI(10, value); }
		}
		public object	o_Untertitel
		{
			set { _SetI(10, value); }
		}
		public int	x_Untertitel
		{
			get { return (int)_xGetI(10); }
			set { _xSetI(10, value); }
		}

		public string	m_ZuschFrist
		{
			get { return (string)_GetI(11); }
			set { _SetI(11, value); }
		}
		public object	o_ZuschFrist
		{
			set { _SetI(11, value); }
		}
		public string	x_ZuschFrist
		{
			get { return (string)_xGetI(11); }
			set { _xSetI(11, value); }
		}

		public string	m_SubZeit
		{
			get { return (string)_GetI(12); }
			set { _SetI(12, value); }
		}
		public object	o_SubZeit
		{
			set { _SetI(12, value); }
		}
		public string	x_SubZeit
		{
			get { return (string)_xGetI(12); }
			set { _xSetI(12, value); }
		}

		public string	m_GaebLVBez
		{
			get { return (string)_GetI(13); }
			set { _SetI(13, value); }
		}
		public object	o_GaebLVBez
		{
			set { _SetI(13, value); }
		}
		public string	x_GaebLVBez
		{
			get { return (string)_xGetI(13); }
			set { _xSetI(13, value); }
		}

		/// <summary>
		/// Index 14 is typed int here. Setting m_RwegSkonto = 3 boxes the 3 and hands that object
		/// to SetI(14, …).
		/// </summary>
		public int	m_RwegSkonto
		{
			get { return (int)_GetI(14); }
			set { _SetI(14, value); }
		}
		public object	o_RwegSkonto
		{
			set { _SetI(14, value); }
		}
		public int	x_RwegSkonto
		{
			get { return (int)_xGetI(14); }
			set { _xSetI(14, value); }
		}

		public bool	m_LagerVerbu
		{
			get { return (bool)_GetI(15); }
			set { _SetI(15, value); }
		}
		public object	o_LagerVerbu
		{
			set { _SetI(15, value); }
		}
		public bool	x_LagerVerbu
		{
			get { return (bool)_xGetI(15); }
			set { _xSetI(15, value); }
		}

		public bool	m_NewRwSusp
		{
			get { return (bool)_GetI(16); }
			set { _SetI(16, value); }
		}
		public object	o_NewRwSusp
		{
			set { _SetI(16, value); }
		}
		public bool	x_NewRwSusp
		{
			get { return (bool)_xGetI(16); }
			set { _xSetI(16, value); }
		}

		public int	m_CxLstgPos
		{
			get { return (int)_GetI(17); }
			set { _SetI(17, value); }
		}
		public object	o_CxLstgPos
		{
			set { _SetI(17, value); }
		}
		public int	x_CxLstgPos
		{
			get { return (int)_xGetI(17); }
			set { _xSetI(17, value); }
		}

		public int	m_CxTextPos
		{
			get { return (int)_GetI(18); }
			set { _SetI(18, value); }
		}
		public object	o_CxTextPos
		{
			set { _SetI(18, value); }
		}
		public int	x_CxTextPos
		{
			get { return (int)_xGetI(18); }
			set { _xSetI(18, value); }
		}

		public int	m_CxVtNtPos
		{
			get { return (int)_GetI(19); }
			set { _SetI(19, value); }
		}
		public object	o_CxVtNtPos
		{
			set { _SetI(19, value); }
		}
		public int	x_CxVtNtPos
		{
			get { return (int)_xGetI(19); }
			set { _xSetI(19, value); }
		}

		public int	m_CxAufmass
		{
			get { return (int)_GetI(20); }
			set { _SetI(20, value); }
		}
		public object	o_CxAufmass
		{
			set { _SetI(20, value); }
		}
		public int	x_CxAufmass
		{
			get { return (int)_xGetI(20); }
			set { _xSetI(20, value); }
		}

		/// <summary>
		/// The m_/o_/x_ triple pattern continues unchanged. Only the index and the cast type differ
		/// from one field to the next.
		/// </summary>
		public bool	m_bFormKeys
		{
			get { return (bool)_GetI(21); }
			set { _SetI(21, value); }
		}
		public object	o_bFormKeys
		{
			set { _SetI(21, value); }
		}
		public bool	x_bFormKeys
		{
			get { return (bool)_xGetI(21); }
			set { _xSetI(21, value); }
		}

		public string	m_FormKeyFi
		{
			get { return (string)_GetI(22); }
			set { _SetI(22, value); }
		}
		public object	o_FormKeyFi
		{
			set { _SetI(22, value); }
		}
		public string	x_FormKeyFi
		{
			get { return (string)_xGetI(22); }
			set { _xSetI(22, value); }
		}

		public int	m_Floskeln
		{
			get { return (int)_GetI(23); }
			set { _SetI(23, value); }
		}
		public object	o_Floskeln
		{
			set { _SetI(23, value); }
		}
		public int	x_Floskeln
		{
			get { return (int)_xGetI(23); }
			set { _xSetI(23, value); }
		}

		public bool	m_GAEBArtMo
		{
			get { return (bool)_GetI(24); }
			set { _SetI(24, value); }
		}
		public object	o_GAEBArtMo
		{
			set { _SetI(24, value); }
		}
		public bool	x_GAEBArtMo
		{
			get { return (bool)_xGetI(24); }
			set { _xSetI(24, value); }
		}

		public string	m_NrHwGC
		{
			get { return (string)_GetI(25); }
			set { _SetI(25, value); }
		}
		public object	o_NrHwGC
		{
			set { _SetI(25, value); }
		}
		public string	x_NrHwGC
		{
			get { return (string)_xGetI(25); }
			set { _xSetI(25, value); }
		}

		public string	m_SuSpOpts
		{
			get { return (string)_GetI(26); }
			set { _SetI(26, value); }
		}
		public object	o_SuSpOpts
		{
			set { _SetI(26, value); }
		}
		public string	x_SuSpOpts
		{
			get { return (string)_xGetI(26); }
			set { _xSetI(26, value); }
		}

		/// <summary>
		/// The (double) cast needs a boxed double. For example, if GetI(27) returned a boxed float
		/// 1.5f or a boxed int 2, the getter would throw InvalidCastException.
		/// </summary>
		public double	m_CuPreis
		{
			get { return (double)_GetI(27); }
			set { _SetI(27, value); }
		}
		public object	o_CuPreis
		{
			set { _SetI(27, value); }
		}
		public double	x_CuPreis
		{
			get { return (double)_xGetI(27); }
			set { _xSetI(27, value); }
		}

		public bool	m_CalcEk2Vk
		{
			get { return (bool)_GetI(28); }
			set { _SetI(28, value); }
		}
		public object	o_CalcEk2Vk
		{
			set { _SetI(28, value); }
		}
		public bool	x_CalcEk2Vk
		{
			get { return (bool)_xGetI(28); }
			set { _xSetI(28, value); }
		}

		public bool	m_CalcAuf2Vk
		{
			get { return (bool)_GetI(29); }
			set { _SetI(29, value); }
		}
		public object	o_CalcAuf2Vk
		{
			set { _SetI(29, value); }
		}
		public bool	x_CalcAuf2Vk
		{
			get { return (bool)_xGetI(29); }
			set { _xSetI(29, value); }
		}

		public bool	m_CalcNEP
		{
			get { return (bool)_GetI(30); }
			set { _SetI(30, value); }
		}
		public object	o_CalcNEP
		{
			set { _SetI(30, value); }
		}
		public bool	x_CalcNEP
		{
			get { return (bool)_xGetI(30); }
			set { _xSetI(30, value); }
		}

		/// <summary>
		/// Index 31 follows the same int rules as the other int fields.
		/// </summary>
		public int	m_ProgVers
		{
			get { return (int)_GetI(31); }
			set { _SetI(31, value); }
		}
		public object	o_ProgVers
		{
			set { _SetI(31, value); }
		}
		public int	x_ProgVers
		{
			get { return (int)_xGetI(31); }
			set { _xSetI(31, value); }
		}

		/// <summary>
		/// Indexes 32 to 46 are all typed double, so each getter in this run carries the
		/// exact-boxed-double requirement of index 27.
		/// </summary>
		public double	m_Sum_Netto
		{
			get { return (double)_GetI(32); }
			set { _SetI(32, value); }
		}
		public object	o_Sum_Netto
		{
			set { _SetI(32, value); }
		}
		public double	x_Sum_Netto
		{
			get { return (double)_xGetI(32); }
			set { _xSetI(32, value); }
		}

		public double	m_Sum_Gesamt
		{
			get { return (double)_GetI(33); }
			set { _SetI(33, value); }
		}
		public object	o_Sum_Gesamt
		{
			set { _SetI(33, value); }
		}
		public double	x_Sum_Gesamt
		{
			get { return (double)_xGetI(33); }
			set { _xSetI(33, value); }
		}

		public double	m_Sum_Mwst
		{
			get { return (double)_GetI(34); }
			set { _SetI(34, value); }
		}
		public object	o_Sum_Mwst
		{
			set { _SetI(34, value); }
		}
		public double	x_Sum_Mwst
		{
			get { return (double)_xGetI(34); }
			set { _xSetI(34, value); }
		}

		public double	m_Sum_NettoB
		{
			get { return (double)_GetI(35); }
			set { _SetI(35, value); }
		}
		public object	o_Sum_NettoB
		{
			set { _SetI(35, value); }
		}
		public double	x_Sum_NettoB
		{
			get { return (double)_xGetI(35); }
			set { _xSetI(35, value); }
		}

		public double	m_ZUAB_BRUTTO
		{
			get { return (double)_GetI(36); }
			set { _SetI(36, value); }
		}
		public object	o_ZUAB_BRUTTO
		{
			set { _SetI(36, value); }
		}
		public double	x_ZUAB_BRUTTO
		{
			get { return (double)_xGetI(36); }
			set { _xSetI(36, value); }
		}

		public double	m_LVNETTO
		{
			get { return (double)_GetI(37); }
			set { _SetI(37, value); }
		}
		public object	o_LVNETTO
		{
			set { _SetI(37, value); }
		}
		public double	x_LVNETTO
		{
			get { return (double)_xGetI(37); }
			set { _xSetI(37, value); }
		}

		public double	m_LVMWST
		{
			get { return (double)_GetI(38); }
			set { _SetI(38, value); }
		}
		public object	o_LVMWST
		{
			set { _SetI(38, value); }
		}
		public double	x_LVMWST
		{
			get { return (double)_xGetI(38); }
			set { _xSetI(38, value); }
		}

		public double	m_LVBRUTTO
		{
			get { return (double)_GetI(39); }
			set { _SetI(39, value); }
		}
		public object	o_LVBRUTTO
		{
			set { _SetI(39, value); }
		}
		public double	x_LVBRUTTO
		{
			get { return (double)_xGetI(39); }
			set { _xSetI(39, value); }
		}

		public double	m_TRNet
		{
			get { return (double)_GetI(40); }
			set { _SetI(40, value); }
		}
		public object	o_TRNet
		{
			set { _SetI(40, value); }
		}
		public double	x_TRNet
		{
			get { return (double)_xGetI(40); }
			set { _xSetI(40, value); }
		}

		public double	m_TRMws
		{
			get { return (double)_GetI(41); }
			set { _SetI(41, value); }
		}
		public object	o_TRMws
		{
			set { _SetI(41, value); }
		}
		public double	x_TRMws
		{
			get { return (double)_xGetI(41); }
			set { _xSetI(41, value); }
		}

		public double	m_TRBru
		{
			get { return (double)_GetI(42); }
			set { _SetI(42, value); }
		}
		public object	o_TRBru
		{
			set { _SetI(42, value); }
		}
		public double	x_TRBru
		{
			get { return (double)_xGetI(42); }
			set { _xSetI(42, value); }
		}

		public double	m_TRNet_BEZ
		{
			get { return (double)_GetI(43); }
			set { _SetI(43, value); }
		}
		public object	o_TRNet_BEZ
		{
			set { _SetI(43, value); }
		}
		public double	x_TRNet_BEZ
		{
			get { return (double)_xGetI(43); }
			set { _xSetI(43, value); }
		}

		public double	m_TRMws_BEZ
		{
			get { return (double)_GetI(44); }
			set { _SetI(44, value); }
		}
		public object	o_TRMws_BEZ
		{
			set { _SetI(44, value); }
		}
		public double	x_TRMws_BEZ
		{
			get { return (double)_xGetI(44); }
			set { _xSetI(44, value); }
		}

		public double	m_TRBru_BEZ
		{
			get { return (double)_GetI(45); }
			set { _SetI(45, value); }
		}
		public object	o_TRBru_BEZ
		{
			set { _SetI(45, value); }
		}
		public double	x_TRBru_BEZ
		{
			get { return (double)_xGetI(45); }
			set { _xSetI(45, value); }
		}

		public double	m_SkontoBasis
		{
			get { return (double)_GetI(46); }
			set { _SetI(46, value); }
		}
		public object	o_SkontoBasis
		{
			set { _SetI(46, value); }
		}
		public double	x_SkontoBasis
		{
			get { return (double)_xGetI(46); }
			set { _xSetI(46, value); }
		}

		/// <summary>
		/// Indexes 47 to 52 are int fields with the usual unboxing rule.
		/// </summary>
		public int	m_RWegRoot
		{
			get { return (int)_GetI(47); }
			set { _SetI(47, value); }
		}
		public object	o_RWegRoot
		{
			set { _SetI(47, value); }
		}
		public int	x_RWegRoot
		{
			get { return (int)_xGetI(47); }
			set { _xSetI(47, value); }
		}

		public int	m_RWegMwst
		{
			get { return (int)_GetI(48); }
			set { _SetI(48, value); }
		}
		public object	o_RWegMwst
		{
			set { _SetI(48, value); }
		}
		public int	x_RWegMwst
		{
			get { return (int)_xGetI(48); }
			set { _xSetI(48, value); }
		}

		public int	m_LastFormNr
		{
			get { return (int)_GetI(49); }
			set { _SetI(49, value); }
		}
		public object	o_LastFormNr
		{
			set { _SetI(49, value); }
		}
		public int	x_LastFormNr
		{
			get { return (int)_xGetI(49); }
			set { _xSetI(49, value); }
		}

		public int	m_DrkFlags1
		{
			get { return (int)_GetI(50); }
			set { _SetI(50, value); }
		}
		public object	o_DrkFlags1
		{
			set { _SetI(50, value); }
		}
		public int	x_DrkFlags1
		{
			get { return (int)_xGetI(50); }
			set { _xSetI(50, value); }
		}

		public int	m_DrkFlags2
		{
			get { return (int)_GetI(51); }
			set { _SetI(51, value); }
		}
		public object	o_DrkFlags2
		{
			set { _SetI(51, value); }
		}
		public int	x_DrkFlags2
		{
			get { return (int)_xGetI(51); }
			set { _xSetI(51, value); }
		}

		public int	m_AnzEPAnt
		{
			get { return (int)_GetI(52); }
			set { _SetI(52, value); }
		}
		public object	o_AnzEPAnt
		{
			set { _SetI(52, value); }
		}
		public int	x_AnzEPAnt
		{
			get { return (int)_xGetI(52); }
			set { _xSetI(52, value); }
		}

		/// <summary>
		/// Indexes 53 to 58 hold six string fields in numeric order of their suffix, from
		/// m_BezEPAnt1 at 53 to m_BezEPAnt6 at 58.
		/// </summary>
		public string	m_BezEPAnt1
		{
			get { return (string)_GetI(53); }
			set { _SetI(53, value); }
		}
		public object	o_BezEPAnt1
		{
			set { _SetI(53, value); }
		}
		public string	x_BezEPAnt1
		{
			get { return (string)_xGetI(53); }
			set { _xSetI(53, value); }
		}

		public string	m_BezEPAnt2
		{
			get { return (string)_GetI(54); }
			set { _SetI(54, value); }
		}
		public object	o_BezEPAnt2
		{
			set { _SetI(54, value); }
		}
		public string	x_BezEPAnt2
		{
			get { return (string)_xGetI(54); }
			set { _xSetI(54, value); }
		}

		public string	m_BezEPAnt3
		{
			get { return (string)_GetI(55); }
			set { _SetI(55, value); }
		}
		public object	o_BezEPAnt3
		{
			set { _SetI(55, value); }
		}
		public string	x_BezEPAnt3
		{
			get { return (string)_xGetI(55); }
			set { _xSetI(55, value); }
		}

		public string	m_BezEPAnt4
		{
			get { return (string)_GetI(56); }
			set { _SetI(56, value); }
		}
		public object	o_BezEPAnt4
		{
			set { _SetI(56, value); }
		}
		public string	x_BezEPAnt4
		{
			get { return (string)_xGetI(56); }
			set { _xSetI(56, value); }
		}

		public string	m_BezEPAnt5
		{
			get { return (string)_GetI(57); }
			set { _SetI(57, value); }
		}
		public object	o_BezEPAnt5
		{
			set { _SetI(57, value); }
		}
		public string	x_BezEPAnt5
		{
			get { return (string)_xGetI(57); }
			set { _xSetI(57, value); }
		}

		public string	m_BezEPAnt6
		{
			get { return (string)_GetI(58); }
			set { _SetI(58, value); }
		}
		public object	o_BezEPAnt6
		{
			set { _SetI(58, value); }
		}
		public string	x_BezEPAnt6
		{
			get { return (string)_xGetI(58); }
			set { _xSetI(58, value); }
		}

		public string	m_BezZeit
		{
			get { return (string)_GetI(59); }
			set { _SetI(59, value); }
		}
		public object	o_BezZeit
		{
			set { _SetI(59, value); }
		}
		public string	x_BezZeit
		{
			get { return (string)_xGetI(59); }
			set { _xSetI(59, value); }
		}

		public string	m_EpAnteile
		{
			get { return (string)_GetI(60); }
			set { _SetI(60, value); }
		}
		public object	o_EpAnteile
		{
			set { _SetI(60, value); }
		}
		public string	x_EpAnteile
		{
			get { return (string)_xGetI(60); }
			set { _xSetI(60, value); }
		}

		/// <summary>
		/// Index 61 is the last bool before a long run of string fields at 62 to 65.
		/// </summary>
		public bool	m_RndGPKfm
		{
			get { return (bool)_GetI(61); }
			set { _SetI(61, value); }
		}
		public object	o_RndGPKfm
		{
			set { _SetI(61, value); }
		}
		public bool	x_RndGPKfm
		{
			get { return (bool)_xGetI(61); }
			set { _xSetI(61, value); }
		}

		public string	m_NavJobNo
		{
			get { return (string)_GetI(62); }
			set { _SetI(62, value); }
		}
		public object	o_NavJobNo
		{
			set { _SetI(62, value); }
		}
		public string	x_NavJobNo
		{
			get { return (string)_xGetI(62); }
			set { _xSetI(62, value); }
		}

		public string	m_NavDocNo
		{
			get { return (string)_GetI(63); }
			set { _SetI(63, value); }
		}
		public object	o_NavDocNo
		{
			set { _SetI(63, value); }
		}
		public string	x_NavDocNo
		{
			get { return (string)_xGetI(63); }
			set { _xSetI(63, value); }
		}

		public string	m_NavDocNo2
		{
			get { return (string)_GetI(64); }
			set { _SetI(64, value); }
		}
		public object	o_NavDocNo2
		{
			set { _SetI(64, value); }
		}
		public string	x_NavDocNo2
		{
			get { return (string)_xGetI(64); }
			set { _xSetI(64, value); }
		}

		public string	m_NavDocNo3
		{
			get { return (string)_GetI(65); }
			set { _SetI(65, value); }
		}
		public object	o_NavDocNo3
		{
			set { _SetI(65, value); }
		}
		public string	x_NavDocNo3
		{
			get { return (string)_xGetI(65); }
			set { _xSetI(65, value); }
		}

		/// <summary>
		/// Indexes 66 and 67 are doubles.
		/// </summary>
		public double	m_AbwVK2LH
		{
			get { return (double)_GetI(66); }
			set { _SetI(66, value); }
		}
		public object	o_AbwVK2LH
		{
			set { _SetI(66, value); }
		}
		public double	x_AbwVK2LH
		{
			get { return (double)_xGetI(66); }
			set { _xSetI(66, value); }
		}

		public double	m_AbwFaktor1
		{
			get { return (double)_GetI(67); }
			set { _SetI(67, value); }
		}
		public object	o_AbwFaktor1
		{
			set { _SetI(67, value); }
		}
		public double	x_AbwFaktor1
		{
			get { return (double)_xGetI(67); }
			set { _xSetI(67, value); }
		}


		/// <summary>
		/// The index runs on to 68 despite the extra blank line, so the indexes from 1 to 103 have
		/// no gaps.
		/// </summary>
		public int	m_NavDocType
		{
			get { return (int)_GetI(68); }
			set { _SetI(68, value); }
		}
		public object	o_NavDocType
		{
			set { _SetI(68, value); }
		}
		public int	x_NavDocType
		{
			get { return (int)_xGetI(68); }
			set { _xSetI(68, value); }
		}

		/// <summary>
		/// Index 69 is typed int, so a null stored here makes m_NoSelect throw on read while
		/// o_NoSelect can still write it.
		/// </summary>
		public int	m_NoSelect
		{
			get { return (int)_GetI(69); }
			set { _SetI(69, value); }
		}
		public object	o_NoSelect
		{
			set { _SetI(69, value); }
		}
		public int	x_NoSelect
		{
			get { return (int)_xGetI(69); }
			set { _xSetI(69, value); }
		}

		public string	m_Revision
		{
			get { return (string)_GetI(70); }
			set { _SetI(70, value); }
		}
		public object	o_Revision
		{
			set { _SetI(70, value); }
		}
		public string	x_Revision
		{
			get { return (string)_xGetI(70); }
			set { _xSetI(70, value); }
		}

		public string	m_Additional
		{
			get { return (string)_GetI(71); }
			set { _SetI(71, value); }
		}
		public object	o_Additional
		{
			set { _SetI(71, value); }
		}
		public string	x_Additional
		{
			get { return (string)_xGetI(71); }
			set { _xSetI(71, value); }
		}

		public string	m_RefNo1
		{
			get { return (string)_GetI(72); }
			set { _SetI(72, value); }
		}
		public object	o_RefNo1
		{
			set { _SetI(72, value); }
		}
		public string	x_RefNo1
		{
			get { return (string)_xGetI(72); }
			set { _xSetI(72, value); }
		}

		public string	m_RefNo2
		{
			get { return (string)_GetI(73); }
			set { _SetI(73, value); }
		}
		public object	o_RefNo2
		{
			set { _SetI(73, value); }
		}
		public string	x_RefNo2
		{
			get { return (string)_xGetI(73); }
			set { _xSetI(73, value); }
		}

		public string	m_RefNo3
		{
			get { return (string)_GetI(74); }
			set { _SetI(74, value); }
		}
		public object	o_RefNo3
		{
			set { _SetI(74, value); }
		}
		public string	x_RefNo3
		{
			get { return (string)_xGetI(74); }
			set { _xSetI(74, value); }
		}

		public string	m_RefNo4
		{
			get { return (string)_GetI(75); }
			set { _SetI(75, value); }
		}
		public object	o_RefNo4
		{
			set { _SetI(75, value); }
		}
		public string	x_RefNo4
		{
			get { return (string)_xGetI(75); }
			set { _xSetI(75, value); }
		}

		/// <summary>
		/// Although the name suggests a date, the cast is to string, so the getter accepts only a
		/// string or null from the inner record. Indexes 76 to 79 follow the same pattern.
		/// </summary>
		public string	m_RefDate1
		{
			get { return (string)_GetI(76); }
			set { _SetI(76, value); }
		}
		public object	o_RefDate1
		{
			set { _SetI(76, value); }
		}
		public string	x_RefDate1
		{
			get { return (string)_xGetI(76); }
			set { _xSetI(76, value); }
		}

		public string	m_RefDate2
		{
			get { return (string)_GetI(77); }
			set { _SetI(77, value); }
		}
		public object	o_RefDate2
		{
			set { _SetI(77, value); }
		}
		public string	x_RefDate2
		{
			get { return (string)_xGetI(77); }
			set { _xSetI(77, value); }
		}

		public string	m_RefDate3
		{
			get { return (string)_GetI(78); }
			set { _SetI(78, value); }
		}
		public object	o_RefDate3
		{
			set { _SetI(78, value); }
		}
		public string	x_RefDate3
		{
			get { return (string)_xGetI(78); }
			set { _xSetI(78, value); }
		}

		public string	m_RefDate4
		{
			get { return (string)_GetI(79); }
			set { _SetI(79, value); }
		}
		public object	o_RefDate4
		{
			set { _SetI(79, value); }
		}
		public string	x_RefDate4
		{
			get { return (string)_xGetI(79); }
			set { _xSetI(79, value); }
		}

		public string	m_RefText1
		{
			get { return (string)_GetI(80); }
			set { _SetI(80, value); }
		}
		public object	o_RefText1
		{
			set { _SetI(80, value); }
		}
		public string	x_RefText1
		{
			get { return (string)_xGetI(80); }
			set { _xSetI(80, value); }
		}

		public string	m_RefText2
		{
			get { return (string)_GetI(81); }
			set { _SetI(81, value); }
		}
		public object	o_RefText2
		{
			set { _SetI(81, value); }
		}
		public string	x_RefText2
		{
			get { return (string)_xGetI(81); }
			set { _xSetI(81, value); }
		}

		public string	m_RefText3
		{
			get { return (string)_GetI(82); }
			set { _SetI(82, value); }
		}
		public object	o_RefText3
		{
			set { _SetI(82, value); }
		}
		public string	x_RefText3
		{
			get { return (string)_xGetI(82); }
			set { _xSetI(82, value); }
		}

		public string	m_RefText4
		{
			get { return (string)_GetI(83); }
			set { _SetI(83, value); }
		}
		public object	o_RefText4
		{
			set { _SetI(83, value); }
		}
		public string	x_RefText4
		{
			get { return (string)_xGetI(83); }
			set { _xSetI(83, value); }
		}

		/// <summary>
		/// Index 84 is an int field in the middle of string fields.
		/// </summary>
		public int	m_DictPlane
		{
			get { return (int)_GetI(84); }
			set { _SetI(84, value); }
		}
		public object	o_DictPlane
		{
			set { _SetI(84, value); }
		}
		public int	x_DictPlane
		{
			get { return (int)_xGetI(84); }
			set { _xSetI(84, value); }
		}

		public string	m_ONLB_Bez
		{
			get { return (string)_GetI(85); }
			set { _SetI(85, value); }
		}
		public object	o_ONLB_Bez
		{
			set { _SetI(85, value); }
		}
		public string	x_ONLB_Bez
		{
			get { return (string)_xGetI(85); }
			set { _xSetI(85, value); }
		}

		public string	m_ONLB_Name
		{
			get { return (string)_GetI(86); }
			set { _SetI(86, value); }
		}
		public object	o_ONLB_Name
		{
			set { _SetI(86, value); }
		}
		public string	x_ONLB_Name
		{
			get { return (string)_xGetI(86); }
			set { _xSetI(86, value); }
		}

		public string	m_ONLB_Kenn
		{
			get { return (string)_GetI(87); }
			set { _SetI(87, value); }
		}
		public object	o_ONLB_Kenn
		{
			set { _SetI(87, value); }
		}
		public string	x_ONLB_Kenn
		{
			get { return (string)_xGetI(87); }
			set { _xSetI(87, value); }
		}

		/// <summary>
		/// Index 88 is int and index 90 is bool. The other fields from 85 to 89 are strings.
		/// </summary>
		public int	m_ONLB_Vers
		{
			get { return (int)_GetI(88); }
			set { _SetI(88, value); }
		}
		public object	o_ONLB_Vers
		{
			set { _SetI(88, value); }
		}
		public int	x_ONLB_Vers
		{
			get { return (int)_xGetI(88); }
			set { _xSetI(88, value); }
		}

		public string	m_ONLB_Date
		{
			get { return (string)_GetI(89); }
			set { _SetI(89, value); }
		}
		public object	o_ONLB_Date
		{
			set { _SetI(89, value); }
		}
		public string	x_ONLB_Date
		{
			get { return (string)_xGetI(89); }
			set { _xSetI(89, value); }
		}

		public bool	m_ONLB_Frei
		{
			get { return (bool)_GetI(90); }
			set { _SetI(90, value); }
		}
		public object	o_ONLB_Frei
		{
			set { _SetI(90, value); }
		}
		public bool	x_ONLB_Frei
		{
			get { return (bool)_xGetI(90); }
			set { _xSetI(90, value); }
		}

		/// <summary>
		/// Indexes 91 and 92 are string fields handled like the rest.
		/// </summary>
		public string	m_StampXml
		{
			get { return (string)_GetI(91); }
			set { _SetI(91, value); }
		}
		public object	o_StampXml
		{
			set { _SetI(91, value); }
		}
		public string	x_StampXml
		{
			get { return (string)_xGetI(91); }
			set { _xSetI(91, value); }
		}

		public string	m_StampHtml
		{
			get { return (string)_GetI(92); }
			set { _SetI(92, value); }
		}
		public object	o_StampHtml
		{
			set { _SetI(92, value); }
		}
		public string	x_StampHtml
		{
			get { return (string)_xGetI(92); }
			set { _xSetI(92, value); }
		}

		/// <summary>
		/// Indexes 93 to 101 are string fields whose name suffixes do not follow index order.
		/// m_BT71 sits at 100, between m_BT18 at 99 and m_BT19 at 101. The literal index, not the
		/// name, decides which field is touched.
		/// </summary>
		public string	m_BT10
		{
			get { return (string)_GetI(93); }
			set { _SetI(93, value); }
		}
		public object	o_BT10
		{
			set { _SetI(93, value); }
		}
		public string	x_BT10
		{
			get { return (string)_xGetI(93); }
			set { _xSetI(93, value); }
		}

		public string	m_BT11
		{
			get { return (string)_GetI(94); }
			set { _SetI(94, value); }
		}
		public object	o_BT11
		{
			set { _SetI(94, value); }
		}
		public string	x_BT11
		{
			get { return (string)_xGetI(94); }
			set { _xSetI(94, value); }
		}

		public string	m_BT12
		{
			get { return (string)_GetI(95); }
			set { _SetI(95, value); }
		}
		public object	o_BT12
		{
			set { _SetI(95, value); }
		}
		public string	x_BT12
		{
			get { return (string)_xGetI(95); }
			set { _xSetI(95, value); }
		}

		public string	m_BT13
		{
			get { return (string)_GetI(96); }
			set { _SetI(96, value); }
		}
		public object	o_BT13
		{
			set { _SetI(96, value); }
		}
		public string	x_BT13
		{
			get { return (string)_xGetI(96); }
			set { _xSetI(96, value); }
		}

		public string	m_BT14
		{
			get { return (string)_GetI(97); }
			set { _SetI(97, value); }
		}
		public object	o_BT14
		{
			set { _SetI(97, value); }
		}
		public string	x_BT14
		{
			get { return (string)_xGetI(97); }
			set { _xSetI(97, value); }
		}

		public string	m_BT17
		{
			get { return (string)_GetI(98); }
			set { _SetI(98, value); }
		}
		public object	o_BT17
		{
			set { _SetI(98, value); }
		}
		public string	x_BT17
		{
			get { return (string)_xGetI(98); }
			set { _xSetI(98, value); }
		}

		public string	m_BT18
		{
			get { return (string)_GetI(99); }
			set { _SetI(99, value); }
		}
		public object	o_BT18
		{
			set { _SetI(99, value); }
		}
		public string	x_BT18
		{
			get { return (string)_xGetI(99); }
			set { _xSetI(99, value); }
		}

		public string	m_BT71
		{
			get { return (string)_GetI(100); }
			set { _SetI(100, value); }
		}
		public object	o_BT71
		{
			set { _SetI(100, value); }
		}
		public string	x_BT71
		{
			get { return (string)_xGetI(100); }
			set { _xSetI(100, value); }
		}

		public string	m_BT19
		{
			get { return (string)_GetI(101); }
			set { _SetI(101, value); }
		}
		public object	o_BT19
		{
			set { _SetI(101, value); }
		}
		public string	x_BT19
		{
			get { return (string)_xGetI(101); }
			set { _xSetI(101, value); }
		}
		/// <summary>
		/// Index 102.
		/// </summary>
		public string m_OzFormel
		{
			get { return (string)_GetI(102); }
			set { _SetI(102, value); }
		}
		public object o_OzFormel
		{
			set { _SetI(102, value); }
		}
		public string x_OzFormel
		{
			get { return (string)_xGetI(102); }
			set { _xSetI(102, value); }
		}

		/// <summary>
		/// Index 103 is the highest literal index used by any property. Init can still reach higher
		/// indexes if FieldCount is larger.
		/// </summary>
		public string m_DestGruppe
		{
			get { return (string)_GetI(103); }
			set { _SetI(103, value); }
		}
		public object o_DestGruppe
		{
			set { _SetI(103, value); }
		}
		public string x_DestGruppe
		{
			get { return (string)_xGetI(103); }
			set { _xSetI(103, value); }
		}



		#endregion
		#region "IBelkopfExt interface I/F-Methoden

		/// <summary>
		/// Asks the inner record for a fresh record and wraps it, so the new instance shares no
		/// state with this one. Its fields and position are whatever the inner CreateRecord gives
		/// it.
		/// </summary>
		public IBelKopfExt CreateNewInstance()
		{
			CBelKopfExt instance=new CBelKopfExt(m_rec.CreateRecord());
			return (IBelKopfExt)instance;
		}

		
		/// <summary>
		/// Writes an empty string into every field through SetI, typed fields included. What a
		/// numeric or bool field holds afterwards depends on how the inner record handles that
		/// string. A typed getter may therefore throw on a field that Init has just blanked.
		/// </summary>
		public void Init() 
		{
			// The indexes are 1-based, matching the typed properties. For a FieldCount of 103, i
			// runs from 1 to 103 and makes 103 writes, and index 0 is never written. FieldCount is
			// read once into n, and with a count of 0 the loop body never runs.
			for (int i = 1, n = FieldCount; i <= n; i++) 
				_SetI(i,"");
		}
        #endregion
    };
	#endregion
}
