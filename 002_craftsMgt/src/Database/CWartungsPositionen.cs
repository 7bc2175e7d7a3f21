/*
 * Wraps a record object given to the constructor and forwards each IsaRecord member to it, adding
 * typed accessors for the WartungsPositionen columns, numbered 1 to 9. Every column has an m_
 * property that casts through GetI/SetI, a set-only o_ property that passes any object to SetI,
 * and an x_ property that uses xGetI/xSetI. No data is held here: the wrapped record supplies both
 * the current row and its field values, so reads and writes go to whatever row the last GoTop,
 * GoNext, FindFirst or SeekTo left current. CreateNewInstance and CreateRecord return a fresh
 * wrapper around a new inner record.
 */
using alvoBex;
using System.Windows.Forms;
using saRecordLib;
using craftsMgt.Database;


namespace craftsMgt.Database
{
    /// <summary>
    /// Interface für ein Objekt der Wartung ("WartungsPositionen")
    /// </summary>
    public class CWartungsPositionen : IWartungsPositionen, saRecordLib.IsaRecord
    {
        /// <summary>
        /// Every member depends on this field, which the constructor assigns without a null check.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec = null;

        public CWartungsPositionen(saRecordLib.IsaRecord rec) { m_rec = rec; }

        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// The value is boxed into a parameter that is then passed by ref, so a write-back from the
        /// inner record only changes this local parameter.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        /// <summary>
        /// CurrentKey is the only structure property with a setter, and it writes straight into the
        /// wrapped record.
        /// </summary>
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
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
        /// The copy into a local keeps the caller's pValue unchanged even if the inner Set writes
        /// back; SetI and xSetI below forward the caller's ref directly instead.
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
        /// <summary>
        /// The search and seek results are returned exactly as the inner record reports them; no
        /// position is remembered in this wrapper.
        /// </summary>
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// Assigning a name has no effect; the getter always reports the wrapped record's name.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { /*no set*/ } }

        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Goes through CreateNewInstance, so the result is a typed wrapper and not the inner
        /// record's bare object.
        /// </summary>
        public IsaRecord CreateRecord() { return this.CreateNewInstance(); }
        
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

        /// <summary>
        /// Gives callers the wrapped record itself, for example to pass it on to CopyBufferFrom of
        /// another record.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        // AnlagenId
        public int m_AnlagenId
        {
            // An int unboxing cast: null throws NullReferenceException and any type other than a
            // boxed int throws InvalidCastException.
            get { return (int)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Set-only and untyped, so a caller holding an object of unknown type can store it without
        /// first converting it to int.
        /// </summary>
        public object o_AnlagenId
        {
            set { _SetI(1, value); }
        }
        public int x_AnlagenId
        {
            get { return (int)_xGetI(1); }
            set { _xSetI(1, value); }
        }

        // PosNr
        public int m_PosNr
        {
            get { return (int)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_PosNr
        {
            set { _SetI(2, value); }
        }
        public int x_PosNr
        {
            get { return (int)_xGetI(2); }
            set { _xSetI(2, value); }
        }

        // Menge
        public double m_Menge
        {
            // Menge must be stored as a boxed double; a boxed int in field 3 fails this cast.
            get { return (double)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_Menge
        {
            set { _SetI(3, value); }
        }
        public double x_Menge
        {
            get { return (double)_xGetI(3); }
            set { _xSetI(3, value); }
        }

        // Einheit
        public int m_Einheit
        {
            // Einheit is an int column like PosNr, so the same unboxing rules apply.
            get { return (int)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_Einheit
        {
            set { _SetI(4, value); }
        }
        public int x_Einheit
        {
            get { return (int)_xGetI(4); }
            set { _xSetI(4, value); }
        }

        // Lkz
        public string m_Lkz
        {
            // String casts of null return null, so text columns such as Lkz can read back null
            // where the numeric columns would throw.
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_Lkz
        {
            set { _SetI(5, value); }
        }
        public string x_Lkz
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }

        // ArtNr
        public string m_ArtNr
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_ArtNr
        {
            set { _SetI(6, value); }
        }
        public string x_ArtNr
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }

        // Bez1
        public string m_Bez1
        {
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }
        public object o_Bez1
        {
            set { _SetI(7, value); }
        }
        public string x_Bez1
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }

        // Bez2
        public string m_Bez2
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_Bez2
        {
            set { _SetI(8, value); }
        }
        public string x_Bez2
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }

        // Merkmal
        public string m_Merkmal
        {
            // Field 9 is the highest index used, and Init below reaches it when FieldCount is 9.
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }
        public object o_Merkmal
        {
            set { _SetI(9, value); }
        }
        public string x_Merkmal
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }

        public IWartungsPositionen CreateNewInstance()
        {
            // The new record comes from the inner record's CreateRecord; this wrapper's m_rec is
            // not touched.
            return new CWartungsPositionen(m_rec.CreateRecord());
        }

        /// <summary>
        /// Writes an empty string to indices 1 through FieldCount inclusive, numeric columns
        /// included, in the same 1-based numbering the properties use.
        /// </summary>
        public void Init() { for (int i = 1; i <= this.FieldCount; i++) _SetI(i, ""); }
    }
}
