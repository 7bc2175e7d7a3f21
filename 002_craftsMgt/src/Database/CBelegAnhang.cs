/*
 * Wraps an IsaRecord from saRecordLib, handed in at construction, and exposes it both as the
 * IsaRecord interface and as typed per-field properties. The IsaRecord members forward to the
 * wrapped record, apart from TableName's setter and CreateRecord. Navigation (GoTop, GoNext,
 * FindFirst, SeekTo) therefore moves the same cursor the typed properties read from and Update or
 * Insert write. The field properties go through the four protected helpers, reaching fields by
 * index 1 to 14 in the same order as the CBelegAnhang_Csv columns after RecId. CreateNewInstance
 * and CreateRecord produce a fresh wrapper around a new record obtained from the wrapped one, and
 * Init blanks every field by index.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    public class CBelegAnhang : IBelegAnhang, IsaRecord
    {
        //
        // --- [IsaRecordBase] ---
        //

        protected IsaRecord m_rec;

        public CBelegAnhang(IsaRecord rec)
        {
            // No null check: a null rec is accepted here and only fails, with a
            // NullReferenceException, on the first member that touches m_rec.
            m_rec = rec;
        }

        protected Object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// The x-prefixed helpers call xGetI and xSetI instead of GetI and SetI on the same index;
        /// the x_ properties use them, the m_ and o_ properties the plain pair.
        /// </summary>
        protected Object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// pValue is this method's own parameter, so passing it by ref lets SetI change only this
        /// local copy; anything SetI writes back never reaches the property setter that called it.
        /// </summary>
        protected void _SetI(int nFieldIndex, Object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, Object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }


        //
        // --- [IsaRecord] ---
        //

        public int FieldCount
        {
            get { return m_rec.FieldCount; }
        }


        public int KeyCount
        {
            get { return m_rec.KeyCount; }
        }


        public int CurrentKey
        {
            set { m_rec.CurrentKey = value; }
            get { return m_rec.CurrentKey; }
        }


        public int Recno
        {
            get { return m_rec.Recno; }
        }


        public int BufferAddr
        {
            get { return m_rec.BufferAddr; }
        }

        public int DbHandle
        {
            get { return m_rec.DbHandle; }
        }


        public int FieldIndex(String bsName)
        {
            return m_rec.FieldIndex(bsName);
        }


        public String FieldName(int nIndex)
        {
            return m_rec.FieldName(nIndex);
        }


        public int FieldType(int nIndex)
        {
            return m_rec.FieldType(nIndex);
        }


        public int FieldLen(int nIndex)
        {
            return m_rec.FieldLen(nIndex);
        }


        public int FieldDec(int nIndex)
        {
            return m_rec.FieldDec(nIndex);
        }


        public Object Get(String bsName)
        {
            return m_rec.Get(bsName);
        }


        /// <summary>
        /// Copies pValue into a local before the call, so a write by m_rec.Set to its ref argument
        /// leaves the caller's variable unchanged. SetI and xSetI further down pass the caller's
        /// ref straight through instead, so there a write-back reaches the caller.
        /// </summary>
        public void Set(String bsName, ref Object pValue)
        {
            Object value = pValue;
            m_rec.Set(bsName, ref value);
        }


        public Object xGet(String bsName)
        {
            return m_rec.xGet(bsName);
        }


        public void xSet(String bsName, ref Object pValue)
        {
            Object value = pValue;
            m_rec.xSet(bsName, ref value);
        }


        public void GoTop()
        {
            m_rec.GoTop();
        }


        public void GoBottom()
        {
            m_rec.GoBottom();
        }


        public void GoNext()
        {
            m_rec.GoNext();
        }


        public void GoPrev()
        {
            m_rec.GoPrev();
        }


        public void Refresh()
        {
            m_rec.Refresh();
        }


        public void Update()
        {
            m_rec.Update();
        }


        public void Insert()
        {
            m_rec.Insert();
        }


        public void Delete()
        {
            m_rec.Delete();
        }


        public bool FindFirst(String bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }


        public bool FindLast(String bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }


        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }


        public bool FindAndSave(String bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }


        public Object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }


        public void SetI(int nFieldIndex, ref Object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }


        public Object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }


        public void xSetI(int nFieldIndex, ref Object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }


        public String TableName
        {
            // Assignments to TableName have no effect; the getter always reports the wrapped
            // record's name.
            set { }
            get { return m_rec.TableName; }
        }


        public bool CopyBufferFrom(Object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }


        /// <summary>
        /// Returns a new CBelegAnhang rather than a bare record, so code that creates records
        /// through the IsaRecord interface still gets the typed wrapper around
        /// m_rec.CreateRecord().
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }


        public String GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }


        public String GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }


        public bool ScanImportLine(String bsLine, String bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }


        /// <summary>
        /// Calls made on this inner record and on the wrapper act on the same record and cursor.
        /// </summary>
        public IsaRecord innerRecord
        {
            get { return m_rec; }
        }


        public String GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }


        //
        // --- [public attributes] ---
        //

        // [PrjNr]
        public String m_PrjNr
        {
            // The String cast passes a null through as null, but an object of another type throws
            // InvalidCastException.
            get { return (String)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Setter-only and typed Object, so a value of any type can be handed to SetI for index 1
        /// without the string typing of m_PrjNr.
        /// </summary>
        public Object o_PrjNr
        {
            set { _SetI(1, value); }
        }
        public String x_PrjNr
        {
            get { return (String)_xGetI(1); }
            set { _xSetI(1, value); }
        }


        // [BelArt]
        public String m_BelArt
        {
            get { return (String)_GetI(2); }
            set { _SetI(2, value); }
        }
        public Object o_BelArt
        {
            set { _SetI(2, value); }
        }
        public String x_BelArt
        {
            get { return (String)_xGetI(2); }
            set { _xSetI(2, value); }
        }


        // [BelNr]
        public String m_BelNr
        {
            get { return (String)_GetI(3); }
            set { _SetI(3, value); }
        }
        public Object o_BelNr
        {
            set { _SetI(3, value); }
        }
        public String x_BelNr
        {
            get { return (String)_xGetI(3); }
            set { _xSetI(3, value); }
        }


        // [LfdNr]
        public int m_LfdNr
        {
            // Unboxing to int needs the boxed value to be exactly an int: a null from GetI throws
            // NullReferenceException and a boxed long or string throws InvalidCastException. The
            // same holds for every int and bool getter below.
            get { return (int)_GetI(4); }
            set { _SetI(4, value); }
        }
        public Object o_LfdNr
        {
            set { _SetI(4, value); }
        }
        public int x_LfdNr
        {
            get { return (int)_xGetI(4); }
            set { _xSetI(4, value); }
        }


        // [DocType]
        public int m_DocType
        {
            get { return (int)_GetI(5); }
            set { _SetI(5, value); }
        }
        public Object o_DocType
        {
            set { _SetI(5, value); }
        }
        public int x_DocType
        {
            get { return (int)_xGetI(5); }
            set { _xSetI(5, value); }
        }


        // [ContType]
        public int m_ContType
        {
            get { return (int)_GetI(6); }
            set { _SetI(6, value); }
        }
        public Object o_ContType
        {
            set { _SetI(6, value); }
        }
        public int x_ContType
        {
            get { return (int)_xGetI(6); }
            set { _xSetI(6, value); }
        }


        // [Prozessed]
        public bool m_Prozessed
        {
            get { return (bool)_GetI(7); }
            set { _SetI(7, value); }
        }
        public Object o_Prozessed
        {
            set { _SetI(7, value); }
        }
        public bool x_Prozessed
        {
            get { return (bool)_xGetI(7); }
            set { _xSetI(7, value); }
        }


        // [Stamp]
        public String m_Stamp
        {
            get { return (String)_GetI(8); }
            set { _SetI(8, value); }
        }
        public Object o_Stamp
        {
            set { _SetI(8, value); }
        }
        public String x_Stamp
        {
            get { return (String)_xGetI(8); }
            set { _xSetI(8, value); }
        }


        // [OrgName]
        public String m_OrgName
        {
            get { return (String)_GetI(9); }
            set { _SetI(9, value); }
        }
        public Object o_OrgName
        {
            set { _SetI(9, value); }
        }
        public String x_OrgName
        {
            get { return (String)_xGetI(9); }
            set { _xSetI(9, value); }
        }


        // [Extension]
        public String m_Extension
        {
            get { return (String)_GetI(10); }
            set { _SetI(10, value); }
        }
        public Object o_Extension
        {
            set { _SetI(10, value); }
        }
        public String x_Extension
        {
            get { return (String)_xGetI(10); }
            set { _xSetI(10, value); }
        }


        // [Comment]
        public String m_Comment
        {
            get { return (String)_GetI(11); }
            set { _SetI(11, value); }
        }
        public Object o_Comment
        {
            set { _SetI(11, value); }
        }
        public String x_Comment
        {
            get { return (String)_xGetI(11); }
            set { _xSetI(11, value); }
        }


        // [DatumFile]
        public String m_DatumFile
        {
            get { return (String)_GetI(12); }
            set { _SetI(12, value); }
        }
        public Object o_DatumFile
        {
            set { _SetI(12, value); }
        }
        public String x_DatumFile
        {
            get { return (String)_xGetI(12); }
            set { _xSetI(12, value); }
        }


        // [DatumScan]
        public String m_DatumScan
        {
            get { return (String)_GetI(13); }
            set { _SetI(13, value); }
        }
        public Object o_DatumScan
        {
            set { _SetI(13, value); }
        }
        public String x_DatumScan
        {
            get { return (String)_xGetI(13); }
            set { _xSetI(13, value); }
        }


        // [Attachment]
        public bool m_Attachment
        {
            // Index 14 is the highest index any property of this class reads or writes.
            get { return (bool)_GetI(14); }
            set { _SetI(14, value); }
        }
        public Object o_Attachment
        {
            set { _SetI(14, value); }
        }
        public bool x_Attachment
        {
            get { return (bool)_xGetI(14); }
            set { _xSetI(14, value); }
        }






        public IBelegAnhang CreateNewInstance()
        {
            // Builds the new wrapper around whatever m_rec.CreateRecord() returns; this wrapper
            // keeps its own record.
            CBelegAnhang newInstance = new CBelegAnhang(m_rec.CreateRecord());
            return newInstance;
        }

        public void Init()
        {
            // FieldCount is read once from the wrapped record, and the loop runs from 1 through
            // FieldCount inclusive, never writing index 0. With FieldCount 14 it makes 14 calls,
            // for indices 1 to 14. Every field, including those the properties treat as int or
            // bool, is handed an empty string, and what that becomes is left to SetI.
            int maxField = this.FieldCount;
            for (int fieldNo = 1; fieldNo <= maxField; fieldNo++)
                _SetI(fieldNo, "");
        }
    }	// CBelegAnhang
}
