/*
 * Gives typed access to one RechnungsEingangsSchema record by wrapping an IsaRecord and forwarding
 * record operations to it. The generic region passes navigation, search, import/export and field
 * access straight through. The property region binds ten named fields to indices 1 to 10: Code and
 * the following text fields are cast to string, and LfdNr at index 2 is cast to int. The wrapped
 * record is the only state, so all accessors act on its current position and buffer.
 * CreateNewInstance builds a sibling wrapper, and Init blanks the fields.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Definition des Records RechnungsEingangsSchema. Der Datensatz beinhaltet die Vorgabe der Buchungslogik für Rechnungseingangsbelege.
    /// </summary>
    public class CRechnungsEingangsSchema : IRechnungsEingangsSchema
    {
        ///<summary>
        /// Konstruktor - als Parameter muss ein gültiges RecDbf/CsvDb-Objekt übergeben werden.
        ///</summary>
        protected IsaRecord m_rec;
        /// <summary>
        /// Stored without a null check. A null record fails with NullReferenceException on the
        /// first forwarded call.
        /// </summary>
        public CRechnungsEingangsSchema(IsaRecord rec)
        {
            m_rec = rec;
        }

        #region IsaRecord generische Funktionen
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// The ref points at the helper's own parameter, so a value written back by the inner SetI
        /// or xSetI is lost and never reaches the property caller.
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
        /// The copy into pCopy keeps the caller's variable unchanged if the inner Set or xSet
        /// reassigns it through ref. The public SetI and xSetI pass the caller's ref on directly.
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
        /// The setter does nothing, so assigning a table name has no effect.
        /// </summary>
        public String TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(Object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Hands back a typed CRechnungsEingangsSchema wrapper, not the inner record. Callers going
        /// through IsaRecord keep the named properties.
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
        /// Accessors come in threes per index: m_ through GetI/SetI, x_ through xGetI/xSetI, and a
        /// write-only o_ that forwards any object uncast. A string cast returns null for a null
        /// field and throws InvalidCastException for a non-string one.
        /// </summary>
        public String m_Code { get { return (string)_GetI(1); } set { _SetI(1, value);} }
        public object o_Code { set { _SetI(1, value); } }
        public String x_Code { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
        /// <summary>
        /// Read with a cast to int; a field that holds a string throws on
        /// reading.
        /// </summary>
        public int m_LfdNr { get { return (int)_GetI(2); } set { _SetI(2, (object) value);} }
        /// <summary>
        /// Forwards the object unchanged to index 2. A value stored here that is not a boxed int
        /// makes the int casts in m_LfdNr and x_LfdNr throw when read.
        /// </summary>
        public object o_LfdNr { set { _SetI(2, value); } }
        /// <summary>
        /// Unboxing a null field throws NullReferenceException. The setter boxes the int before
        /// forwarding.
        /// </summary>
        public int x_LfdNr { get { return (int)_xGetI(2); } set { _xSetI(2, (object) value); } }
        public String m_Descr { get { return (string)_GetI(3); } set { _SetI(3, value);} }
        public object o_Descr { set { _SetI(3, value); } }
        public String x_Descr { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
        public String m_VatCode { get { return (string)_GetI(4); } set { _SetI(4, value);} }
        public object o_VatCode { set { _SetI(4, value); } }
        public String x_VatCode { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }
        /// <summary>
        /// Indices 5 to 10 form two parallel groups of three: EKto, EKtoUSt and EKtoSchl at 5 to 7,
        /// and LKto, LKtoUSt and LKtoSchl at 8 to 10.
        /// </summary>
        public String m_EKto { get { return (string)_GetI(5); } set { _SetI(5, value);} }
        public object o_EKto { set { _SetI(5, value); } }
        public String x_EKto { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }
        public String m_EKtoUSt { get { return (string)_GetI(6); } set { _SetI(6, value);} }
        public object o_EKtoUSt { set { _SetI(6, value); } }
        public String x_EKtoUSt { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }
        public String m_EKtoSchl { get { return (string)_GetI(7); } set { _SetI(7, value);} }
        public object o_EKtoSchl { set { _SetI(7, value); } }
        public String x_EKtoSchl { get { return (string)_xGetI(7); } set { _xSetI(7, value); } }
        public String m_LKto { get { return (string)_GetI(8); } set { _SetI(8, value);} }
        public object o_LKto { set { _SetI(8, value); } }
        public String x_LKto { get { return (string)_xGetI(8); } set { _xSetI(8, value); } }
        public String m_LKtoUSt { get { return (string)_GetI(9); } set { _SetI(9, value);} }
        public object o_LKtoUSt { set { _SetI(9, value); } }
        public String x_LKtoUSt { get { return (string)_xGetI(9); } set { _xSetI(9, value); } }
        public String m_LKtoSchl { get { return (string)_GetI(10); } set { _SetI(10, value);} }
        public object o_LKtoSchl { set { _SetI(10, value); } }
        public String x_LKtoSchl { get { return (string)_xGetI(10); } set { _xSetI(10, value); } }
        #endregion

        #region Methoden
        /// <summary>
        /// Wraps the record returned by the inner CreateRecord in a new CRechnungsEingangsSchema.
        /// Its state comes from that call, not from this instance.
        /// </summary>
        public IRechnungsEingangsSchema CreateNewInstance()
        {
            CRechnungsEingangsSchema rec = new CRechnungsEingangsSchema(m_rec.CreateRecord());
            return rec;
        }

        /// <summary>
        /// Writes an empty string into indices 1 to FieldCount, including the int field at index 2;
        /// how that field stores it is left to SetI. Index 0 is never touched. With FieldCount 10
        /// the loop writes ten fields; with FieldCount 0 it writes none.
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
