// ======================================================
// in dieser Datei dürfen nur Hand-Anpassungen erfolgen!!!
// ======================================================
namespace craftsMgt.Database
{
    using System;
    using craftsMgt;
    using saRecordLib;

    // ######################### von Hand

    public class CtmpObAn : ItmpObAn, IsaRecord
    {
        /// <summary>
        /// This is the wrapped record that every member of this class forwards to. Its only
        /// assignment here is in the constructor, so position, buffer and table state all live in
        /// it.
        /// </summary>
        protected IsaRecord m_rec;

        /// <summary>
        /// No null check is made, so a null rec surfaces as a NullReferenceException on the first
        /// forwarded call.
        /// </summary>
        public CtmpObAn(IsaRecord rec) { m_rec = rec; }

        /// <summary>
        /// These helpers serve the typed properties below: the plain pair goes through GetI and
        /// SetI, and the x pair through xGetI and xSetI. The setters pass their own parameter by
        /// ref, so anything the inner record writes back through ref is dropped.
        /// </summary>
        protected Object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected Object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        protected void _SetI(int nFieldIndex, Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public Int32 FieldCount { get { return m_rec.FieldCount; } }
        public Int32 KeyCount { get { return m_rec.KeyCount; } }
        public Int32 CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public Int32 Recno { get { return m_rec.Recno; } }
        public Int32 BufferAddr { get { return m_rec.BufferAddr; } }
        public Int32 DbHandle { get { return m_rec.DbHandle; } }
        public Int32 FieldIndex(String bsName) { return m_rec.FieldIndex(bsName); }
        public String FieldName(Int32 nIndex) { return m_rec.FieldName(nIndex); }
        public Int32 FieldType(Int32 nIndex) { return m_rec.FieldType(nIndex); }
        public Int32 FieldLen(Int32 nIndex) { return m_rec.FieldLen(nIndex); }
        public Int32 FieldDec(Int32 nIndex) { return m_rec.FieldDec(nIndex); }
        public Object Get(String bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// Set copies pValue into a local before the ref call, so a value the inner record writes
        /// back stays in that local and the caller's variable is unchanged. xSet below does the
        /// same.
        /// </summary>
        public void Set(String bsName, ref Object pValue) { Object value = pValue; m_rec.Set(bsName, ref value); }
        public Object xGet(String bsName) { return m_rec.xGet(bsName); }
        public void xSet(String bsName, ref Object pValue) { Object value = pValue; m_rec.xSet(bsName, ref value); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public Boolean FindFirst(String bsSearch, Int32 nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public Boolean FindLast(String bsSearch, Int32 nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public Boolean SeekTo(Int32 lRecno) { return m_rec.SeekTo(lRecno); }
        public Boolean FindAndSave(String bsSearch, Int32 nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        /// <summary>
        /// Unlike Set and xSet, SetI and xSetI hand the caller's ref straight through, so a
        /// write-back by the inner record does reach the caller.
        /// </summary>
        public Object GetI(Int32 nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        public void SetI(Int32 nFieldIndex, ref Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public Object xGetI(Int32 nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(Int32 nFieldIndex, ref Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// The setter discards its value, so assigning TableName has no effect and reading it
        /// always returns the inner record's name.
        /// </summary>
        public String TableName { get { return m_rec.TableName; } set {/* readonly */} }
        public Boolean CopyBufferFrom(Object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// This goes through CreateNewInstance, so the new record comes back wrapped in another
        /// CtmpObAn rather than as a bare inner record.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public String GenExportHeader(Int32 lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public String GenExportLine(Int32 lTrenner, Boolean bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public Boolean ScanImportLine(String bsLine, String bsFields, Int32 lTrenner, Boolean bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        /// <summary>
        /// Exposes the wrapped record itself, so calls made on it change the same state this
        /// wrapper reads.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public String GetKeyExpression(Int32 nIndex) { return m_rec.GetKeyExpression(nIndex); }

        /// <summary>
        /// The typed accessors use fixed indices 1 to 13. m_ goes through GetI and SetI, x_ goes
        /// through xGetI and xSetI, and o_ is a set-only form that passes any Object unconverted.
        /// The getters use (Int32) or (String) casts. An Int32 getter throws InvalidCastException
        /// when the stored object is not a boxed Int32 and NullReferenceException when it is null.
        /// A String getter returns null for null.
        /// </summary>
        public Int32 m_ObjIdent { get { return (Int32)_GetI(1); } set { _SetI(1, value); } }
        public Object o_ObjIdent { set { _SetI(1, value); } }
        public Int32 x_ObjIdent { get { return (Int32)_xGetI(1); } set { _xSetI(1, value); } }
        public String m_ObjNr { get { return (String)_GetI(2); } set { _SetI(2, value); } }
        public Object o_ObjNr { set { _SetI(2, value); } }
        public String x_ObjNr { get { return (String)_xGetI(2); } set { _xSetI(2, value); } }
        public String m_ObjBez1 { get { return (String)_GetI(3); } set { _SetI(3, value); } }
        public Object o_ObjBez1 { set { _SetI(3, value); } }
        public String x_ObjBez1 { get { return (String)_xGetI(3); } set { _xSetI(3, value); } }
        public String m_ObjBez2 { get { return (String)_GetI(4); } set { _SetI(4, value); } }
        public Object o_ObjBez2 { set { _SetI(4, value); } }
        public String x_ObjBez2 { get { return (String)_xGetI(4); } set { _xSetI(4, value); } }
        /// <summary>
        /// AnlIdent at index 5 is the second Int32 field; the other indices, 2 to 4 and 6 to 13,
        /// are all String.
        /// </summary>
        public Int32 m_AnlIdent { get { return (Int32)_GetI(5); } set { _SetI(5, value); } }
        public Object o_AnlIdent { set { _SetI(5, value); } }
        public Int32 x_AnlIdent { get { return (Int32)_xGetI(5); } set { _xSetI(5, value); } }
        public String m_AnlNr { get { return (String)_GetI(6); } set { _SetI(6, value); } }
        public Object o_AnlNr { set { _SetI(6, value); } }
        public String x_AnlNr { get { return (String)_xGetI(6); } set { _xSetI(6, value); } }
        public String m_AnlBez1 { get { return (String)_GetI(7); } set { _SetI(7, value); } }
        public Object o_AnlBez1 { set { _SetI(7, value); } }
        public String x_AnlBez1 { get { return (String)_xGetI(7); } set { _xSetI(7, value); } }
        public String m_AnlBez2 { get { return (String)_GetI(8); } set { _SetI(8, value); } }
        public Object o_AnlBez2 { set { _SetI(8, value); } }
        public String x_AnlBez2 { get { return (String)_xGetI(8); } set { _xSetI(8, value); } }
        public String m_KdNr { get { return (String)_GetI(9); } set { _SetI(9, value); } }
        public Object o_KdNr { set { _SetI(9, value); } }
        public String x_KdNr { get { return (String)_xGetI(9); } set { _xSetI(9, value); } }
        public String m_Standort { get { return (String)_GetI(10); } set { _SetI(10, value); } }
        public Object o_Standort { set { _SetI(10, value); } }
        public String x_Standort { get { return (String)_xGetI(10); } set { _xSetI(10, value); } }
        /// <summary>
        /// WDatum and RDatum are typed as String, so these properties do no date parsing or
        /// formatting and the text passes through as the inner record holds it.
        /// </summary>
        public String m_WDatum { get { return (String)_GetI(11); } set { _SetI(11, value); } }
        public Object o_WDatum { set { _SetI(11, value); } }
        public String x_WDatum { get { return (String)_xGetI(11); } set { _xSetI(11, value); } }
        public String m_RDatum { get { return (String)_GetI(12); } set { _SetI(12, value); } }
        public Object o_RDatum { set { _SetI(12, value); } }
        public String x_RDatum { get { return (String)_xGetI(12); } set { _xSetI(12, value); } }
        public String m_Mieter { get { return (String)_GetI(13); } set { _SetI(13, value); } }
        public Object o_Mieter { set { _SetI(13, value); } }
        public String x_Mieter { get { return (String)_xGetI(13); } set { _xSetI(13, value); } }

        /// <summary>
        /// Gets a blank record from the inner record's CreateRecord and wraps it in a new CtmpObAn.
        /// </summary>
        public ItmpObAn CreateNewInstance() { return new CtmpObAn(m_rec.CreateRecord()); }

        /// <summary>
        /// Clears the record by writing an empty string to every index from 1 through FieldCount
        /// inclusive, leaving index 0 untouched. With a FieldCount of 13, that covers exactly slots
        /// 1 to 13, the ones the typed properties use.
        /// </summary>
        public void Init()
        {
            Int32 nMax = FieldCount; for (int i = 1; i <= nMax; ++i) _SetI(i, "");
        }
    }

} // end namespace
