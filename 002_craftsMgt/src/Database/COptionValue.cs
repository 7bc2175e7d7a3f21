/*
 * Gives typed access to one OptionValue record by wrapping an IsaRecord passed to the constructor
 * and forwarding record operations to it. The generic region passes navigation, search,
 * import/export and field calls straight through. The property region binds each named field to a
 * fixed index from 1 to 6 and casts what comes back to string. m_rec is the only state, so
 * position and buffer contents are whatever the wrapped record holds. CreateNewInstance and Init
 * are the members with logic of their own.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Definition des Records OptionValue. Der Datensatz beinhaltet Programmeinstellungen.
    /// </summary>
    public class COptionValue : IOptionValue
    {
        ///<summary>
        /// Konstruktor - als Parameter muss ein gültiges RecDbf/CsvDb-Objekt übergeben werden.
        ///</summary>
        protected IsaRecord m_rec;
        /// <summary>
        /// The record is stored without a check. If it is null, the first forwarded call throws
        /// NullReferenceException. Two wrappers built on the same record share its position and
        /// buffer.
        /// </summary>
        public COptionValue(IsaRecord rec)
        {
            m_rec = rec;
        }

        #region IsaRecord generische Funktionen
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// The helpers take the value by value and pass a reference to their own parameter.
        /// Anything the inner record writes back through ref stays inside the helper and never
        /// reaches the property caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
        public int FieldIndex(String bsName) { return m_rec.FieldIndex(bsName); }
        public String FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The argument is copied into a local before the ref call, so a reassignment by the inner
        /// Set leaves the caller's variable unchanged. SetI and xSetI further down pass the
        /// caller's ref straight through without such a copy.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object pCopy = pValue; m_rec.Set(bsName, ref pCopy); }
        public object xGet(String bsName) { return m_rec.xGet(bsName); }
        public void xSet(String bsName, ref object pValue) { object pCopy = pValue; m_rec.xSet(bsName, ref pCopy); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(String bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(String bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(String bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// The setter discards its value, so the table name always comes from the wrapped record.
        /// </summary>
        public String TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(Object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns a new typed COptionValue wrapper rather than the bare inner record, so a caller
        /// asking through IsaRecord still gets the named properties.
        /// </summary>
        public IsaRecord CreateRecord() {return CreateNewInstance(); }
        public String GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public String GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(String bsLine, String bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        public saRecordLib.IsaRecord innerRecord { get { return m_rec; } }
        public String GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }
        #endregion


        #region Properties
        /// <summary>
        /// Each field has three accessors on one index: m_ uses GetI/SetI, x_ uses xGetI/xSetI, and
        /// the write-only o_ hands any object on without a cast. Reading casts to string, which
        /// yields null for a null value and throws InvalidCastException for a non-string one.
        /// </summary>
        public String m_LogName { get { return (string)_GetI(1); } set { _SetI(1, value);} }
        public object o_LogName { set { _SetI(1, value); } }
        public String x_LogName { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
        public String m_Key1 { get { return (string)_GetI(2); } set { _SetI(2, value);} }
        public object o_Key1 { set { _SetI(2, value); } }
        public String x_Key1 { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }
        public String m_Key2 { get { return (string)_GetI(3); } set { _SetI(3, value);} }
        public object o_Key2 { set { _SetI(3, value); } }
        public String x_Key2 { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
        public String m_Value10 { get { return (string)_GetI(4); } set { _SetI(4, value);} }
        public object o_Value10 { set { _SetI(4, value); } }
        public String x_Value10 { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }
        public String m_Value250 { get { return (string)_GetI(5); } set { _SetI(5, value);} }
        public object o_Value250 { set { _SetI(5, value); } }
        public String x_Value250 { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }
        public String m_FileStamp { get { return (string)_GetI(6); } set { _SetI(6, value);} }
        public object o_FileStamp { set { _SetI(6, value); } }
        public String x_FileStamp { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }
        #endregion

        #region Methoden
        /// <summary>
        /// Asks the wrapped record for a new record and wraps that in a fresh COptionValue. The new
        /// record's state comes from the inner CreateRecord, not from this instance.
        /// </summary>
        public IOptionValue CreateNewInstance()
        {
            COptionValue rec = new COptionValue(m_rec.CreateRecord());
            return rec;
        }

        /// <summary>
        /// Writes an empty string through SetI into indices 1 to FieldCount and leaves index 0
        /// untouched, matching the properties that start at 1. With FieldCount 6 it writes indices
        /// 1, 2, 3, 4, 5 and 6; with FieldCount 0 the loop does not run.
        /// </summary>
        public void Init()
        {
            int nCnt = this.FieldCount;
            for (int i = 1; i <= nCnt; ++i)
            {
                _SetI(i, "");
            }
        }
        #endregion
    }
}
