/*
 * Wraps a record object from saRecordLib so it can be used both as a plain IsaRecord and through
 * named, typed accessors. Every record operation (navigation, find, insert, update, export and
 * import lines) is handed unchanged to the wrapped record held in m_rec, so this wrapper and any
 * other holder of that record share one cursor and one field buffer. The named properties map
 * fixed field indexes 1 to 9 onto the protected index helpers. Each column comes in three forms:
 * m_ reads and writes through GetI/SetI, x_ through xGetI/xSetI, and o_ is a write-only setter
 * that takes any object.
 */
#pragma warning disable CS0168

namespace craftsMgt.Database
{
    using saRecordLib;

    public class CProjektueberwachung : IProjektueberwachung, IsaRecord
    {
        /// <summary>
        /// The wrapped record every member forwards to; moving the cursor or changing fields
        /// through it directly is seen by this wrapper too.
        /// </summary>
        protected IsaRecord m_rec;

        public CProjektueberwachung(IsaRecord rec)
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
        /// The value goes in by ref from this method's own parameter, so anything the inner record
        /// writes back through the ref never reaches the caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
        public int FieldIndex(string bsName) => m_rec.FieldIndex(bsName);
        public string FieldName(int nIndex) => m_rec.FieldName(nIndex);
        public int FieldType(int nIndex) => m_rec.FieldType(nIndex);
        public int FieldLen(int nIndex) => m_rec.FieldLen(nIndex);
        public int FieldDec(int nIndex) => m_rec.FieldDec(nIndex);
        public object Get(string bsName) => m_rec.Get(bsName);
        /// <summary>
        /// The value is copied into a local before forwarding, so the caller's variable stays as
        /// passed even if the inner record writes through the ref; SetI and xSetI below pass the
        /// caller's ref straight through instead.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object v = pValue; m_rec.Set(bsName, ref v); }
        public object xGet(string bsName) => m_rec.xGet(bsName);
        public void xSet(string bsName, ref object pValue) { object v = pValue; m_rec.xSet(bsName, ref v); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch, int nLen) => m_rec.FindFirst(bsSearch, nLen);
        public bool FindLast(string bsSearch, int nLen) => m_rec.FindLast(bsSearch, nLen);
        public bool SeekTo(int lRecno) => m_rec.SeekTo(lRecno);
        public bool FindAndSave(string bsSearch, int nLen) => m_rec.FindAndSave(bsSearch, nLen);
        public object GetI(int nFieldIndex) => m_rec.GetI(nFieldIndex);
        public void SetI(int nFieldIndex, ref object pValue) => m_rec.SetI(nFieldIndex, ref pValue);
        public object xGetI(int nFieldIndex) => m_rec.xGetI(nFieldIndex);
        public void xSetI(int nFieldIndex, ref object pValue) => m_rec.xSetI(nFieldIndex, ref pValue);
        /// <summary>
        /// The setter discards the value, so the table name is always whatever the inner record
        /// reports.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(object pSourceRecord) => m_rec.CopyBufferFrom(pSourceRecord);
        /// <summary>
        /// Returns a fresh inner record wrapped in this class, so callers of the plain interface
        /// still get the typed wrapper.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public string GenExportHeader(int lTrenner) => m_rec.GenExportHeader(lTrenner);
        public string GenExportLine(int lTrenner, bool bHochkomma) => m_rec.GenExportLine(lTrenner, bHochkomma);
        public bool ScanImportLine(string bsLine, string bsFields,  int  lTrenner, bool bHochkomma)
          => m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        /// <summary>
        /// Exposes the wrapped record for callers that need it directly; it is the same object, not
        /// a copy.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) => m_rec.GetKeyExpression(nIndex);

        // [CodeGen] Properties für IProjektueberwachung
        public string m_Nummer
        {
            // Field index 1; the cast makes the getter throw InvalidCastException if the record
            // holds a non-string value, while a null passes through as null.
            get => (string)_GetI(1);
            set => _SetI(1, value);
        }
        public object o_Nummer
        {
            // Write-only, accepting any object, for callers whose value is not typed as string; it
            // writes the same slot as m_Nummer.
            set => _SetI(1, value);
        }
        public string x_Nummer
        {
            // Same field as m_Nummer, but read through the inner record's x-variant accessors.
            get => (string)_xGetI(1);
            set => _xSetI(1, value);
        }

        public string m_Projekt
        {
            get => (string)_GetI(2);
            set => _SetI(2, value);
        }
        public object o_Projekt
        {
            set => _SetI(2, value);
        }
        public string x_Projekt
        {
            get => (string)_xGetI(2);
            set => _xSetI(2, value);
        }

        public string m_Belart
        {
            get => (string)_GetI(3);
            set => _SetI(3, value);
        }
        public object o_Belart
        {
            set => _SetI(3, value);
        }
        public string x_Belart
        {
            get => (string)_xGetI(3);
            set => _xSetI(3, value);
        }

        public string m_Belnr
        {
            get => (string)_GetI(4);
            set => _SetI(4, value);
        }
        public object o_Belnr
        {
            set => _SetI(4, value);
        }
        public string x_Belnr
        {
            get => (string)_xGetI(4);
            set => _xSetI(4, value);
        }

        public string m_Bezeichnung
        {
            get => (string)_GetI(5);
            set => _SetI(5, value);
        }
        public object o_Bezeichnung
        {
            set => _SetI(5, value);
        }
        public string x_Bezeichnung
        {
            get => (string)_xGetI(5);
            set => _xSetI(5, value);
        }

        public string m_reserv1
        {
            // Fields 6 to 9 follow the same three-accessor pattern as the named columns above.
            get => (string)_GetI(6);
            set => _SetI(6, value);
        }
        public object o_reserv1
        {
            set => _SetI(6, value);
        }
        public string x_reserv1
        {
            get => (string)_xGetI(6);
            set => _xSetI(6, value);
        }

        public string m_reserv2
        {
            get => (string)_GetI(7);
            set => _SetI(7, value);
        }
        public object o_reserv2
        {
            set => _SetI(7, value);
        }
        public string x_reserv2
        {
            get => (string)_xGetI(7);
            set => _xSetI(7, value);
        }

        public string m_reserv3
        {
            get => (string)_GetI(8);
            set => _SetI(8, value);
        }
        public object o_reserv3
        {
            set => _SetI(8, value);
        }
        public string x_reserv3
        {
            get => (string)_xGetI(8);
            set => _xSetI(8, value);
        }

        public string m_reserv4
        {
            get => (string)_GetI(9);
            set => _SetI(9, value);
        }
        public object o_reserv4
        {
            set => _SetI(9, value);
        }
        public string x_reserv4
        {
            get => (string)_xGetI(9);
            set => _xSetI(9, value);
        }

        public IProjektueberwachung CreateNewInstance()
        {
            // The new wrapper gets its own inner record from CreateRecord, so it does not share a
            // cursor or buffer with this one.
            var r = new CProjektueberwachung(m_rec.CreateRecord());
            // [CodeGen] Keine Inithandler in externen Interfaces
            return r;
        }

        public void Init()
        {
            // Field indexes run from 1 to FieldCount inclusive, so with nine fields it writes an
            // empty string to indexes 1 through 9; with FieldCount 0 the loop does not run.
            for (int nFld = FieldCount, nFs = 1; nFs <= nFld; nFs++) _SetI(nFs, "");
            // [CodeGen] Keine Inithandler in externen Interfaces
        }
    }
}
