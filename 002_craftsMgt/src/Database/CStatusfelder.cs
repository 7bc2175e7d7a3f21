using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Class CStatusfelder.
    /// </summary>
    /// <remarks>
    /// REC_FIELDS:
    ///   recId::I:12;KdNr:C:15:0;PrjNr:C:8:0;StatId:C:10:0;ArtLkz:C:2:0;ArtNr:C:18:0;StWertI:I:12;StWertD:N:12:3;StText:C:50;
    ///   BelArt:C:2:0;BelNr:C:8:0;StDateTime:C:20:0
    /// </remarks>
    // ------------------------------------------------------------------------------------------------------------------
    public class CStatusfelder : IStatusfelder, IsaRecord
    {
        // Fields
        protected IsaRecord m_rec = null;

        // --------------------------------------------------------------------------------------------------------------
        public CStatusfelder(IsaRecord rec)
        {
            // All members forward to this wrapped record; a null record only fails once a member
            // is used.
            m_rec = rec;
        }

        /// Basisfunktionen --------------------------
        // ----------------------------------------------------------------------------------
        /// <summary>
        /// Method CStatusfelder._GetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        protected Object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Method CStatusfelder._xGetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        protected Object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// Method CStatusfelder._SetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        protected void _SetI(int nFieldIndex, Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// Method CStatusfelder._xSetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        protected void _xSetI(int nFieldIndex, Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        // IsaRecord - Functions ---------------------
        /// <summary>
        /// Property CStatusfelder.FieldCount
        /// </summary>
        public int FieldCount
        {
            get { return m_rec.FieldCount; }
        }
        /// <summary>
        /// Property CStatusfelder.KeyCount
        /// </summary>
        public int KeyCount
        {
            get { return m_rec.KeyCount; }
        }
        /// <summary>
        /// Property CStatusfelder.CurrentKey
        /// </summary>
        public int CurrentKey
        {
            get { return m_rec.CurrentKey; }
            // Changes the active key for all later navigation and searches on the shared record.
            set { m_rec.CurrentKey = value; }
        }
        /// <summary>
        /// Property CStatusfelder.Recno
        /// </summary>
        public int Recno
        {
            get { return m_rec.Recno; }
        }
        /// <summary>
        /// Property CStatusfelder.BufferAddr
        /// </summary>
        public int BufferAddr
        {
            get { return m_rec.BufferAddr; }
        }
        /// <summary>
        /// Property CStatusfelder.DbHandle
        /// </summary>
        public int DbHandle
        {
            get { return m_rec.DbHandle; }
        }
        /// <summary>
        /// Method CStatusfelder.FieldIndex
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <returns></returns>
        public int FieldIndex(string bsName)
        {
            return m_rec.FieldIndex(bsName);
        }
        /// <summary>
        /// Method CStatusfelder.FieldName
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public string FieldName(int nIndex)
        {
            return m_rec.FieldName(nIndex);
        }
        /// <summary>
        /// Method CStatusfelder.FieldType
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public int FieldType(int nIndex)
        {
            return m_rec.FieldType(nIndex);
        }
        /// <summary>
        /// Method CStatusfelder.FieldLen
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public int FieldLen(int nIndex)
        {
            return m_rec.FieldLen(nIndex);
        }
        /// <summary>
        /// Method CStatusfelder.FieldDec
        /// </summary>
        /// <param name="nIndex">nIndex</param>
        /// <returns></returns>
        public int FieldDec(int nIndex)
        {
            return m_rec.FieldDec(nIndex);
        }
        /// <summary>
        /// Method CStatusfelder.Get
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <returns></returns>
        public Object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }
        /// <summary>
        /// Method CStatusfelder.Set
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <param name="pValue">pValue</param>
        public void Set(string bsName, ref Object pValue)
        {
            // Copies into a local first, so anything the record writes back is not returned
            // through the caller's ref argument.
            Object value = pValue;
            m_rec.Set(bsName, ref value);
        }
        /// <summary>
        /// Method CStatusfelder.xGet
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <returns></returns>
        public Object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }
        /// <summary>
        /// Method CStatusfelder.xSet
        /// </summary>
        /// <param name="bsName">bsName</param>
        /// <param name="pValue">pValue</param>
        public void xSet(string bsName, ref Object pValue)
        {
            // The same local copy as in Set.
            Object value = pValue;
            m_rec.xSet(bsName, ref value);
        }
        /// <summary>
        /// Method CStatusfelder.GoTop
        /// </summary>
        public void GoTop()
        {
            m_rec.GoTop();
        }
        /// <summary>
        /// Method CStatusfelder.GoBottom
        /// </summary>
        public void GoBottom()
        {
            m_rec.GoBottom();
        }
        /// <summary>
        /// Method CStatusfelder.GoNext
        /// </summary>
        public void GoNext()
        {
            m_rec.GoNext();
        }
        /// <summary>
        /// Method CStatusfelder.GoPrev
        /// </summary>
        public void GoPrev()
        {
            m_rec.GoPrev();
        }
        /// <summary>
        /// Method CStatusfelder.Refresh
        /// </summary>
        public void Refresh()
        {
            m_rec.Refresh();
        }
        /// <summary>
        /// Method CStatusfelder.Update
        /// </summary>
        public void Update()
        {
            m_rec.Update();
        }
        /// <summary>
        /// Method CStatusfelder.Insert
        /// </summary>
        public void Insert()
        {
            m_rec.Insert();
        }
        /// <summary>
        /// Method CStatusfelder.Delete
        /// </summary>
        public void Delete()
        {
            m_rec.Delete();
        }
        /// <summary>
        /// Method CStatusfelder.FindFirst
        /// </summary>
        /// <param name="bsSearch">bsSearch</param>
        /// <param name="nLen">nLen</param>
        /// <returns></returns>
        public bool FindFirst(string bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }
        /// <summary>
        /// Method CStatusfelder.FindLast
        /// </summary>
        /// <param name="bsSearch">bsSearch</param>
        /// <param name="nLen">nLen</param>
        /// <returns></returns>
        public bool FindLast(string bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }
        /// <summary>
        /// Method CStatusfelder.SeekTo
        /// </summary>
        /// <param name="lRecno">lRecno</param>
        /// <returns></returns>
        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }
        /// <summary>
        /// Method CStatusfelder.FindAndSave
        /// </summary>
        /// <param name="bsSearch">bsSearch</param>
        /// <param name="nLen">nLen</param>
        /// <returns></returns>
        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }
        /// <summary>
        /// Method CStatusfelder.GetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        public Object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }
        /// <summary>
        /// Method CStatusfelder.SetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        public void SetI(int nFieldIndex, ref Object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// Method CStatusfelder.xGetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <returns></returns>
        public Object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }
        /// <summary>
        /// Method CStatusfelder.xSetI
        /// </summary>
        /// <param name="nFieldIndex">nFieldIndex</param>
        /// <param name="pValue">pValue</param>
        public void xSetI(int nFieldIndex, ref Object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// Property CStatusfelder.TableName
        /// </summary>
        public string TableName
        {
            get { return m_rec.TableName; }
            // Assignments are ignored, so the table name is always the wrapped record's.
            set { }
        }
        /// <summary>
        /// Method CStatusfelder.CopyBufferFrom
        /// </summary>
        /// <param name="pSourceRecord">pSourceRecord</param>
        /// <returns></returns>
        public bool CopyBufferFrom(Object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }
        /// <summary>
        /// Method CStatusfelder.CreateRecord
        /// </summary>
        /// <returns></returns>
        public IsaRecord CreateRecord()
        {
            // Returns a typed wrapper, not the raw inner record.
            return CreateNewInstance();
        }
        /// <summary>
        /// Method CStatusfelder.GenExportHeader
        /// </summary>
        /// <param name="lTrenner">lTrenner</param>
        /// <returns></returns>
        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }
        /// <summary>
        /// Method CStatusfelder.GenExportLine
        /// </summary>
        /// <param name="lTrenner">lTrenner</param>
        /// <param name="bHochkomma">bHochkomma</param>
        /// <returns></returns>
        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }
        /// <summary>
        /// Method CStatusfelder.ScanImportLine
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
        /// Property CStatusfelder.innerRecord
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        /// <summary>
        /// Method CStatusfelder.GetKeyExpression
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
        /// Property m_KdNr
        /// </summary>
        public string m_KdNr
        {
            // Field indexes 1 to 11 follow the REC_FIELDS list after recId at 0. The string casts
            // throw if the record returns a different type.
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Property o_KdNr
        /// </summary>
        public object o_KdNr
        {
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Property x_KdNr
        /// </summary>
        public string x_KdNr
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        /// <summary>
        /// Property m_PrjNr
        /// </summary>
        public string m_PrjNr
        {
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }
        /// <summary>
        /// Property o_PrjNr
        /// </summary>
        public object o_PrjNr
        {
            set { _SetI(2, value); }
        }
        /// <summary>
        /// Property x_PrjNr
        /// </summary>
        public string x_PrjNr
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        /// <summary>
        /// Property m_StatId
        /// </summary>
        public string m_StatId
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        /// <summary>
        /// Property o_StatId
        /// </summary>
        public object o_StatId
        {
            set { _SetI(3, value); }
        }
        /// <summary>
        /// Property x_StatId
        /// </summary>
        public string x_StatId
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        /// <summary>
        /// Property m_ArtLkz
        /// </summary>
        public string m_ArtLkz
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        /// <summary>
        /// Property o_ArtLkz
        /// </summary>
        public object o_ArtLkz
        {
            set { _SetI(4, value); }
        }
        /// <summary>
        /// Property x_ArtLkz
        /// </summary>
        public string x_ArtLkz
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
        /// <summary>
        /// Property m_ArtNr
        /// </summary>
        public string m_ArtNr
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        /// <summary>
        /// Property o_ArtNr
        /// </summary>
        public object o_ArtNr
        {
            set { _SetI(5, value); }
        }
        /// <summary>
        /// Property x_ArtNr
        /// </summary>
        public string x_ArtNr
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }
        /// <summary>
        /// Property m_StWertI
        /// </summary>
        public int m_StWertI
        {
            // StWertI is an I:12 field and is unboxed straight to int, so a stored value of any
            // other runtime type makes the cast throw InvalidCastException.
            get { return (int)_GetI(6); }
            set { _SetI(6, value); }
        }
        /// <summary>
        /// Property o_StWertI
        /// </summary>
        public object o_StWertI
        {
            set { _SetI(6, value); }
        }
        /// <summary>
        /// Property x_StWertI
        /// </summary>
        public int x_StWertI
        {
            get { return (int)_xGetI(6); }
            set { _xSetI(6, value); }
        }
        /// <summary>
        /// Property m_StWertD
        /// </summary>
        public double m_StWertD
        {
            // StWertD is N:12:3; the unboxing cast needs a boxed double.
            get { return (double)_GetI(7); }
            set { _SetI(7, value); }
        }
        /// <summary>
        /// Property o_StWertD
        /// </summary>
        public object o_StWertD
        {
            set { _SetI(7, value); }
        }
        /// <summary>
        /// Property x_StWertD
        /// </summary>
        public double x_StWertD
        {
            get { return (double)_xGetI(7); }
            set { _xSetI(7, value); }
        }
        /// <summary>
        /// Property m_StText
        /// </summary>
        public string m_StText
        {
            // StText is the widest field here at 50.
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        /// <summary>
        /// Property o_StText
        /// </summary>
        public object o_StText
        {
            set { _SetI(8, value); }
        }
        /// <summary>
        /// Property x_StText
        /// </summary>
        public string x_StText
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        /// <summary>
        /// Property m_BelArt
        /// </summary>
        public string m_BelArt
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }
        /// <summary>
        /// Property o_BelArt
        /// </summary>
        public object o_BelArt
        {
            set { _SetI(9, value); }
        }
        /// <summary>
        /// Property x_BelArt
        /// </summary>
        public string x_BelArt
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }
        /// <summary>
        /// Property m_BelNr
        /// </summary>
        public string m_BelNr
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }
        /// <summary>
        /// Property o_BelNr
        /// </summary>
        public object o_BelNr
        {
            set { _SetI(10, value); }
        }
        /// <summary>
        /// Property x_BelNr
        /// </summary>
        public string x_BelNr
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }
        /// <summary>
        /// Property m_StDateTime
        /// </summary>
        public string m_StDateTime
        {
            // The date and time are kept as text in a C:20 field and are not parsed here.
            get { return (string)_GetI(11); }
            set { _SetI(11, value); }
        }
        /// <summary>
        /// Property o_StDateTime
        /// </summary>
        public object o_StDateTime
        {
            set { _SetI(11, value); }
        }
        /// <summary>
        /// Property x_StDateTime
        /// </summary>
        public string x_StDateTime
        {
            get { return (string)_xGetI(11); }
            set { _xSetI(11, value); }
        }

        // IStatusfelder - Functions -----
        // ----------------------------------
        // --------------------------------------------------------------------------------------------------------------
        public IStatusfelder CreateNewInstance()
        {
            // The new record is created by the wrapped record, so it belongs to the same table.
            return new CStatusfelder(m_rec.CreateRecord());
        }
        // --------------------------------------------------------------------------------------------------------------
        public void Init()
        {
            // The field count is read once, before the loop starts.
            int nCount = this.FieldCount;

            // Starts at 1, so recId keeps its value. The integer and numeric fields are also set
            // to an empty string, and how they take it is up to the record layer.
            for (int i = 1; i <= nCount; ++i)
                _SetI(i, "");
        }
    }
}
