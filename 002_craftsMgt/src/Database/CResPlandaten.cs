/*
 * Wraps a saRecordLib record so that planning-data rows can be used both as a plain IsaRecord and
 * through named, typed accessors. Every record operation (cursor moves, finds, insert, update,
 * delete, export and import lines, key expressions) is handed straight to the record in m_rec, so
 * the wrapper and that record share one cursor and buffer. The named properties cover fixed field
 * indexes 1 to 22. Most are strings, but Serie is int, ZuVerbuchen and ExchgDrop are bool, and
 * AbwDauer is double. Each column has an m_ form through GetI/SetI, an x_ form through xGetI/xSetI
 * and a write-only o_ setter that takes any object.
 */
#pragma warning disable CS0168

namespace craftsMgt.Database
{
    using saRecordLib;

    public class CResPlandaten : IResPlandaten, IsaRecord
    {
        /// <summary>
        /// The wrapped record; changes made through it directly, or through innerRecord, are
        /// visible here because no data is held in this class.
        /// </summary>
        protected IsaRecord m_rec;

        public CResPlandaten(IsaRecord rec)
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
        /// The ref points at this method's own parameter, so a value the inner record writes back
        /// is dropped rather than returned.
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
        /// Copies into a local before forwarding, so the caller's variable is not updated through
        /// the ref; SetI and xSetI pass the caller's ref unchanged.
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
        /// Assigning TableName has no effect; reads always come from the inner record.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(object pSourceRecord) => m_rec.CopyBufferFrom(pSourceRecord);
        /// <summary>
        /// Returns a new wrapper around a new inner record, not the bare record.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public string GenExportHeader(int lTrenner) => m_rec.GenExportHeader(lTrenner);
        public string GenExportLine(int lTrenner, bool bHochkomma) => m_rec.GenExportLine(lTrenner, bHochkomma);
        public bool ScanImportLine(string bsLine, string bsFields,  int  lTrenner, bool bHochkomma)
          => m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        /// <summary>
        /// Gives direct access to the same inner record instance.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) => m_rec.GetKeyExpression(nIndex);

        // [CodeGen] Properties für IResPlandaten
        public string m_LfdNr
        {
            // Field index 1; the string cast throws InvalidCastException for a non-string value
            // and yields null for null.
            get => (string)_GetI(1);
            set => _SetI(1, value);
        }
        public object o_LfdNr
        {
            // Write-only and untyped, so callers can pass whatever object the record accepts for
            // index 1.
            set => _SetI(1, value);
        }
        public string x_LfdNr
        {
            // Reads field 1 through the inner record's x-variant getter instead of GetI.
            get => (string)_xGetI(1);
            set => _xSetI(1, value);
        }

        public string m_ResTyp
        {
            get => (string)_GetI(2);
            set => _SetI(2, value);
        }
        public object o_ResTyp
        {
            set => _SetI(2, value);
        }
        public string x_ResTyp
        {
            get => (string)_xGetI(2);
            set => _xSetI(2, value);
        }

        public string m_ResNr
        {
            get => (string)_GetI(3);
            set => _SetI(3, value);
        }
        public object o_ResNr
        {
            set => _SetI(3, value);
        }
        public string x_ResNr
        {
            get => (string)_xGetI(3);
            set => _xSetI(3, value);
        }

        public string m_Jahr
        {
            get => (string)_GetI(4);
            set => _SetI(4, value);
        }
        public object o_Jahr
        {
            set => _SetI(4, value);
        }
        public string x_Jahr
        {
            get => (string)_xGetI(4);
            set => _xSetI(4, value);
        }

        public string m_Monat
        {
            get => (string)_GetI(5);
            set => _SetI(5, value);
        }
        public object o_Monat
        {
            set => _SetI(5, value);
        }
        public string x_Monat
        {
            get => (string)_xGetI(5);
            set => _xSetI(5, value);
        }

        public string m_Tag
        {
            get => (string)_GetI(6);
            set => _SetI(6, value);
        }
        public object o_Tag
        {
            set => _SetI(6, value);
        }
        public string x_Tag
        {
            get => (string)_xGetI(6);
            set => _xSetI(6, value);
        }

        /// <summary>
        /// Fields 7 to 10 (SS, SM, ES, EM) are all plain string fields at consecutive indexes.
        /// </summary>
        public string m_SS
        {
            get => (string)_GetI(7);
            set => _SetI(7, value);
        }
        public object o_SS
        {
            set => _SetI(7, value);
        }
        public string x_SS
        {
            get => (string)_xGetI(7);
            set => _xSetI(7, value);
        }

        public string m_SM
        {
            get => (string)_GetI(8);
            set => _SetI(8, value);
        }
        public object o_SM
        {
            set => _SetI(8, value);
        }
        public string x_SM
        {
            get => (string)_xGetI(8);
            set => _xSetI(8, value);
        }

        public string m_ES
        {
            get => (string)_GetI(9);
            set => _SetI(9, value);
        }
        public object o_ES
        {
            set => _SetI(9, value);
        }
        public string x_ES
        {
            get => (string)_xGetI(9);
            set => _xSetI(9, value);
        }

