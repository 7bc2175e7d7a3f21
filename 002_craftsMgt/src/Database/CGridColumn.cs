/*
 * Wraps an IsaRecord for grid display definitions. Navigation, search, key, metadata and
 * import/export calls go to the inner record in m_rec, and fields 1 to 28 are exposed through
 * typed accessors. Fields 1 to 4 are strings, 5 to 7 ints, 8 a bool, 9 to 11 ints, 12 to 14
 * strings, 15 to 26 bools and 27 to 28 ints. All state lives in the inner record, so a property
 * returns the value of whichever record the cursor sits on. Moving the cursor with GoNext,
 * FindFirst or SeekTo changes what every accessor sees. Init and CreateNewInstance follow the same
 * pattern as in CFileRef.
 */
namespace craftsMgt.Database
{
    using CsvObjects;
    using saRecordLib;

    ///<summary>Datenmodul CGridColumn - Grid-Anzeigedefinitionen
    ///<para>1.26.10.0(26)</para></summary>

    public class CGridColumn : IGridColumn, IsaRecord
    {
        /// <summary>
        /// The wrapped record. The wrapper keeps no field values of its own, so every property
        /// reads or writes the inner record's current buffer.
        /// </summary>
        protected IsaRecord m_rec;

        public CGridColumn(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Protected index helpers for the typed properties. The set helpers take the value as a
        /// plain parameter and pass that parameter by ref, so anything the inner call writes back
        /// is dropped when the helper returns.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return (m_rec.GetI(nFieldIndex)); }
        protected object _xGetI(int nFieldIndex) { return (m_rec.xGetI(nFieldIndex)); }
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int FieldCount { get { return (m_rec.FieldCount); } }
        public int KeyCount { get { return (m_rec.KeyCount); } }
        /// <summary>
        /// The value passes straight through in both directions, so a key chosen here stays in
        /// effect on the inner record for later calls.
        /// </summary>
        public int CurrentKey { get { return (m_rec.CurrentKey); } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return (m_rec.Recno); } }
        public int BufferAddr { get { return (m_rec.BufferAddr); } }
        public int DbHandle { get { return (m_rec.DbHandle); } }
        public int FieldIndex(string bsName) { return (m_rec.FieldIndex(bsName)); }
        public string FieldName(int nIndex) { return (m_rec.FieldName(nIndex)); }
        public int FieldType(int nIndex) { return (m_rec.FieldType(nIndex)); }
        public int FieldLen(int nIndex) { return (m_rec.FieldLen(nIndex)); }
        public int FieldDec(int nIndex) { return (m_rec.FieldDec(nIndex)); }

        public object Get(string bsName) { return (m_rec.Get(bsName)); }

        /// <summary>
        /// The ref value is copied into a local before forwarding, so the caller's variable is left
        /// untouched by the inner Set. SetI below forwards the caller's reference itself.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object v = pValue; m_rec.Set(bsName, ref v); }

        public object xGet(string bsName) { return (m_rec.xGet(bsName)); }

        public void xSet(string bsName, ref object pValue) { object v = pValue; m_rec.xSet(bsName, ref v); }

        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch, int nLen) { return (m_rec.FindFirst(bsSearch, nLen)); }
        public bool FindLast(string bsSearch, int nLen) { return (m_rec.FindLast(bsSearch, nLen)); }
        public bool SeekTo(int lRecno) { return (m_rec.SeekTo(lRecno)); }
        public bool FindAndSave(string bsSearch, int nLen) { return (m_rec.FindAndSave(bsSearch, nLen)); }

        public object GetI(int nFieldIndex) { return (m_rec.GetI(nFieldIndex)); }
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return (m_rec.xGetI(nFieldIndex)); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public string TableName { get { return (m_rec.TableName); } set {; } }

        public bool CopyBufferFrom(object pSourceRecord) { return (m_rec.CopyBufferFrom(pSourceRecord)); }

        /// <summary>
        /// Returns a CGridColumn from CreateNewInstance, not a raw record, so callers working
        /// through IsaRecord still receive this typed wrapper.
        /// </summary>
        public IsaRecord CreateRecord() { return (this.CreateNewInstance()); }

        public string GenExportHeader(int lTrenner) { return (m_rec.GenExportHeader(lTrenner)); }

