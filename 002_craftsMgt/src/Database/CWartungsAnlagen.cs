/*
 * Wraps an IsaRecord from saRecordLib and gives typed, named access to the 27 fields of a
 * WartungsAnlagen record, while passing every IsaRecord member straight through to the wrapped
 * record. The wrapped record is the only state. Navigation such as GoTop or SeekTo, and Insert,
 * Update or Delete, act on it, and the named properties read or write whatever record it currently
 * holds. Each field is reached by a fixed 1-based index through the protected _GetI, _xGetI, _SetI
 * and _xSetI helpers. Each field appears in three forms: a typed m_ property, a write-only o_
 * property taking any object, and a typed x_ property using the inner record's xGetI and xSetI.
 * CreateNewInstance and Init use the same index range as the properties.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// saRecord-Kapselung der Tabelle WartungsAnlagen
    /// </summary>
    public class CWartungsAnlagen : IWartungsAnlagen, IsaRecord
    {
    #region Statics

    #endregion
    
    #region Private Fields
        /// <summary>
        /// The wrapped record supplied by the constructor. Every member of this class forwards to
        /// it, so a null passed to the constructor makes any later member access throw
        /// NullReferenceException.
        /// </summary>
        protected IsaRecord m_rec;
    #endregion
    
    #region Construction / Destruction
        public CWartungsAnlagen(IsaRecord rec)
        {
            m_rec = rec;
        }
    
    #endregion
    
        #region Private Methods
        /// <summary>
        /// The helpers take the value as object, so ints and bools are boxed at the call. _SetI and
        /// _xSetI pass a reference to their own parameter, so anything the inner SetI or xSetI does
        /// to that reference never reaches the property that called them.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return (m_rec.GetI(nFieldIndex)); }
        protected object _xGetI(int nFieldIndex) { return (m_rec.xGetI(nFieldIndex)); }
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        #endregion
    #region Interface IsaRecord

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
            get{ return m_rec.BufferAddr; }
        }

        public int DbHandle
        {
            get{ return m_rec.DbHandle; }
        }

        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }

        public string FieldName(int nIndex) {return m_rec.FieldName(nIndex); }

        public int FieldType(int nIndex) {return m_rec.FieldType(nIndex); }

        public int FieldLen(int nIndex) {return m_rec.FieldLen(nIndex); }

        public int FieldDec(int nIndex) {return m_rec.FieldDec(nIndex); }

        public object Get(string bsName) {return m_rec.Get(bsName); }

        /// <summary>
        /// Set copies pValue into a local before the by-reference call, so the caller's variable
        /// keeps its value even if the inner Set reassigns its argument. SetI and xSetI below pass
        /// the caller's reference straight through instead.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }

        public object xGet(string bsName) { return m_rec.xGet(bsName); }

        public void xSet(string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }

        public void GoTop() { m_rec.GoTop(); }

        public void GoBottom() { m_rec.GoBottom(); }

        public void GoNext() { m_rec.GoNext(); }

        public void GoPrev() { m_rec.GoPrev(); }

        public void Refresh() { m_rec.Refresh(); }

        public void Update() { m_rec.Update(); }

        public void Insert() { m_rec.Insert(); }

        public void Delete() { m_rec.Delete(); }

        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }

        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }

        public bool SeekTo(int lRecno){ return m_rec.SeekTo(lRecno); }

        public bool FindAndSave(string bsSearch, int nLen){ return m_rec.FindAndSave(bsSearch, nLen); }

        public object GetI(int nFieldIndex){ return m_rec.GetI(nFieldIndex); }

        public void SetI(int nFieldIndex, ref object pValue){ m_rec.SetI(nFieldIndex, ref pValue); }

        public object xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }

        public void xSetI(int nFieldIndex, ref object pValue){ m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// The setter is empty, so assigning TableName has no effect, and reads always return the
        /// inner record's name.
        /// </summary>
        public string TableName
        {
            get{ return m_rec.TableName; }
            set{}
        }

        
        /// <summary>
        /// The source object is handed to the inner record as is. A CWartungsAnlagen wrapper passed
        /// here is not unwrapped by this method; innerRecord gives access to its underlying record.
        /// </summary>
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }

        /// <summary>
        /// Goes through CreateNewInstance, so the fresh record comes back wrapped in another
        /// CWartungsAnlagen rather than as the bare inner record.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }

        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }

        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        /// <summary>
        /// Returns the same object held in m_rec, not a copy, so changes made through it appear in
        /// this wrapper's properties.
        /// </summary>
        public IsaRecord innerRecord
        {
            get { return (m_rec); }
        }

        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

    #endregion
    
        #region IWartungsAnlagen
    #region Fields

        /// <summary>
        /// Field 1; index 0 is never used by these properties or by Init. The getter unboxes with a
        /// direct cast, which requires the stored object to be exactly a boxed int: a value of
        /// another type throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public int m_Ident
        { 
            get{ return ((int)_GetI(1)); }
            set{ _SetI(1, value); }
        }

        /// <summary>
        /// Write-only. o_ setters accept an untyped object and pass it unchanged to the same index
        /// as the m_ property, so the compiler does not check its type.
        /// </summary>
        public object o_Ident
        { 
            set{ _SetI(1, value); }
        }

        /// <summary>
        /// x_ properties address the same index as m_, but through the inner record's xGetI and
        /// xSetI, with the same exact-type cast on read.
        /// </summary>
        public int x_Ident
        {
            get{ return ((int)_xGetI(1)); }
            set{ _xSetI(1, value); }
        }

        /// <summary>
        /// String fields use a (string) cast, which returns null for a null stored value and throws
        /// InvalidCastException for any non-string object.
        /// </summary>
        public string m_Nr
        { 
            get{ return ((string)_GetI(2)); }
            set{ _SetI(2, value); }
        }

        public object o_Nr
        { 
            set{ _SetI(2, value); }
        }

        public string x_Nr
        {
            get{ return ((string)_xGetI(2)); }
            set{ _xSetI(2, value); }
        }

        public int m_ObjektId
        { 
            get{ return ((int)_GetI(3)); }
            set{ _SetI(3, value); }
        }

        public object o_ObjektId
        { 
            set{ _SetI(3, value); }
        }

        public int x_ObjektId
        {
            get{ return ((int)_xGetI(3)); }
            set{ _xSetI(3, value); }
        }

        public int m_AnlTyp
        { 
            get{ return ((int)_GetI(4)); }
            set{ _SetI(4, value); }
        }

        public object o_AnlTyp
        { 
            set{ _SetI(4, value); }
        }

        public int x_AnlTyp
        {
            get{ return ((int)_xGetI(4)); }
            set{ _xSetI(4, value); }
        }

        public string m_Bez1
        { 
            get{ return ((string)_GetI(5)); }
            set{ _SetI(5, value); }
        }

        public object o_Bez1
        { 
            set{ _SetI(5, value); }
        }

        public string x_Bez1
        {
            get{ return ((string)_xGetI(5)); }
            set{ _xSetI(5, value); }
        }

        public string m_Bez2
        { 
            get{ return ((string)_GetI(6)); }
            set{ _SetI(6, value); }
        }

        public object o_Bez2
        { 
            set{ _SetI(6, value); }
        }

        public string x_Bez2
        {
            get{ return ((string)_xGetI(6)); }
            set{ _xSetI(6, value); }
        }

        public string m_Inbetrieb
        { 
            get{ return ((string)_GetI(7)); }
            set{ _SetI(7, value); }
        }

        public object o_Inbetrieb
        { 
            set{ _SetI(7, value); }
        }

        public string x_Inbetrieb
        {
            get{ return ((string)_xGetI(7)); }
            set{ _xSetI(7, value); }
        }

        public string m_Garantie
        { 
            get{ return ((string)_GetI(8)); }
            set{ _SetI(8, value); }
        }

        public object o_Garantie
        { 
            set{ _SetI(8, value); }
        }

        public string x_Garantie
        {
            get{ return ((string)_xGetI(8)); }
            set{ _xSetI(8, value); }
        }

        public string m_Letzte
        { 
            get{ return ((string)_GetI(9)); }
            set{ _SetI(9, value); }
        }

        public object o_Letzte
        { 
            set{ _SetI(9, value); }
        }

        public string x_Letzte
        {
            get{ return ((string)_xGetI(9)); }
            set{ _xSetI(9, value); }
        }

        public string m_Naechste
        { 
            get{ return ((string)_GetI(10)); }
            set{ _SetI(10, value); }
        }

        public object o_Naechste
        { 
            set{ _SetI(10, value); }
        }

        public string x_Naechste
        {
            get{ return ((string)_xGetI(10)); }
            set{ _xSetI(10, value); }
        }

        public string m_Termin
        { 
            get{ return ((string)_GetI(11)); }
            set{ _SetI(11, value); }
        }

        public object o_Termin
        { 
            set{ _SetI(11, value); }
        }

        public string x_Termin
        {
            get{ return ((string)_xGetI(11)); }
            set{ _xSetI(11, value); }
        }

        public string m_Uhrzeit
        { 
            get{ return ((string)_GetI(12)); }
            set{ _SetI(12, value); }
        }

        public object o_Uhrzeit
        { 
            set{ _SetI(12, value); }
        }

        public string x_Uhrzeit
        {
            get{ return ((string)_xGetI(12)); }
            set{ _xSetI(12, value); }
        }

        public string m_Monteur
        { 
            get{ return ((string)_GetI(13)); }
            set{ _SetI(13, value); }
        }

        public object o_Monteur
        { 
            set{ _SetI(13, value); }
        }

        public string x_Monteur
        {
            get{ return ((string)_xGetI(13)); }
            set{ _xSetI(13, value); }
        }

        /// <summary>
        /// Field 14 is the only bool field. Its getter needs the stored object to be a boxed bool,
        /// so an int or string stored there throws on reading.
        /// </summary>
        public bool m_Vorgemerkt
        { 
            get{ return ((bool)_GetI(14)); }
            set{ _SetI(14, value); }
        }

        public object o_Vorgemerkt
        { 
            set{ _SetI(14, value); }
        }

        public bool x_Vorgemerkt
        {
            get{ return ((bool)_xGetI(14)); }
            set{ _xSetI(14, value); }
        }

        public string m_Dimension1
        { 
            get{ return ((string)_GetI(15)); }
            set{ _SetI(15, value); }
        }

        public object o_Dimension1
        { 
            set{ _SetI(15, value); }
        }

        public string x_Dimension1
        {
            get{ return ((string)_xGetI(15)); }
            set{ _xSetI(15, value); }
        }

        public string m_Dimension2
        { 
            get{ return ((string)_GetI(16)); }
            set{ _SetI(16, value); }
        }

        public object o_Dimension2
        { 
            set{ _SetI(16, value); }
        }

        public string x_Dimension2
        {
            get{ return ((string)_xGetI(16)); }
            set{ _xSetI(16, value); }
        }

        public string m_Dimension3
        { 
            get{ return ((string)_GetI(17)); }
            set{ _SetI(17, value); }
        }

        public object o_Dimension3
        { 
            set{ _SetI(17, value); }
        }

        public string x_Dimension3
        {
            get{ return ((string)_xGetI(17)); }
            set{ _xSetI(17, value); }
        }

        public string m_Dimension4
        { 
            get{ return ((string)_GetI(18)); }
            set{ _SetI(18, value); }
        }

        public object o_Dimension4
        { 
            set{ _SetI(18, value); }
        }

        public string x_Dimension4
        {
            get{ return ((string)_xGetI(18)); }
            set{ _xSetI(18, value); }
        }

        public string m_Dimension5
        { 
            get{ return ((string)_GetI(19)); }
            set{ _SetI(19, value); }
        }

        public object o_Dimension5
        { 
            set{ _SetI(19, value); }
        }

        public string x_Dimension5
        {
            get{ return ((string)_xGetI(19)); }
            set{ _xSetI(19, value); }
        }

        /// <summary>
        /// Fields 20 to 23 are ints again. Indices 1 to 27 follow the same column order as the CSV
        /// header in CWartungsAnlagen_Csv, where Ident is also 1 and LRechDatum is 27.
        /// </summary>
        public int m_AnzBT
        { 
            get{ return ((int)_GetI(20)); }
            set{ _SetI(20, value); }
        }

        public object o_AnzBT
        { 
            set{ _SetI(20, value); }
        }

        public int x_AnzBT
        {
            get{ return ((int)_xGetI(20)); }
            set{ _xSetI(20, value); }
        }

        public int m_AnzMD
        { 
            get{ return ((int)_GetI(21)); }
            set{ _SetI(21, value); }
        }

        public object o_AnzMD
        { 
            set{ _SetI(21, value); }
        }

        public int x_AnzMD
        {
            get{ return ((int)_xGetI(21)); }
            set{ _xSetI(21, value); }
        }

        public int m_KzCheck
        { 
            get{ return ((int)_GetI(22)); }
            set{ _SetI(22, value); }
        }

        public object o_KzCheck
        { 
            set{ _SetI(22, value); }
        }

        public int x_KzCheck
        {
            get{ return ((int)_xGetI(22)); }
            set{ _xSetI(22, value); }
        }

        public int m_KzMark
        { 
            get{ return ((int)_GetI(23)); }
            set{ _SetI(23, value); }
        }

        public object o_KzMark
        { 
            set{ _SetI(23, value); }
        }

        public int x_KzMark
        {
            get{ return ((int)_xGetI(23)); }
            set{ _xSetI(23, value); }
        }

        public string m_Mieter
        { 
            get{ return ((string)_GetI(24)); }
            set{ _SetI(24, value); }
        }

        public object o_Mieter
        { 
            set{ _SetI(24, value); }
        }

        public string x_Mieter
        {
            get{ return ((string)_xGetI(24)); }
            set{ _xSetI(24, value); }
        }

        public string m_KdNrRng
        { 
            get{ return ((string)_GetI(25)); }
            set{ _SetI(25, value); }
        }

        public object o_KdNrRng
        { 
            set{ _SetI(25, value); }
        }

        public string x_KdNrRng
        {
            get{ return ((string)_xGetI(25)); }
            set{ _xSetI(25, value); }
        }

        public string m_RechDatum
        { 
            get{ return ((string)_GetI(26)); }
            set{ _SetI(26, value); }
        }

        public object o_RechDatum
        { 
            set{ _SetI(26, value); }
        }

        public string x_RechDatum
        {
            get{ return ((string)_xGetI(26)); }
            set{ _xSetI(26, value); }
        }

        public string m_LRechDatum
        { 
            get{ return ((string)_GetI(27)); }
            set{ _SetI(27, value); }
        }

        public object o_LRechDatum
        { 
            set{ _SetI(27, value); }
        }

        public string x_LRechDatum
        {
            get{ return ((string)_xGetI(27)); }
            set{ _xSetI(27, value); }
        }
    #endregion


    #region public methodes
    /// <summary>
    /// Erzeugt eine neue Instanz des RecordTypen
    /// </summary>
    /// <returns>
    /// Das neue IWartungsAnlagen-Objekt
    /// </returns>
        public IWartungsAnlagen CreateNewInstance()
        {
            // The inner record's CreateRecord supplies the new record, which is wrapped at once so
            // the caller gets the same typed access on a separate record. Nothing in this method
            // copies fields from the current record.
            return (new CWartungsAnlagen(m_rec.CreateRecord()));
        }

    /// <summary>
    /// Initialisiert den aktuellen RecordBuffer
    /// </summary>
        public void Init()
        {
            // Sets every field from 1 through FieldCount inclusive to an empty string; FieldCount
            // is read once into lField before the loop starts. With FieldCount 27 this covers
            // indices 1 to 27, exactly the range the properties use, and index 0 is left
            // untouched. The empty string is passed even to int and bool fields, so what those
            // fields hold afterwards depends on how the inner SetI handles it.
            for (int lField = this.FieldCount, nWk = 1; nWk <= lField; nWk++)
            {
            _SetI(nWk, "");
        }
        }
    #endregion
        
        #endregion
    }
}
