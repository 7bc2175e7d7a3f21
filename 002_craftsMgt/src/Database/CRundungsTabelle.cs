using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Class CRundungsTabelle.
    /// </summary>
    /// <remarks>
    /// REC_FIELDS:
    ///   recId::I:12;PrsKey:C:4:0;BisPreis:N:10:2;Maske:C:10:0;ToAdd:N:10:2
    /// </remarks>
    // ------------------------------------------------------------------------------------------------------------------
    public class CRundungsTabelle : IRundungsTabelle, IsaRecord
    {
        // Fields
        protected IsaRecord m_rec = null;

        // --------------------------------------------------------------------------------------------------------------
        public CRundungsTabelle(IsaRecord rec)
        {
            // All members forward to this wrapped record and none checks it, so passing null fails
            // on first use and not here.
            m_rec = rec;
        }

        /// Basisfunktionen --------------------------
        // ----------------------------------------------------------------------------------
        /// <summary>
        /// Method CRundungsTabelle._GetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        protected Object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Method CRundungsTabelle._xGetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        protected Object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// Method CRundungsTabelle._SetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        protected void _SetI(int nFieldIndex, Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// Method CRundungsTabelle._xSetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        protected void _xSetI(int nFieldIndex, Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        // IsaRecord - Functions ---------------------
        /// <summary>
        /// Property CRundungsTabelle.FieldCount
        /// </summary>
        public int FieldCount
        {
            // Field indexes in this record count from 1: index 0 is recId, and the typed
            // properties below start at 1.
            get { return m_rec.FieldCount; }
        }
        /// <summary>
        /// Property CRundungsTabelle.KeyCount
        /// </summary>
        public int KeyCount
        {
            get { return m_rec.KeyCount; }
        }
        /// <summary>
        /// Property CRundungsTabelle.CurrentKey
        /// </summary>
        public int CurrentKey
        {
            get { return m_rec.CurrentKey; }
            // Switching the key changes the order and search behaviour for every later navigation
            // and Find call on the shared record.
            set { m_rec.CurrentKey = value; }
        }
        /// <summary>
        /// Property CRundungsTabelle.Recno
        /// </summary>
        public int Recno
        {
            get { return m_rec.Recno; }
        }
        /// <summary>
        /// Property CRundungsTabelle.BufferAddr
        /// </summary>
        public int BufferAddr
        {
            get { return m_rec.BufferAddr; }
        }
        /// <summary>
        /// Property CRundungsTabelle.DbHandle
        /// </summary>
        public int DbHandle
        {
            get { return m_rec.DbHandle; }
        }
        /// <summary>
        /// Method CRundungsTabelle.FieldIndex
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <returns></returns>
        public int FieldIndex(string bsName)
        {
            return m_rec.FieldIndex(bsName);
        }
        /// <summary>
        /// Method CRundungsTabelle.FieldName
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public string FieldName(int nIndex)
        {
            return m_rec.FieldName(nIndex);
        }
        /// <summary>
        /// Method CRundungsTabelle.FieldType
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public int FieldType(int nIndex)
        {
            return m_rec.FieldType(nIndex);
        }
        /// <summary>
        /// Method CRundungsTabelle.FieldLen
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public int FieldLen(int nIndex)
        {
            return m_rec.FieldLen(nIndex);
        }
        /// <summary>
        /// Method CRundungsTabelle.FieldDec
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public int FieldDec(int nIndex)
        {
            return m_rec.FieldDec(nIndex);
        }
        /// <summary>
        /// Method CRundungsTabelle.Get
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <returns></returns>
        public Object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }
        /// <summary>
        /// Method CRundungsTabelle.Set
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <param name="pValue">pValue</param>
        public void Set(string bsName, ref Object pValue)
        {
            // The value goes through a local copy, so whatever the inner record writes back to its
            // ref argument never reaches the caller's variable. SetI further down hands the
            // caller's ref straight through instead.
            Object value = pValue;
            m_rec.Set(bsName, ref value);
        }
        /// <summary>
        /// Method CRundungsTabelle.xGet
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <returns></returns>
        public Object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }
        /// <summary>
        /// Method CRundungsTabelle.xSet
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <param name="pValue">pValue</param>
        public void xSet(string bsName, ref Object pValue)
        {
            // The same local copy as in Set: anything the inner record writes back stays inside
            // this method.
            Object value = pValue;
            m_rec.xSet(bsName, ref value);
        }
        /// <summary>
        /// Method CRundungsTabelle.GoTop
        /// </summary>
        public void GoTop()
        {
            m_rec.GoTop();
        }
        /// <summary>
        /// Method CRundungsTabelle.GoBottom
        /// </summary>
        public void GoBottom()
        {
            m_rec.GoBottom();
        }
        /// <summary>
        /// Method CRundungsTabelle.GoNext
        /// </summary>
        public void GoNext()
        {
            m_rec.GoNext();
        }
        /// <summary>
        /// Method CRundungsTabelle.GoPrev
        /// </summary>
        public void GoPrev()
        {
            m_rec.GoPrev();
        }
        /// <summary>
        /// Method CRundungsTabelle.Refresh
        /// </summary>
        public void Refresh()
        {
            m_rec.Refresh();
        }
        /// <summary>
        /// Method CRundungsTabelle.Update
        /// </summary>
        public void Update()
        {
            m_rec.Update();
        }
        /// <summary>
        /// Method CRundungsTabelle.Insert
        /// </summary>
        public void Insert()
        {
            m_rec.Insert();
        }
        /// <summary>
        /// Method CRundungsTabelle.Delete
        /// </summary>
        public void Delete()
        {
            m_rec.Delete();
        }
        /// <summary>
        /// Method CRundungsTabelle.FindFirst
        /// </summary>
        /// <param name="bsSearch">bsSearch</param>
        /// <param name="nLen">nLen</param>
        /// <returns></returns>
        public bool FindFirst(string bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }
        /// <summary>
        /// Method CRundungsTabelle.FindLast
        /// </summary>
        /// <param name="bsSearch">bsSearch</param>
        /// <param name="nLen">nLen</param>
        /// <returns></returns>
        public bool FindLast(string bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }
        /// <summary>
        /// Method CRundungsTabelle.SeekTo
        /// </summary>
        /// <param name="lRecno">lRecno</param>
        /// <returns></returns>
        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }
        /// <summary>
        /// Method CRundungsTabelle.FindAndSave
        /// </summary>
        /// <param name="bsSearch">bsSearch</param>
        /// <param name="nLen">nLen</param>
        /// <returns></returns>
        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }
        /// <summary>
        /// Method CRundungsTabelle.GetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        public Object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }
        /// <summary>
        /// Method CRundungsTabelle.SetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        public void SetI(int nFieldIndex, ref Object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// Method CRundungsTabelle.xGetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        public Object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }
        /// <summary>
        /// Method CRundungsTabelle.xSetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        public void xSetI(int nFieldIndex, ref Object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// Property CRundungsTabelle.TableName
        /// </summary>
        public string TableName
        {
            get { return m_rec.TableName; }
            // The setter ignores the value, so the table name always comes from the wrapped
            // record.
            set { }
        }
        /// <summary>
        /// Method CRundungsTabelle.CopyBufferFrom
        /// </summary>
        /// <param name="pSourceRecord">pSourceRecord</param>
        /// <returns></returns>
        public bool CopyBufferFrom(Object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }
        /// <summary>
        /// Method CRundungsTabelle.CreateRecord
        /// </summary>
        /// <returns></returns>
        public IsaRecord CreateRecord()
        {
            // This returns a new typed wrapper around a new inner record, not the bare inner
            // record, so callers can cast the result back to this class.
            return CreateNewInstance();
        }
        /// <summary>
        /// Method CRundungsTabelle.GenExportHeader
        /// </summary>
        /// <param name="lTrenner">lTrenner</param>
        /// <returns></returns>
        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }
        /// <summary>
        /// Method CRundungsTabelle.GenExportLine
        /// </summary>
        /// <param name="lTrenner">lTrenner</param>
        /// <param name="bHochkomma">bHochkomma</param>
        /// <returns></returns>
        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }
        /// <summary>
        /// Method CRundungsTabelle.ScanImportLine
        /// </summary>
        /// <param name="bsLine">bsLine</param>
        /// <param name="bsFields">bsFields</param>
        /// <param name="lTrenner">lTrenner</param>
        /// <param name="bHochkomma">bHochkomma</param>
        /// <returns></returns>
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }
        /// <summary>
        /// Property CRundungsTabelle.innerRecord
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        /// <summary>
        /// Method CRundungsTabelle.GetKeyExpression
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        // RECORD FIELDS ------------
        // --------------------------
        /// <summary>
        /// Property m_PrsKey
        /// </summary>
        public string m_PrsKey
        {
            // The casts assume the wrapped record hands back a string for C columns and a double
            // for N columns; any other runtime type makes the cast throw InvalidCastException.
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Property o_PrsKey
        /// </summary>
        public object o_PrsKey
        {
            // Setter only: it takes an untyped value and passes it to the record without a cast,
            // for callers that hold an object.
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Property x_PrsKey
        /// </summary>
        public string x_PrsKey
        {
            // The x_ accessors use the inner record's xGetI and xSetI variants on the same field
            // index.
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        /// <summary>
        /// Property m_BisPreis
        /// </summary>
        public double m_BisPreis
        {
            // BisPreis is an N:10:2 field, and the cast to double throws if the stored value comes
            // back as any other type.
            get { return (double)_GetI(2); }
            set { _SetI(2, value); }
        }
        /// <summary>
        /// Property o_BisPreis
        /// </summary>
        public object o_BisPreis
        {
            set { _SetI(2, value); }
        }
        /// <summary>
        /// Property x_BisPreis
        /// </summary>
        public double x_BisPreis
        {
            get { return (double)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        /// <summary>
        /// Property m_Maske
        /// </summary>
        public string m_Maske
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        /// <summary>
        /// Property o_Maske
        /// </summary>
        public object o_Maske
        {
            set { _SetI(3, value); }
        }
        /// <summary>
        /// Property x_Maske
        /// </summary>
        public string x_Maske
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        /// <summary>
        /// Property m_ToAdd
        /// </summary>
        public double m_ToAdd
        {
            get { return (double)_GetI(4); }
            // ToAdd is N:10:2 like BisPreis.
            set { _SetI(4, value); }
        }
        /// <summary>
        /// Property o_ToAdd
        /// </summary>
        public object o_ToAdd
        {
            set { _SetI(4, value); }
        }
        /// <summary>
        /// Property x_ToAdd
        /// </summary>
        public double x_ToAdd
        {
            get { return (double)_xGetI(4); }
            set { _xSetI(4, value); }
        }

        // IRundungsTabelle - Functions -----
        // ----------------------------------
        // --------------------------------------------------------------------------------------------------------------
        public IRundungsTabelle CreateNewInstance()
        {
            // The new record comes from the wrapped one's CreateRecord, so it belongs to the same
            // table.
            return new CRundungsTabelle(m_rec.CreateRecord());
        }
        // --------------------------------------------------------------------------------------------------------------
        public void Init()
        {
            // The field count is read once, so the loop bound stays fixed while the fields are
            // cleared.
            int nCount = this.FieldCount;

            // The loop starts at 1 and so leaves recId unchanged. Every field, numeric ones
            // included, is set to an empty string, and how a numeric field takes that is up to the
            // record layer.
            for (int i = 1; i <= nCount; ++i)
                _SetI(i, "");
        }
    }
}
