/*
 * Wraps an IsaRecord so the table's fields can be read and written through typed properties, while
 * every navigation, search, export and buffer operation is handed straight to the wrapped record.
 * The wrapper holds no field data of its own. All state lives in m_rec, which innerRecord exposes,
 * so a change made through either object is seen by the other. Each field number from 1 to 34 has
 * three properties: m_ reads and writes through GetI/SetI, x_ through xGetI/xSetI, and o_ is a
 * write-only form that takes an untyped object. CreateNewInstance and CreateRecord wrap a record
 * created by the inner one, and Init blanks every field.
 */
using saRecordLib ;

namespace craftsMgt.Database
{
	// ====================================================================================================
	// class CtempWartungsAbrechnung
	//	Wrapper for 'tempWartungsAbrechnung'
	// ====================================================================================================
	public class CtempWartungsAbrechnung : ItempWartungsAbrechnung , IsaRecord
	{
		/// <summary>
		/// The wrapped record. It is set once by the constructor and never replaced, so every
		/// member below acts on this same object.
		/// </summary>
		protected IsaRecord m_rec ;
		/// <summary>
		/// rec is stored as given without a null check, so a null would only show up as a
		/// NullReferenceException on the first member call.
		/// </summary>
		public CtempWartungsAbrechnung( IsaRecord rec ) { m_rec = rec ; }
		// --------------------------------------------------
		// Frame-implementation of IsaRecord
		// --------------------------------------------------
		protected object _GetI( int nFieldIndex ) { return( m_rec.GetI( nFieldIndex ) ) ; }
		/// <summary>
		/// Returns the x-side value of the field uncast; the typed x_ getters apply the cast.
		/// </summary>
		protected object _xGetI(int nFieldIndex ) { return( m_rec.xGetI( nFieldIndex ) ) ; }
		/// <summary>
		/// Takes the value by value and passes its own parameter by ref, because a property setter
		/// cannot pass its value by ref directly. Anything the inner record writes back through
		/// that ref is dropped here.
		/// </summary>
		protected void _SetI( int nFieldIndex, object pValue ) { m_rec.SetI( nFieldIndex, ref pValue ) ; }
		protected void _xSetI( int nFieldIndex, object  pValue ) { m_rec.xSetI( nFieldIndex, ref pValue ) ; }
		/// <summary>
		/// Counts and positions are read from the inner record on every access; nothing is cached
		/// in the wrapper.
		/// </summary>
		public int FieldCount  { get { return( m_rec.FieldCount ) ; } }
		public int KeyCount    { get { return( m_rec.KeyCount ) ; } }
		/// <summary>
		/// The setter is passed through, so the chosen key stays set on the shared inner record.
		/// </summary>
		public int CurrentKey  { get { return( m_rec.CurrentKey ) ; } set { m_rec.CurrentKey = value ; } }
		public int Recno       { get { return( m_rec.Recno ) ; } }
		public int BufferAddr  { get { return( m_rec.BufferAddr ) ; } }
		public int DbHandle    { get { return( m_rec.DbHandle ) ; } }
		public int FieldIndex( string bsName ) { return( m_rec.FieldIndex( bsName ) ) ; }
		public string FieldName( int nIndex ) { return( m_rec.FieldName( nIndex ) ) ; }
		public int FieldType( int nIndex ) { return( m_rec.FieldType( nIndex ) ) ; }
		public int FieldLen( int nIndex ) { return( m_rec.FieldLen( nIndex ) ) ; }
		public int FieldDec( int nIndex ) { return( m_rec.FieldDec( nIndex ) ) ; }
		public object Get( string bsName ) { return( m_rec.Get( bsName ) ) ; }
		/// <summary>
		/// Copies pValue into a local before the call, so whatever the inner Set writes to its ref
		/// argument never reaches the caller's variable. SetI and xSetI below pass pValue straight
		/// through, so there it does.
		/// </summary>
		public void   Set( string bsName, ref object  pValue ) { object v = pValue ; m_rec.Set( bsName, ref v ) ; }
		public object xGet( string bsName ) { return( m_rec.xGet( bsName ) ) ; }
		/// <summary>
		/// Uses the same local copy as Set, with the same effect on the caller's variable.
		/// </summary>
		public void   xSet( string bsName, ref object  pValue ) { object v = pValue ; m_rec.xSet( bsName, ref v ) ; }
		/// <summary>
		/// Cursor moves act on the inner record, so the typed properties then read whichever row it
		/// is positioned on.
		/// </summary>
		public  void GoTop() { m_rec.GoTop() ; }
		public  void GoBottom() { m_rec.GoBottom() ; }
		public  void GoNext() { m_rec.GoNext() ; }
		public  void GoPrev() { m_rec.GoPrev() ; }
		public  void Refresh() { m_rec.Refresh() ; }
		public  void Update() { m_rec.Update() ; }
		public  void Insert() { m_rec.Insert() ; }
		public  void Delete() { m_rec.Delete() ; }
		/// <summary>
		/// Search results and position changes belong to the inner record; the wrapper returns its
		/// bool unchanged.
		/// </summary>
		public  bool FindFirst( string bsSearch, int nLen ) { return( m_rec.FindFirst( bsSearch, nLen ) ) ; }
		public  bool FindLast( string bsSearch, int nLen ) { return( m_rec.FindLast( bsSearch, nLen ) ) ; }
		public  bool SeekTo( int lRecno ) { return( m_rec.SeekTo( lRecno ) ) ; }
		public  bool FindAndSave( string bsSearch, int nLen ) { return( m_rec.FindAndSave( bsSearch, nLen ) ) ; }
		// --------------------------------------------------
		// index-based access
		// --------------------------------------------------
		public object GetI( int nFieldIndex ) { return( m_rec.GetI( nFieldIndex ) ) ; }
		/// <summary>
		/// The caller's variable is passed by ref, so a value the inner record writes back replaces
		/// it.
		/// </summary>
		public void   SetI( int nFieldIndex, ref object pValue ) { m_rec.SetI( nFieldIndex, ref pValue ) ; }
		public object xGetI( int nFieldIndex ) { return( m_rec.xGetI( nFieldIndex ) ) ; }
		public void   xSetI( int nFieldIndex, ref object  pValue ) { m_rec.xSetI( nFieldIndex, ref pValue ) ; }
		/// <summary>
		/// Assignments have no effect; the name is read from the inner record.
		/// </summary>
		public  string  TableName { get { return( m_rec.TableName ) ; } set { } }
		// --------------------------------------------------
		// miscellaneous
		// --------------------------------------------------
		public bool CopyBufferFrom( object pSourceRecord ) { return( m_rec.CopyBufferFrom( pSourceRecord ) ) ; }
		/// <summary>
		/// Returns a new wrapper rather than a bare record, so callers working through the
		/// IsaRecord interface still get the typed properties.
		/// </summary>
		public IsaRecord CreateRecord() { return( CreateNewInstance() ) ; }
		/// <summary>
		/// Header, line export and line import are done by the inner record; the separator and
		/// quote flags are passed on unchanged.
		/// </summary>
		public string GenExportHeader( int lTrenner ) { return( m_rec.GenExportHeader( lTrenner ) ) ; }
      public string GenExportLine( int lTrenner, bool bHochkomma ) { return( m_rec.GenExportLine( lTrenner, bHochkomma ) ) ; }
      public bool ScanImportLine( string bsLine, string bsFields, int lTrenner, bool bHochkomma ) { return( m_rec.ScanImportLine( bsLine, bsFields, lTrenner, bHochkomma ) ) ; }
		/// <summary>
		/// Hands out the same object this wrapper uses, not a copy, so moving or changing it moves
		/// and changes this wrapper too.
		/// </summary>
		public IsaRecord innerRecord { get { return( m_rec ) ; } }
		public string GetKeyExpression( int nIndex ) { return( m_rec.GetKeyExpression( nIndex ) ) ; }
		// --------------------------------------------------
		// field access by name
		// --------------------------------------------------
		public int    m_Ident { get { return( (int)_GetI(1) ) ; } set { _SetI(1,value) ; } }
		/// <summary>
		/// Field numbers are constants per name, from Ident at 1 to GesamtBetr at 34. The CSV
		/// wrapper uses the same numbers for these names, with RecId at 0, so a change in column
		/// order has to be mirrored in every triple.
		/// </summary>
		public object o_Ident { set { _SetI(1,value) ; } }
		/// <summary>
		/// x_ properties use xGetI/xSetI instead of GetI/SetI, but they address the same index as
		/// their m_ partner.
		/// </summary>
		public int    x_Ident { get { return( (int)_xGetI(1) ) ; } set { _xSetI(1,value) ; } }
		/// <summary>
		/// String getters use a reference cast, so a null field gives null, while a stored value
		/// that is not a string throws InvalidCastException.
		/// </summary>
		public string m_Nr { get { return( (string)_GetI(2) ) ; } set { _SetI(2,value) ; } }
		public object o_Nr { set { _SetI(2,value) ; } }
		public string x_Nr { get { return( (string)_xGetI(2) ) ; } set { _xSetI(2,value) ; } }
		public string m_Beginn { get { return( (string)_GetI(3) ) ; } set { _SetI(3,value) ; } }
		public object o_Beginn { set { _SetI(3,value) ; } }
		public string x_Beginn { get { return( (string)_xGetI(3) ) ; } set { _xSetI(3,value) ; } }
		public string m_Ende { get { return( (string)_GetI(4) ) ; } set { _SetI(4,value) ; } }
		public object o_Ende { set { _SetI(4,value) ; } }
		public string x_Ende { get { return( (string)_xGetI(4) ) ; } set { _xSetI(4,value) ; } }
		public string m_KdNr { get { return( (string)_GetI(5) ) ; } set { _SetI(5,value) ; } }
		public object o_KdNr { set { _SetI(5,value) ; } }
		public string x_KdNr { get { return( (string)_xGetI(5) ) ; } set { _xSetI(5,value) ; } }
		public string m_RechnAn { get { return( (string)_GetI(6) ) ; } set { _SetI(6,value) ; } }
		public object o_RechnAn { set { _SetI(6,value) ; } }
		public string x_RechnAn { get { return( (string)_xGetI(6) ) ; } set { _xSetI(6,value) ; } }
		public string m_VertrArt { get { return( (string)_GetI(7) ) ; } set { _SetI(7,value) ; } }
		public object o_VertrArt { set { _SetI(7,value) ; } }
		public string x_VertrArt { get { return( (string)_xGetI(7) ) ; } set { _xSetI(7,value) ; } }
		public string m_Artnr { get { return( (string)_GetI(8) ) ; } set { _SetI(8,value) ; } }
		public object o_Artnr { set { _SetI(8,value) ; } }
		public string x_Artnr { get { return( (string)_xGetI(8) ) ; } set { _xSetI(8,value) ; } }
		public string m_AbgerBis { get { return( (string)_GetI(9) ) ; } set { _SetI(9,value) ; } }
		public object o_AbgerBis { set { _SetI(9,value) ; } }
		public string x_AbgerBis { get { return( (string)_xGetI(9) ) ; } set { _xSetI(9,value) ; } }
		/// <summary>
		/// Int getters unbox, so the stored object must be exactly a boxed int; a null throws
		/// NullReferenceException, and another numeric type throws InvalidCastException.
		/// </summary>
		public int    m_Perioden { get { return( (int)_GetI(10) ) ; } set { _SetI(10,value) ; } }
		public object o_Perioden { set { _SetI(10,value) ; } }
		public int    x_Perioden { get { return( (int)_xGetI(10) ) ; } set { _xSetI(10,value) ; } }
		public int    m_PrPeriode { get { return( (int)_GetI(11) ) ; } set { _SetI(11,value) ; } }
		public object o_PrPeriode { set { _SetI(11,value) ; } }
		public int    x_PrPeriode { get { return( (int)_xGetI(11) ) ; } set { _xSetI(11,value) ; } }
		public string m_Periode { get { return( (string)_GetI(12) ) ; } set { _SetI(12,value) ; } }
		public object o_Periode { set { _SetI(12,value) ; } }
		public string x_Periode { get { return( (string)_xGetI(12) ) ; } set { _xSetI(12,value) ; } }
		public string m_VonDatum { get { return( (string)_GetI(13) ) ; } set { _SetI(13,value) ; } }
		public object o_VonDatum { set { _SetI(13,value) ; } }
		public string x_VonDatum { get { return( (string)_xGetI(13) ) ; } set { _xSetI(13,value) ; } }
		public string m_BisDatum { get { return( (string)_GetI(14) ) ; } set { _SetI(14,value) ; } }
		public object o_BisDatum { set { _SetI(14,value) ; } }
		public string x_BisDatum { get { return( (string)_xGetI(14) ) ; } set { _xSetI(14,value) ; } }
		/// <summary>
		/// Unboxing to double also needs an exact double; a boxed int or float in this field throws
		/// instead of converting.
		/// </summary>
		public double m_Menge { get { return( (double)_GetI(15) ) ; } set { _SetI(15,value) ; } }
		public object o_Menge { set { _SetI(15,value) ; } }
		public double x_Menge { get { return( (double)_xGetI(15) ) ; } set { _xSetI(15,value) ; } }
		public string m_Einheit { get { return( (string)_GetI(16) ) ; } set { _SetI(16,value) ; } }
		public object o_Einheit { set { _SetI(16,value) ; } }
		public string x_Einheit { get { return( (string)_xGetI(16) ) ; } set { _xSetI(16,value) ; } }
		public string m_Ktxt { get { return( (string)_GetI(17) ) ; } set { _SetI(17,value) ; } }
		public object o_Ktxt { set { _SetI(17,value) ; } }
		public string x_Ktxt { get { return( (string)_xGetI(17) ) ; } set { _xSetI(17,value) ; } }
		public double m_Gebinde { get { return( (double)_GetI(18) ) ; } set { _SetI(18,value) ; } }
		public object o_Gebinde { set { _SetI(18,value) ; } }
		public double x_Gebinde { get { return( (double)_xGetI(18) ) ; } set { _xSetI(18,value) ; } }
		public double m_VkMat { get { return( (double)_GetI(19) ) ; } set { _SetI(19,value) ; } }
		public object o_VkMat { set { _SetI(19,value) ; } }
		public double x_VkMat { get { return( (double)_xGetI(19) ) ; } set { _xSetI(19,value) ; } }
		public double m_VkLohn { get { return( (double)_GetI(20) ) ; } set { _SetI(20,value) ; } }
		public object o_VkLohn { set { _SetI(20,value) ; } }
		public double x_VkLohn { get { return( (double)_xGetI(20) ) ; } set { _xSetI(20,value) ; } }
		public double m_EP { get { return( (double)_GetI(21) ) ; } set { _SetI(21,value) ; } }
		public object o_EP { set { _SetI(21,value) ; } }
		public double x_EP { get { return( (double)_xGetI(21) ) ; } set { _xSetI(21,value) ; } }
		public double m_RabattVH { get { return( (double)_GetI(22) ) ; } set { _SetI(22,value) ; } }
		public object o_RabattVH { set { _SetI(22,value) ; } }
		public double x_RabattVH { get { return( (double)_xGetI(22) ) ; } set { _xSetI(22,value) ; } }
		public int    m_VerlPeriod { get { return( (int)_GetI(23) ) ; } set { _SetI(23,value) ; } }
		public object o_VerlPeriod { set { _SetI(23,value) ; } }
		public int    x_VerlPeriod { get { return( (int)_xGetI(23) ) ; } set { _xSetI(23,value) ; } }
		public string m_VerlAm { get { return( (string)_GetI(24) ) ; } set { _SetI(24,value) ; } }
		public object o_VerlAm { set { _SetI(24,value) ; } }
		public string x_VerlAm { get { return( (string)_xGetI(24) ) ; } set { _xSetI(24,value) ; } }
		public int    m_VerlUm { get { return( (int)_GetI(25) ) ; } set { _SetI(25,value) ; } }
		public object o_VerlUm { set { _SetI(25,value) ; } }
		public int    x_VerlUm { get { return( (int)_xGetI(25) ) ; } set { _xSetI(25,value) ; } }
		public string m_VerlUnit { get { return( (string)_GetI(26) ) ; } set { _SetI(26,value) ; } }
		public object o_VerlUnit { set { _SetI(26,value) ; } }
		public string x_VerlUnit { get { return( (string)_xGetI(26) ) ; } set { _xSetI(26,value) ; } }
		public string m_NewVerlAm { get { return( (string)_GetI(27) ) ; } set { _SetI(27,value) ; } }
		public object o_NewVerlAm { set { _SetI(27,value) ; } }
		public string x_NewVerlAm { get { return( (string)_xGetI(27) ) ; } set { _xSetI(27,value) ; } }
		public string m_NewEnde { get { return( (string)_GetI(28) ) ; } set { _SetI(28,value) ; } }
		public object o_NewEnde { set { _SetI(28,value) ; } }
		public string x_NewEnde { get { return( (string)_xGetI(28) ) ; } set { _xSetI(28,value) ; } }
		/// <summary>
		/// Done is the only bool field, and the same unboxing rule applies to it.
		/// </summary>
		public bool   m_Done { get { return( (bool)_GetI(29) ) ; } set { _SetI(29,value) ; } }
		public object o_Done { set { _SetI(29,value) ; } }
		public bool   x_Done { get { return( (bool)_xGetI(29) ) ; } set { _xSetI(29,value) ; } }
		public double m_GP { get { return( (double)_GetI(30) ) ; } set { _SetI(30,value) ; } }
		public object o_GP { set { _SetI(30,value) ; } }
		public double x_GP { get { return( (double)_xGetI(30) ) ; } set { _xSetI(30,value) ; } }
		public double m_RabattBetr { get { return( (double)_GetI(31) ) ; } set { _SetI(31,value) ; } }
		public object o_RabattBetr { set { _SetI(31,value) ; } }
		public double x_RabattBetr { get { return( (double)_xGetI(31) ) ; } set { _xSetI(31,value) ; } }
		public double m_Betrag { get { return( (double)_GetI(32) ) ; } set { _SetI(32,value) ; } }
		public object o_Betrag { set { _SetI(32,value) ; } }
		public double x_Betrag { get { return( (double)_xGetI(32) ) ; } set { _xSetI(32,value) ; } }
		public double m_GesamtGP { get { return( (double)_GetI(33) ) ; } set { _SetI(33,value) ; } }
		public object o_GesamtGP { set { _SetI(33,value) ; } }
		public double x_GesamtGP { get { return( (double)_xGetI(33) ) ; } set { _xSetI(33,value) ; } }
		public double m_GesamtBetr { get { return( (double)_GetI(34) ) ; } set { _SetI(34,value) ; } }
		public object o_GesamtBetr { set { _SetI(34,value) ; } }
		public double x_GesamtBetr { get { return( (double)_xGetI(34) ) ; } set { _xSetI(34,value) ; } }
		// --------------------------------------------------
		// inherited methods
		// --------------------------------------------------
		public ItempWartungsAbrechnung CreateNewInstance()
			{ return( new CtempWartungsAbrechnung( m_rec.CreateRecord() ) ) ; }
		/// <summary>
		/// Writes an empty string to every index from 1 through FieldCount, whatever the field's
		/// type, so whether numeric and bool fields accept it is up to the inner record. Index 0 is
		/// never written, and a FieldCount of 0 writes nothing.
		/// </summary>
		public void Init()
		{
			// FieldCount is read once before the loop. For example, a count of 34 gives 34 calls
			// with i = 1 through 34.
			int lFieldCount = FieldCount ;
			for( int i = 1 ; i <= lFieldCount ; ++i ) _SetI( i,"" ) ;
		}
	}
}