        public string GenExportLine(int lTrenner, bool bHochkomma) { return (m_rec.GenExportLine(lTrenner, bHochkomma)); }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return (m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma)); }

        /// <summary>
        /// Gives direct access to the wrapped object. Changes made through it show up in this
        /// wrapper, because both refer to the same record.
        /// </summary>
        public IsaRecord innerRecord { get { return (m_rec); } }

        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        /// <summary>
        /// Each field has three accessors: a read/write m_ accessor over GetI/SetI, a read/write x_
        /// accessor over xGetI/xSetI, and a write-only o_ setter that accepts any object. The typed
        /// getters cast or unbox directly and throw InvalidCastException if the stored object has
        /// another type.
        /// </summary>
        public string m_FormName { get { return ((string)this._GetI(1)); } set { this._SetI(1, value); } }
        public object o_FormName { set { this._SetI(1, value); } }
        public string x_FormName { get { return ((string)this._xGetI(1)); } set { this._xSetI(1, value); } }

        public string m_GridName { get { return ((string)this._GetI(2)); } set { this._SetI(2, value); } }
        public object o_GridName { set { this._SetI(2, value); } }
        public string x_GridName { get { return ((string)this._xGetI(2)); } set { this._xSetI(2, value); } }

        public string m_Scope { get { return ((string)this._GetI(3)); } set { this._SetI(3, value); } }
        public object o_Scope { set { this._SetI(3, value); } }
        public string x_Scope { get { return ((string)this._xGetI(3)); } set { this._xSetI(3, value); } }

        public string m_ScopeName { get { return ((string)this._GetI(4)); } set { this._SetI(4, value); } }
        public object o_ScopeName { set { this._SetI(4, value); } }
        public string x_ScopeName { get { return ((string)this._xGetI(4)); } set { this._xSetI(4, value); } }

        /// <summary>
        /// Position, ColumnId and ColumnType are unboxed as int, so a field holding null throws
        /// NullReferenceException on read instead of returning 0.
        /// </summary>
        public int m_Position { get { return ((int)this._GetI(5)); } set { this._SetI(5, value); } }
        public object o_Position { set { this._SetI(5, value); } }
        public int x_Position { get { return ((int)this._xGetI(5)); } set { this._xSetI(5, value); } }

        public int m_ColumnId { get { return ((int)this._GetI(6)); } set { this._SetI(6, value); } }
        public object o_ColumnId { set { this._SetI(6, value); } }
        public int x_ColumnId { get { return ((int)this._xGetI(6)); } set { this._xSetI(6, value); } }

        public int m_ColumnType { get { return ((int)this._GetI(7)); } set { this._SetI(7, value); } }
        public object o_ColumnType { set { this._SetI(7, value); } }
        public int x_ColumnType { get { return ((int)this._xGetI(7)); } set { this._xSetI(7, value); } }

        /// <summary>
        /// Activated is the only bool before index 15. Its getter unboxes rather than converts, so
        /// a stored integer such as 1 throws instead of reading as true.
        /// </summary>
        public bool m_Activated { get { return ((bool)this._GetI(8)); } set { this._SetI(8, value); } }
        public object o_Activated { set { this._SetI(8, value); } }
        public bool x_Activated { get { return ((bool)this._xGetI(8)); } set { this._xSetI(8, value); } }

        /// <summary>
        /// Width, TextLimit and Decimals at 9 to 11 unbox only from an exactly boxed int, so a
        /// stored long or short throws.
        /// </summary>
        public int m_Width { get { return ((int)this._GetI(9)); } set { this._SetI(9, value); } }
        public object o_Width { set { this._SetI(9, value); } }
        public int x_Width { get { return ((int)this._xGetI(9)); } set { this._xSetI(9, value); } }

        public int m_TextLimit { get { return ((int)this._GetI(10)); } set { this._SetI(10, value); } }
        public object o_TextLimit { set { this._SetI(10, value); } }
        public int x_TextLimit { get { return ((int)this._xGetI(10)); } set { this._xSetI(10, value); } }

        public int m_Decimals { get { return ((int)this._GetI(11)); } set { this._SetI(11, value); } }
        public object o_Decimals { set { this._SetI(11, value); } }
        public int x_Decimals { get { return ((int)this._xGetI(11)); } set { this._xSetI(11, value); } }

        /// <summary>
        /// Label, Comment and Internal at 12 to 14 are reference casts, so a null field comes back
        /// as null rather than throwing.
        /// </summary>
        public string m_Label { get { return ((string)this._GetI(12)); } set { this._SetI(12, value); } }
        public object o_Label { set { this._SetI(12, value); } }
        public string x_Label { get { return ((string)this._xGetI(12)); } set { this._xSetI(12, value); } }

        public string m_Comment { get { return ((string)this._GetI(13)); } set { this._SetI(13, value); } }
        public object o_Comment { set { this._SetI(13, value); } }
        public string x_Comment { get { return ((string)this._xGetI(13)); } set { this._xSetI(13, value); } }

        public string m_Internal { get { return ((string)this._GetI(14)); } set { this._SetI(14, value); } }
        public object o_Internal { set { this._SetI(14, value); } }
        public string x_Internal { get { return ((string)this._xGetI(14)); } set { this._xSetI(14, value); } }

        /// <summary>
        /// Indices 15 to 26 form one contiguous block of twelve bool flags, all read and written
        /// the same way.
        /// </summary>
        public bool m_Fixed { get { return ((bool)this._GetI(15)); } set { this._SetI(15, value); } }
        public object o_Fixed { set { this._SetI(15, value); } }
        public bool x_Fixed { get { return ((bool)this._xGetI(15)); } set { this._xSetI(15, value); } }

        public bool m_Enabled { get { return ((bool)this._GetI(16)); } set { this._SetI(16, value); } }
        public object o_Enabled { set { this._SetI(16, value); } }
        public bool x_Enabled { get { return ((bool)this._xGetI(16)); } set { this._xSetI(16, value); } }

        public bool m_Combo { get { return ((bool)this._GetI(17)); } set { this._SetI(17, value); } }
        public object o_Combo { set { this._SetI(17, value); } }
        public bool x_Combo { get { return ((bool)this._xGetI(17)); } set { this._xSetI(17, value); } }

        public bool m_Save { get { return ((bool)this._GetI(18)); } set { this._SetI(18, value); } }
        public object o_Save { set { this._SetI(18, value); } }
        public bool x_Save { get { return ((bool)this._xGetI(18)); } set { this._xSetI(18, value); } }

        public bool m_Properties { get { return ((bool)this._GetI(19)); } set { this._SetI(19, value); } }
        public object o_Properties { set { this._SetI(19, value); } }
        public bool x_Properties { get { return ((bool)this._xGetI(19)); } set { this._xSetI(19, value); } }

        public bool m_Print { get { return ((bool)this._GetI(20)); } set { this._SetI(20, value); } }
        public object o_Print { set { this._SetI(20, value); } }
        public bool x_Print { get { return ((bool)this._xGetI(20)); } set { this._xSetI(20, value); } }

        public bool m_Marked { get { return ((bool)this._GetI(21)); } set { this._SetI(21, value); } }
        public object o_Marked { set { this._SetI(21, value); } }
        public bool x_Marked { get { return ((bool)this._xGetI(21)); } set { this._xSetI(21, value); } }

        public bool m_Face3D { get { return ((bool)this._GetI(22)); } set { this._SetI(22, value); } }
        public object o_Face3D { set { this._SetI(22, value); } }
        public bool x_Face3D { get { return ((bool)this._xGetI(22)); } set { this._xSetI(22, value); } }

        public bool m_Duplicate { get { return ((bool)this._GetI(23)); } set { this._SetI(23, value); } }
        public object o_Duplicate { set { this._SetI(23, value); } }
        public bool x_Duplicate { get { return ((bool)this._xGetI(23)); } set { this._xSetI(23, value); } }

        public bool m_Search { get { return ((bool)this._GetI(24)); } set { this._SetI(24, value); } }
        public object o_Search { set { this._SetI(24, value); } }
        public bool x_Search { get { return ((bool)this._xGetI(24)); } set { this._xSetI(24, value); } }

        public bool m_Remove { get { return ((bool)this._GetI(25)); } set { this._SetI(25, value); } }
        public object o_Remove { set { this._SetI(25, value); } }
        public bool x_Remove { get { return ((bool)this._xGetI(25)); } set { this._xSetI(25, value); } }

        public bool m_Append { get { return ((bool)this._GetI(26)); } set { this._SetI(26, value); } }
        public object o_Append { set { this._SetI(26, value); } }
        public bool x_Append { get { return ((bool)this._xGetI(26)); } set { this._xSetI(26, value); } }

        /// <summary>
        /// FontIndex and Color are the last mapped fields, at 27 and 28. Init still writes every
        /// index up to FieldCount, even if the inner record reports more fields.
        /// </summary>
        public int m_FontIndex { get { return ((int)this._GetI(27)); } set { this._SetI(27, value); } }
        public object o_FontIndex { set { this._SetI(27, value); } }
        public int x_FontIndex { get { return ((int)this._xGetI(27)); } set { this._xSetI(27, value); } }

        public int m_Color { get { return ((int)this._GetI(28)); } set { this._SetI(28, value); } }
        public object o_Color { set { this._SetI(28, value); } }
        public int x_Color { get { return ((int)this._xGetI(28)); } set { this._xSetI(28, value); } }

        /// <summary>
        /// Wraps the record that m_rec.CreateRecord returns in a new CGridColumn. CreateRecord
        /// above depends on this to return a typed wrapper.
        /// </summary>
        public IGridColumn CreateNewInstance()
        {
            return (new CGridColumn(m_rec.CreateRecord()));
        }

        // Architektur: Laden der Initialwerte in die Datenstruktur
        public void Init()
        {
            // Starts at 1 and includes FieldCount, writing an empty string into each field
            // whatever its type. After Init, the int and bool getters succeed only if GetI then
            // returns a value of the property's type.
            for (int i = 1; i <= this.FieldCount; i++)
            {
                this._SetI(i, "");
            }
        }

    } // class CGridColumn

} // namespace
