/*
 * Gives typed, named access to a table record by wrapping an IsaRecord and forwarding each call to
 * it. The structural members pass straight through: field metadata, navigation, find, insert,
 * update, delete, import and export. The generated properties map fixed field indices 1 to 47 onto
 * typed getters and setters. Each field has three accessors: an m_ property that casts GetI's
 * result and writes with SetI, a write-only o_ property that hands an untyped object to SetI, and
 * an x_ property that does the same through xGetI and xSetI. All state lives in the wrapped
 * record, so navigation calls and property reads act on the same object.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Every method and property forwards to m_rec, and the class holds no data besides that
    /// reference, so two wrappers over the same record see each other's changes.
    /// </summary>
    public class CBelFormHeader : IBelFormHeader
    {
        /// <summary>
        /// The one record that all members read and write; it is protected so derived classes can
        /// reach it, and innerRecord exposes it publicly.
        /// </summary>
        protected IsaRecord m_rec;
        /// <summary>
        /// Stores rec without checking it, so passing null fails only later, with a
        /// NullReferenceException on the first forwarded call.
        /// </summary>
        public CBelFormHeader(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Protected index helpers used by every generated property; the reads return the raw
        /// object, which each property then casts to its declared type.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// pValue is a by-value parameter, so ref pValue lets the record replace only this local
        /// copy; a value the record writes back through the ref never reaches the property setter's
        /// caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        /// <summary>
        /// The only structural property with a working setter; it writes straight to
        /// m_rec.CurrentKey, so the change is seen by every wrapper or caller sharing that record.
        /// </summary>
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }

        /// <summary>
        /// FieldIndex and FieldName translate between names and the numeric indices the generated
        /// properties hard-code, so they can confirm that an index still points at the expected
        /// field.
        /// </summary>
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The argument is copied into a local before the ref call, so anything the record writes
        /// back lands in the local and the caller's ref variable keeps its original value; xSet
        /// below does the same.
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
        /// <summary>
        /// The typed properties read through the same m_rec, so a find or seek followed by property
        /// reads works on whatever state these calls leave in the record.
        /// </summary>
        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Unlike Set, SetI and xSetI pass the caller's ref straight through, so a value the record
        /// writes back through the ref does reach the caller's variable.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// The setter ignores its value, so assigning TableName has no effect and every read comes
        /// from the wrapped record.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set {} }
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns the wrapper built by CreateNewInstance rather than m_rec.CreateRecord's bare
        /// result, so a record created through this interface still carries the typed field
        /// accessors.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        /// <summary>
        /// Hands out the wrapped record itself, not a copy, so calls made on it change the same
        /// state the typed properties read.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

/// <summary>
/// The index numbers in these properties are fixed, so they must match the table's field order; a
/// column inserted earlier in the table would shift every accessor onto the wrong field. The (int)
/// cast unboxes, so it throws InvalidCastException unless GetI returns exactly a boxed int, for
/// example when it returns a boxed long or a string. It throws NullReferenceException on null.
/// </summary>
public int m_FormNr { get { return (int)_GetI(1); } set { _SetI(1, value); } }
/// <summary>
/// Write-only and typed as object, so any value goes to SetI unchanged, including null or a value
/// of another type; this class does no conversion or check.
/// </summary>
public object o_FormNr { set { _SetI(1, value); } }
/// <summary>
/// Uses the same field index as m_FormNr but reads and writes through xGetI and xSetI; these are
/// separate calls on the record, and this class does nothing to keep the two paths in step.
/// </summary>
public int x_FormNr { get { return (int)_xGetI(1); } set { _xSetI(1, value); } }
/// <summary>
/// A string cast is a reference conversion: a null from GetI comes back as null, while a non-string
/// value such as a boxed int throws InvalidCastException.
/// </summary>
public string m_FormName { get { return (string)_GetI(2); } set { _SetI(2, value); } }
public object o_FormName { set { _SetI(2, value); } }
public string x_FormName { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }
public int m_DefForm { get { return (int)_GetI(3); } set { _SetI(3, value); } }
public object o_DefForm { set { _SetI(3, value); } }
public int x_DefForm { get { return (int)_xGetI(3); } set { _xSetI(3, value); } }
public int m_PageLen { get { return (int)_GetI(4); } set { _SetI(4, value); } }
public object o_PageLen { set { _SetI(4, value); } }
public int x_PageLen { get { return (int)_xGetI(4); } set { _xSetI(4, value); } }
public int m_Page1Offset { get { return (int)_GetI(5); } set { _SetI(5, value); } }
public object o_Page1Offset { set { _SetI(5, value); } }
public int x_Page1Offset { get { return (int)_xGetI(5); } set { _xSetI(5, value); } }
public int m_Page1Max { get { return (int)_GetI(6); } set { _SetI(6, value); } }
public object o_Page1Max { set { _SetI(6, value); } }
public int x_Page1Max { get { return (int)_xGetI(6); } set { _xSetI(6, value); } }
public int m_Page2Offset { get { return (int)_GetI(7); } set { _SetI(7, value); } }
public object o_Page2Offset { set { _SetI(7, value); } }
public int x_Page2Offset { get { return (int)_xGetI(7); } set { _xSetI(7, value); } }
public int m_Page2Max { get { return (int)_GetI(8); } set { _SetI(8, value); } }
public object o_Page2Max { set { _SetI(8, value); } }
public int x_Page2Max { get { return (int)_xGetI(8); } set { _xSetI(8, value); } }
/// <summary>
/// Unboxing to double needs a boxed double; a boxed float, int or decimal throws
/// InvalidCastException even though the number would fit.
/// </summary>
public double m_LineSpace { get { return (double)_GetI(9); } set { _SetI(9, value); } }
public object o_LineSpace { set { _SetI(9, value); } }
public double x_LineSpace { get { return (double)_xGetI(9); } set { _xSetI(9, value); } }
public int m_HeadLines { get { return (int)_GetI(10); } set { _SetI(10, value); } }
public object o_HeadLines { set { _SetI(10, value); } }
public int x_HeadLines { get { return (int)_xGetI(10); } set { _xSetI(10, value); } }
public string m_FontNameA { get { return (string)_GetI(11); } set { _SetI(11, value); } }
public object o_FontNameA { set { _SetI(11, value); } }
public string x_FontNameA { get { return (string)_xGetI(11); } set { _xSetI(11, value); } }
public string m_FontNameB { get { return (string)_GetI(12); } set { _SetI(12, value); } }
public object o_FontNameB { set { _SetI(12, value); } }
public string x_FontNameB { get { return (string)_xGetI(12); } set { _xSetI(12, value); } }
public string m_FontNameC { get { return (string)_GetI(13); } set { _SetI(13, value); } }
public object o_FontNameC { set { _SetI(13, value); } }
public string x_FontNameC { get { return (string)_xGetI(13); } set { _xSetI(13, value); } }
public string m_FontNameD { get { return (string)_GetI(14); } set { _SetI(14, value); } }
public object o_FontNameD { set { _SetI(14, value); } }
public string x_FontNameD { get { return (string)_xGetI(14); } set { _xSetI(14, value); } }
public string m_FontNameE { get { return (string)_GetI(15); } set { _SetI(15, value); } }
public object o_FontNameE { set { _SetI(15, value); } }
public string x_FontNameE { get { return (string)_xGetI(15); } set { _xSetI(15, value); } }
public string m_FontNameF { get { return (string)_GetI(16); } set { _SetI(16, value); } }
public object o_FontNameF { set { _SetI(16, value); } }
public string x_FontNameF { get { return (string)_xGetI(16); } set { _xSetI(16, value); } }
public string m_FontNameG { get { return (string)_GetI(17); } set { _SetI(17, value); } }
public object o_FontNameG { set { _SetI(17, value); } }
public string x_FontNameG { get { return (string)_xGetI(17); } set { _xSetI(17, value); } }
public string m_FontNameH { get { return (string)_GetI(18); } set { _SetI(18, value); } }
public object o_FontNameH { set { _SetI(18, value); } }
public string x_FontNameH { get { return (string)_xGetI(18); } set { _xSetI(18, value); } }
public string m_FontNameI { get { return (string)_GetI(19); } set { _SetI(19, value); } }
public object o_FontNameI { set { _SetI(19, value); } }
public string x_FontNameI { get { return (string)_xGetI(19); } set { _xSetI(19, value); } }
public string m_FontNameJ { get { return (string)_GetI(20); } set { _SetI(20, value); } }
public object o_FontNameJ { set { _SetI(20, value); } }
public string x_FontNameJ { get { return (string)_xGetI(20); } set { _xSetI(20, value); } }
public string m_FontNameK { get { return (string)_GetI(21); } set { _SetI(21, value); } }
public object o_FontNameK { set { _SetI(21, value); } }
public string x_FontNameK { get { return (string)_xGetI(21); } set { _xSetI(21, value); } }
public string m_FontNameL { get { return (string)_GetI(22); } set { _SetI(22, value); } }
public object o_FontNameL { set { _SetI(22, value); } }
public string x_FontNameL { get { return (string)_xGetI(22); } set { _xSetI(22, value); } }
public string m_MacroC { get { return (string)_GetI(23); } set { _SetI(23, value); } }
public object o_MacroC { set { _SetI(23, value); } }
public string x_MacroC { get { return (string)_xGetI(23); } set { _xSetI(23, value); } }
public string m_MacroE { get { return (string)_GetI(24); } set { _SetI(24, value); } }
public object o_MacroE { set { _SetI(24, value); } }
public string x_MacroE { get { return (string)_xGetI(24); } set { _xSetI(24, value); } }
public string m_MacroG { get { return (string)_GetI(25); } set { _SetI(25, value); } }
public object o_MacroG { set { _SetI(25, value); } }
public string x_MacroG { get { return (string)_xGetI(25); } set { _xSetI(25, value); } }
public string m_MacroM { get { return (string)_GetI(26); } set { _SetI(26, value); } }
public object o_MacroM { set { _SetI(26, value); } }
public string x_MacroM { get { return (string)_xGetI(26); } set { _xSetI(26, value); } }
public string m_MacroN { get { return (string)_GetI(27); } set { _SetI(27, value); } }
public object o_MacroN { set { _SetI(27, value); } }
public string x_MacroN { get { return (string)_xGetI(27); } set { _xSetI(27, value); } }
public string m_MacroL { get { return (string)_GetI(28); } set { _SetI(28, value); } }
public object o_MacroL { set { _SetI(28, value); } }
public string x_MacroL { get { return (string)_xGetI(28); } set { _xSetI(28, value); } }
public string m_MacroP { get { return (string)_GetI(29); } set { _SetI(29, value); } }
public object o_MacroP { set { _SetI(29, value); } }
public string x_MacroP { get { return (string)_xGetI(29); } set { _xSetI(29, value); } }
public string m_MacroR { get { return (string)_GetI(30); } set { _SetI(30, value); } }
public object o_MacroR { set { _SetI(30, value); } }
public string x_MacroR { get { return (string)_xGetI(30); } set { _xSetI(30, value); } }
public string m_MacroT { get { return (string)_GetI(31); } set { _SetI(31, value); } }
public object o_MacroT { set { _SetI(31, value); } }
public string x_MacroT { get { return (string)_xGetI(31); } set { _xSetI(31, value); } }
public string m_MacroW { get { return (string)_GetI(32); } set { _SetI(32, value); } }
public object o_MacroW { set { _SetI(32, value); } }
public string x_MacroW { get { return (string)_xGetI(32); } set { _xSetI(32, value); } }
public string m_MacroX { get { return (string)_GetI(33); } set { _SetI(33, value); } }
public object o_MacroX { set { _SetI(33, value); } }
public string x_MacroX { get { return (string)_xGetI(33); } set { _xSetI(33, value); } }
public string m_MacroZ { get { return (string)_GetI(34); } set { _SetI(34, value); } }
public object o_MacroZ { set { _SetI(34, value); } }
public string x_MacroZ { get { return (string)_xGetI(34); } set { _xSetI(34, value); } }
/// <summary>
/// Unboxing to bool likewise throws on null or on any non-bool value, such as a boxed int 0 or 1.
/// </summary>
public bool m_bAutoHead { get { return (bool)_GetI(35); } set { _SetI(35, value); } }
public object o_bAutoHead { set { _SetI(35, value); } }
public bool x_bAutoHead { get { return (bool)_xGetI(35); } set { _xSetI(35, value); } }
public int m_TitelSumme { get { return (int)_GetI(36); } set { _SetI(36, value); } }
public object o_TitelSumme { set { _SetI(36, value); } }
public int x_TitelSumme { get { return (int)_xGetI(36); } set { _xSetI(36, value); } }
public int m_NettoSumme { get { return (int)_GetI(37); } set { _SetI(37, value); } }
public object o_NettoSumme { set { _SetI(37, value); } }
public int x_NettoSumme { get { return (int)_xGetI(37); } set { _xSetI(37, value); } }
public int m_MWST { get { return (int)_GetI(38); } set { _SetI(38, value); } }
public object o_MWST { set { _SetI(38, value); } }
public int x_MWST { get { return (int)_xGetI(38); } set { _xSetI(38, value); } }
public int m_MWST13B { get { return (int)_GetI(39); } set { _SetI(39, value); } }
public object o_MWST13B { set { _SetI(39, value); } }
public int x_MWST13B { get { return (int)_xGetI(39); } set { _xSetI(39, value); } }
public double m_DevOffsX { get { return (double)_GetI(40); } set { _SetI(40, value); } }
public object o_DevOffsX { set { _SetI(40, value); } }
public double x_DevOffsX { get { return (double)_xGetI(40); } set { _xSetI(40, value); } }
public double m_DevOffsY { get { return (double)_GetI(41); } set { _SetI(41, value); } }
public object o_DevOffsY { set { _SetI(41, value); } }
public double x_DevOffsY { get { return (double)_xGetI(41); } set { _xSetI(41, value); } }
public string m_DevMaps { get { return (string)_GetI(42); } set { _SetI(42, value); } }
public object o_DevMaps { set { _SetI(42, value); } }
public string x_DevMaps { get { return (string)_xGetI(42); } set { _xSetI(42, value); } }
public string m_PrjNr { get { return (string)_GetI(43); } set { _SetI(43, value); } }
public object o_PrjNr { set { _SetI(43, value); } }
public string x_PrjNr { get { return (string)_xGetI(43); } set { _xSetI(43, value); } }
public string m_BelArt { get { return (string)_GetI(44); } set { _SetI(44, value); } }
public object o_BelArt { set { _SetI(44, value); } }
public string x_BelArt { get { return (string)_xGetI(44); } set { _xSetI(44, value); } }
public string m_BelNr { get { return (string)_GetI(45); } set { _SetI(45, value); } }
public object o_BelNr { set { _SetI(45, value); } }
public string x_BelNr { get { return (string)_xGetI(45); } set { _xSetI(45, value); } }
public int m_AddrMode { get { return (int)_GetI(46); } set { _SetI(46, value); } }
public object o_AddrMode { set { _SetI(46, value); } }
public int x_AddrMode { get { return (int)_xGetI(46); } set { _xSetI(46, value); } }
public int m_PosMode { get { return (int)_GetI(47); } set { _SetI(47, value); } }
public object o_PosMode { set { _SetI(47, value); } }
/// <summary>
/// Index 47 is the highest one these properties use; any fields the record has beyond it are
/// reachable only through GetI, SetI, Get or Set.
/// </summary>
public int x_PosMode { get { return (int)_xGetI(47); } set { _xSetI(47, value); } }

        /// <summary>
        /// Asks the wrapped record for a new record with m_rec.CreateRecord and wraps it in a fresh
        /// CBelFormHeader, so the result has its own m_rec and does not share this instance's
        /// reference.
        /// </summary>
        public IBelFormHeader CreateNewInstance() { return new CBelFormHeader(m_rec.CreateRecord()); }
        /// <summary>
        /// Writes an empty string to every index from 1 up to FieldCount inclusive, reading
        /// FieldCount once before the loop. With 47 fields it writes indices 1 to 47 and never 0;
        /// with FieldCount 0 it writes nothing. Each write goes through _SetI, so int, double and
        /// bool fields also receive the string "", and how they store it is up to the record. If
        /// GetI later returns that string for such a field, the typed (int), (double) or (bool)
        /// read throws InvalidCastException.
        /// </summary>
        public void Init() { for (int i = 1, nFieldCount = FieldCount; i <= nFieldCount; i++) _SetI(i, ""); }
    }
}
