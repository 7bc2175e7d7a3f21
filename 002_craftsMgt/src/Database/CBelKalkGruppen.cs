/*
 * Gives typed access to one row of a record set by forwarding every call to the wrapped IsaRecord
 * in m_rec. Navigation (GoTop, GoNext, SeekTo, FindFirst), buffer reads and writes, and Update,
 * Insert and Delete all act on that record's current position and buffer. Fields 1 to 14 each get
 * named properties in three forms: m_ reads and writes through GetI/SetI, x_ through xGetI/xSetI,
 * and o_ is a write-only setter taking an untyped object. A caller positions the record first, for
 * example with FindFirst or GoNext, and then reads the properties, which return whatever row the
 * buffer currently holds.
 */
using craftsMgt.Database;
using saRecordLib;
namespace craftsMgt.Database
{
    public class CBelKalkGruppen : IBelKalkGruppen, IsaRecord
    {
        /// <summary>
        /// The wrapped record holds all state, including position, current key and field buffer;
        /// this class keeps none of its own, so anything else holding the same record (see
        /// innerRecord) sees its moves and writes.
        /// </summary>
        protected IsaRecord m_rec;
        public CBelKalkGruppen(IsaRecord rec)
        {
            m_rec = rec;
        }
        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }
        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }
        /// <summary>
        /// _SetI and _xSetI pass their own parameter by ref, so any value the record writes back
        /// stays inside the helper and never reaches the property caller.
        /// </summary>
        protected void _SetI(int nFieldIndex,object pValue)
        {
            m_rec.SetI(nFieldIndex,ref pValue);
        }
        protected void _xSetI(int nFieldIndex,object pValue)
        {
            m_rec.xSetI(nFieldIndex,ref pValue);
        }
        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; }}
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The value is copied into pCopy first, so a write-back by the record through the ref
        /// parameter does not change the caller's variable.
        /// </summary>
        public void Set(string bsName,ref object pValue) { object pCopy = pValue; m_rec.Set(bsName,ref pCopy); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName,ref object pValue) { object pCopy = pValue; m_rec.xSet(bsName,ref pCopy); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); } 
        public void GoNext() { m_rec.GoNext(); } 
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch,int nLen) { return m_rec.FindFirst(bsSearch,nLen); }
        public bool FindLast(string bsSearch,int nLen) { return m_rec.FindLast(bsSearch,nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch,int nLen) { return m_rec.FindAndSave(bsSearch,nLen); }
        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Unlike Set and xSet, this passes the caller's ref straight through, so anything the
        /// record writes back lands in the caller's variable.
        /// </summary>
        public void SetI(int nFieldIndex,ref object pValue) { m_rec.SetI(nFieldIndex,ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex,ref object pValue) { m_rec.xSetI(nFieldIndex,ref pValue); }
        /// <summary>
        /// The setter discards its value; the name always comes from the wrapped record.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns the typed wrapper from CreateNewInstance rather than the raw record, so callers
        /// of the IsaRecord interface still get a CBelKalkGruppen.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); } 
        public string GenExportLine(int lTrenner,bool bHochkomma) { return m_rec.GenExportLine(lTrenner,bHochkomma); } 
        public bool ScanImportLine(string bsLine,string bsFields,int lTrenner,bool bHochkomma) { return m_rec.ScanImportLine(bsLine,bsFields, lTrenner,bHochkomma); } 
        /// <summary>
        /// Exposes the wrapped record for code that needs the raw IsaRecord, such as CopyBufferFrom
        /// on another record.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }
        /// <summary>
        /// Field indexes start at 1, and each group of three properties shares one index. The
        /// string cast lets null through unchanged.
        /// </summary>
        public string m_PrjNr { get { return (string)_GetI(1); } set { _SetI(1,value); } }
        /// <summary>
        /// Takes any object and hands it to SetI without conversion, so the caller need not match
        /// the m_ property's type.
        /// </summary>
        public object o_PrjNr { set { _SetI(1,value); } }
        public string x_PrjNr { get { return (string)_xGetI(1); } set { _xSetI(1,value); } }
        public string m_BelArt { get { return (string)_GetI(2); } set { _SetI(2,value); } }
        public object o_BelArt { set { _SetI(2,value); } }
        public string x_BelArt { get { return (string)_xGetI(2); } set { _xSetI(2,value); } }
        public string m_BelNr { get { return (string)_GetI(3); } set { _SetI(3,value); } }
        public object o_BelNr { set { _SetI(3,value); } }
        public string x_BelNr { get { return (string)_xGetI(3); } set { _xSetI(3,value); } }
        /// <summary>
        /// The int cast unboxes, so it throws InvalidCastException if the record returns anything
        /// but a boxed int, and NullReferenceException if it returns null.
        /// </summary>
        public int m_Nr { get { return (int)_GetI(4); } set { _SetI(4,value); } }
        public object o_Nr { set { _SetI(4,value); } }
        public int x_Nr { get { return (int)_xGetI(4); } set { _xSetI(4,value); } }
        /// <summary>
        /// Same unboxing rule as m_Nr, but for a boxed double.
        /// </summary>
        public double m_VhMat { get { return (double)_GetI(5); } set { _SetI(5,value); } }
        public object o_VhMat { set { _SetI(5,value); } }
        public double x_VhMat { get { return (double)_xGetI(5); } set { _xSetI(5,value); } }
        public double m_VhLohn { get { return (double)_GetI(6); } set { _SetI(6,value); } }
        public object o_VhLohn { set { _SetI(6,value); } }
        public double x_VhLohn { get { return (double)_xGetI(6); } set { _xSetI(6,value); } }
        public double m_VhFremd { get { return (double)_GetI(7); } set { _SetI(7,value); } }
        public object o_VhFremd { set { _SetI(7,value); } }
        public double x_VhFremd { get { return (double)_xGetI(7); } set { _xSetI(7,value); } }
        public double m_VhNe { get { return (double)_GetI(8); } set { _SetI(8,value); } }
        public object o_VhNe { set { _SetI(8,value); } }
        public double x_VhNe { get { return (double)_xGetI(8); } set { _xSetI(8,value); } }
        public double m_VhSonst { get { return (double)_GetI(9); } set { _SetI(9,value); } }
        public object o_VhSonst { set { _SetI(9,value); } }
        public double x_VhSonst { get { return (double)_xGetI(9); } set { _xSetI(9,value); } }
        public string m_Name { get { return (string)_GetI(10); } set { _SetI(10,value); } }
        public object o_Name { set { _SetI(10,value); } }
        public string x_Name { get { return (string)_xGetI(10); } set { _xSetI(10,value); } }
        public double m_LohnAnt1 { get { return (double)_GetI(11); } set { _SetI(11,value); } }
        public object o_LohnAnt1 { set { _SetI(11,value); } }
        public double x_LohnAnt1 { get { return (double)_xGetI(11); } set { _xSetI(11,value); } }
        public double m_LohnAnt2 { get { return (double)_GetI(12); } set { _SetI(12,value); } }
        public object o_LohnAnt2 { set { _SetI(12,value); } }
        public double x_LohnAnt2 { get { return (double)_xGetI(12); } set { _xSetI(12,value); } }
        public double m_Faktor1 { get { return (double)_GetI(13); } set { _SetI(13,value); } }
        public object o_Faktor1 { set { _SetI(13,value); } }
        public double x_Faktor1 { get { return (double)_xGetI(13); } set { _xSetI(13,value); } }
        public double m_MLohnH { get { return (double)_GetI(14); } set { _SetI(14,value); } }
        public object o_MLohnH { set { _SetI(14,value); } }
        public double x_MLohnH { get { return (double)_xGetI(14); } set { _xSetI(14,value); } }

        /// <summary>
        /// Asks the wrapped record for a fresh record via CreateRecord and wraps it. The new object
        /// has its own record, so moving or editing it leaves this one alone.
        /// </summary>
        public IBelKalkGruppen CreateNewInstance()
        {
                return new CBelKalkGruppen(m_rec.CreateRecord());
        }
        /// <summary>
        /// Writes an empty string into every field through SetI, numeric fields included. For
        /// example, with FieldCount 14, fields 1 through 14 each receive "".
        /// </summary>
        public void Init()
        {
            // FieldCount is read once when the loop starts. Counting begins at 1 to match the
            // property indexes, so index 0 is never written.
            for (int nCount = FieldCount, nField = 1; nField <= nCount; nField++)
              _SetI(nField, "");
        }
    }
}