        public string m_EM
        {
            get => (string)_GetI(10);
            set => _SetI(10, value);
        }
        public object o_EM
        {
            set => _SetI(10, value);
        }
        public string x_EM
        {
            get => (string)_xGetI(10);
            set => _xSetI(10, value);
        }

        public string m_PrjNr
        {
            get => (string)_GetI(11);
            set => _SetI(11, value);
        }
        public object o_PrjNr
        {
            set => _SetI(11, value);
        }
        public string x_PrjNr
        {
            get => (string)_xGetI(11);
            set => _xSetI(11, value);
        }

        /// <summary>
        /// Index 12, separate from the other project fields at 11 and 13.
        /// </summary>
        public string m_BelArt
        {
            get => (string)_GetI(12);
            set => _SetI(12, value);
        }
        public object o_BelArt
        {
            set => _SetI(12, value);
        }
        public string x_BelArt
        {
            get => (string)_xGetI(12);
            set => _xSetI(12, value);
        }

        public string m_BelegNr
        {
            get => (string)_GetI(13);
            set => _SetI(13, value);
        }
        public object o_BelegNr
        {
            set => _SetI(13, value);
        }
        public string x_BelegNr
        {
            get => (string)_xGetI(13);
            set => _xSetI(13, value);
        }

        public string m_Farbe
        {
            get => (string)_GetI(14);
            set => _SetI(14, value);
        }
        public object o_Farbe
        {
            set => _SetI(14, value);
        }
        public string x_Farbe
        {
            get => (string)_xGetI(14);
            set => _xSetI(14, value);
        }

        public string m_KurzBezeichnung
        {
            get => (string)_GetI(15);
            set => _SetI(15, value);
        }
        public object o_KurzBezeichnung
        {
            set => _SetI(15, value);
        }
        public string x_KurzBezeichnung
        {
            get => (string)_xGetI(15);
            set => _xSetI(15, value);
        }

        public string m_Uebernommen
        {
            get => (string)_GetI(16);
            set => _SetI(16, value);
        }
        public object o_Uebernommen
        {
            set => _SetI(16, value);
        }
        public string x_Uebernommen
        {
            get => (string)_xGetI(16);
            set => _xSetI(16, value);
        }

        public int m_Serie
        {
            // Unboxing to int needs a boxed int exactly: a boxed long or a string throws
            // InvalidCastException, and null throws NullReferenceException.
            get => (int)_GetI(17);
            set => _SetI(17, value);
        }
        public object o_Serie
        {
            // Sends the object as given to index 17 without converting it to int first.
            set => _SetI(17, value);
        }
        public int x_Serie
        {
            get => (int)_xGetI(17);
            set => _xSetI(17, value);
        }

        public bool m_ZuVerbuchen
        {
            // Unboxing requires a boxed bool; any other stored type, or null, throws.
            get => (bool)_GetI(18);
            set => _SetI(18, value);
        }
        public object o_ZuVerbuchen
        {
            set => _SetI(18, value);
        }
        public bool x_ZuVerbuchen
        {
            get => (bool)_xGetI(18);
            set => _xSetI(18, value);
        }

        public double m_AbwDauer
        {
            // Unboxing requires a boxed double exactly, so a boxed int or float such as 1.5f
            // throws rather than widening.
            get => (double)_GetI(19);
            set => _SetI(19, value);
        }
        public object o_AbwDauer
        {
            set => _SetI(19, value);
        }
        public double x_AbwDauer
        {
            get => (double)_xGetI(19);
            set => _xSetI(19, value);
        }

        public bool m_ExchgDrop
        {
            // Bool field at index 20, with the same unboxing rule as ZuVerbuchen.
            get => (bool)_GetI(20);
            set => _SetI(20, value);
        }
        public object o_ExchgDrop
        {
            set => _SetI(20, value);
        }
        public bool x_ExchgDrop
        {
            get => (bool)_xGetI(20);
            set => _xSetI(20, value);
        }

        public string m_ExpGuid
        {
            // Index 21; from here to the last field the values are strings again.
            get => (string)_GetI(21);
            set => _SetI(21, value);
        }
        public object o_ExpGuid
        {
            set => _SetI(21, value);
        }
        public string x_ExpGuid
        {
            get => (string)_xGetI(21);
            set => _xSetI(21, value);
        }

        public string m_ExpStamp
        {
            get => (string)_GetI(22);
            set => _SetI(22, value);
        }
        public object o_ExpStamp
        {
            set => _SetI(22, value);
        }
        public string x_ExpStamp
        {
            get => (string)_xGetI(22);
            // Index 22 is the highest field the named accessors reach.
            set => _xSetI(22, value);
        }

        public IResPlandaten CreateNewInstance()
        {
            // The new wrapper owns a fresh inner record from CreateRecord, with a cursor separate
            // from this one.
            var r = new CResPlandaten(m_rec.CreateRecord());
            return r;
        }

        public void Init()
        {
            // Writes an empty string to every index from 1 to FieldCount, for example 1 to 22,
            // including the int, bool and double fields; index 0 is never touched.
            for (int nFld = FieldCount, nFs = 1; nFs <= nFld; nFs++) _SetI(nFs, "");
        }
    }
}
