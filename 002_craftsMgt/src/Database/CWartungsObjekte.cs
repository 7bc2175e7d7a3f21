/*
 * Wraps a record object passed to the constructor and forwards every IsaRecord member to it
 * unchanged, so this object can stand wherever the inner record is expected. On top of that it
 * adds typed accessors for the WartungsObjekte columns. Each column has three properties over one
 * fixed field index: m_ reads and writes through GetI/SetI with a cast, o_ is set-only and passes
 * an untyped object to SetI, and x_ goes through xGetI/xSetI. All state lives in the wrapped
 * record. Navigation calls such as GoTop, GoNext or SeekTo choose the row, and the typed
 * properties then act on whatever row is current.
 */
using alvoBex;
using System.Windows.Forms;
using saRecordLib;
using craftsMgt.Database;

namespace craftsMgt.Database
{
    /// <summary>
    /// Interface für ein Objekt der Wartung ("WartungsObjekte")
    /// </summary>
    public class CWartungsObjekte : IWartungsObjekte, saRecordLib.IsaRecord
    {
        /// <summary>
        /// The only state; every member uses it and the constructor stores it unchecked, so a null
        /// record makes the first member call throw a NullReferenceException.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec = null;

        public CWartungsObjekte(saRecordLib.IsaRecord rec) { m_rec = rec; }

        /// <summary>
        /// These helpers receive the value as a plain parameter and pass that parameter by ref, so
        /// anything the inner record writes back through the ref stays inside the helper and never
        /// reaches the typed setters that call them.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// Recno, CurrentKey and the other structure values are read live from the wrapped record
        /// on each access; nothing is cached here, so they change as soon as the inner record
        /// moves.
        /// </summary>
        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey {get{return m_rec.CurrentKey;} set{ m_rec.CurrentKey=value;} }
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
        /// Set and xSet copy pValue into a local before passing it on, so a value written back by
        /// the inner record is not seen by the caller; SetI and xSetI below pass the caller's ref
        /// straight through, so there a write-back does reach the caller.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }

        /// <summary>
        /// Every navigation and write call acts on the wrapped record's current row, which is the
        /// same row the m_, o_ and x_ properties read and write.
        /// </summary>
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
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// An assignment is accepted and discarded; the name always comes from the wrapped record.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { /*no set*/ } }

        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns a new wrapper rather than a bare record, so code that creates records through
        /// the IsaRecord interface still gets the typed column properties.
        /// </summary>
        public IsaRecord CreateRecord() { return this.CreateNewInstance(); }
        
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

        /// <summary>
        /// Hands out the wrapped record itself, for callers that need the object given to the
        /// constructor rather than this wrapper.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        // Ident
        public int m_Ident
        {
            // Field 1, unboxed to int: if the stored value is null the cast throws
            // NullReferenceException, and if it is any other type it throws InvalidCastException,
            // so there is no default value.
            get { return (int)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Set-only; the object goes to SetI without the int typing that m_Ident forces, so the
        /// caller may pass a value of another type or null.
        /// </summary>
        public object o_Ident
        {
            set { _SetI(1, value); }
        }
        public int x_Ident
        {
            // Uses the same field index 1 as m_Ident, but routed through the inner record's
            // xGetI/xSetI pair.
            get { return (int)_xGetI(1); }
            set { _xSetI(1, value); }
        }

        // Nr
        public string m_Nr
        {
            // A (string) cast of null gives null instead of throwing, so string columns can return
            // null where the int and double columns would throw.
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_Nr
        {
            set { _SetI(2, value); }
        }
        public string x_Nr
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }

        // VertragId
        public int m_VertragId
        {
            get { return (int)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_VertragId
        {
            set { _SetI(3, value); }
        }
        public int x_VertragId
        {
            get { return (int)_xGetI(3); }
            set { _xSetI(3, value); }
        }

        // Bez1
        public string m_Bez1
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_Bez1
        {
            set { _SetI(4, value); }
        }
        public string x_Bez1
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }

        // Bez2
        public string m_Bez2
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_Bez2
        {
            set { _SetI(5, value); }
        }
        public string x_Bez2
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }

        // KdNr
        public string m_KdNr
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_KdNr
        {
            set { _SetI(6, value); }
        }
        public string x_KdNr
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }

        // KdNrRng
        public string m_KdNrRng
        {
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }
        public object o_KdNrRng
        {
            set { _SetI(7, value); }
        }
        public string x_KdNrRng
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }

        // Standort
        public string m_Standort
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_Standort
        {
            set { _SetI(8, value); }
        }
        public string x_Standort
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }

        // HausMstr
        public string m_HausMstr
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }
        public object o_HausMstr
        {
            set { _SetI(9, value); }
        }
        public string x_HausMstr
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }

        // Mieter
        public string m_Mieter
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }
        public object o_Mieter
        {
            set { _SetI(10, value); }
        }
        public string x_Mieter
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }

        // GeoDaten
        public string m_GeoDaten
        {
            get { return (string)_GetI(11); }
            set { _SetI(11, value); }
        }
        public object o_GeoDaten
        {
            set { _SetI(11, value); }
        }
        public string x_GeoDaten
        {
            get { return (string)_xGetI(11); }
            set { _xSetI(11, value); }
        }

        // Entfernung
        public double m_Entfernung
        {
            // Unboxing needs exactly a boxed double; a boxed int or float in field 12 makes this
            // cast throw even though the number itself would fit.
            get { return (double)_GetI(12); }
            set { _SetI(12, value); }
        }
        public object o_Entfernung
        {
            set { _SetI(12, value); }
        }
        public double x_Entfernung
        {
            get { return (double)_xGetI(12); }
            set { _xSetI(12, value); }
        }

        // Sammel
        public int m_Sammel
        {
            // Index 13 is the highest field index any property here uses.
            get { return (int)_GetI(13); }
            set { _SetI(13, value); }
        }
        public object o_Sammel
        {
            set { _SetI(13, value); }
        }
        public int x_Sammel
        {
            get { return (int)_xGetI(13); }
            set { _xSetI(13, value); }
        }

        /// <summary>
        /// Asks the inner record for a new record and wraps it; this instance and its m_rec are
        /// left unchanged.
        /// </summary>
        public IWartungsObjekte CreateNewInstance()
        {
            return new CWartungsObjekte(m_rec.CreateRecord());
        }

        /// <summary>
        /// Goes through indices 1 to FieldCount inclusive, the same 1-based numbering the
        /// properties use, and writes an empty string to each one, numeric columns included; if
        /// FieldCount is 13, fields 1 through 13 are written.
        /// </summary>
        public void Init() { for (int i = 1; i <= this.FieldCount; i++) _SetI(i, ""); }
    }
}
