/*
 * Wraps an IsaRecord from saRecordLib, passed to the constructor, and offers it both as the
 * IsaRecord interface and as typed properties over its fields 1 to 17. The IsaRecord members
 * forward to the wrapped record, apart from TableName's setter and CreateRecord. Moving the cursor
 * with GoTop, GoNext, FindFirst or SeekTo therefore changes what the typed getters return and what
 * Update, Insert or Delete act on. Properties come in threes per field: m_ reads and writes
 * through GetI and SetI, x_ through xGetI and xSetI, and a setter-only o_ takes an untyped Object.
 * CreateNewInstance builds a sibling wrapper on a new record, and Init blanks every field by
 * index.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    public class CBelegArchiv : IBelegArchiv, IsaRecord
    {
        //
        // --- [IsaRecordBase] ---
        //

        protected IsaRecord m_rec;

        public CBelegArchiv(IsaRecord rec)
        {
            m_rec = rec;
        }

        protected Object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        protected Object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// pValue is already this method's own copy, so any value SetI writes back through the ref
        /// is dropped here and never reaches the calling property setter.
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
            // FieldCount comes from the wrapped record, not from this class's seventeen typed
            // fields; Init uses it as its loop bound.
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
        /// Set and xSet copy pValue into a local first, so a write to the ref argument by m_rec
        /// stays local and the caller's variable keeps its value. SetI and xSetI below pass the
        /// caller's ref on directly, so there a write-back does reach the caller.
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


        /// <summary>
        /// Forwards the caller's ref unchanged, in contrast to the protected _SetI used by the
        /// typed properties.
        /// </summary>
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
            // The setter discards its value; TableName always reports the name held by the wrapped
            // record.
            set { }
            get { return m_rec.TableName; }
        }


        public bool CopyBufferFrom(Object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }


        /// <summary>
        /// Returns a typed CBelegArchiv instead of the inner record's own result, so records
        /// created through the IsaRecord interface come back already wrapped.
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
            // The String cast passes null through as null, but a field value of any other type
            // throws InvalidCastException.
            get { return (String)_GetI(1); }
            set { _SetI(1, value); }
        }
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


        // [Type]
        public int m_Type
        {
            // m_Type and m_BlobId unbox GetI's result to int, which throws NullReferenceException
            // on null and InvalidCastException when the boxed value has any other type, even a
            // numeric one such as long or short.
            get { return (int)_GetI(5); }
            set { _SetI(5, value); }
        }
        public Object o_Type
        {
            set { _SetI(5, value); }
        }
        public int x_Type
        {
            get { return (int)_xGetI(5); }
            set { _xSetI(5, value); }
        }


        // [BlobId]
        public int m_BlobId
        {
            get { return (int)_GetI(6); }
            set { _SetI(6, value); }
        }
        public Object o_BlobId
        {
            set { _SetI(6, value); }
        }
        public int x_BlobId
        {
            get { return (int)_xGetI(6); }
            set { _xSetI(6, value); }
        }


        // [Manuell]
        public bool m_Manuell
        {
            // The same unboxing rule holds for bool: only a boxed bool is accepted.
            get { return (bool)_GetI(7); }
            set { _SetI(7, value); }
        }
        public Object o_Manuell
        {
            set { _SetI(7, value); }
        }
        public bool x_Manuell
        {
            get { return (bool)_xGetI(7); }
            set { _xSetI(7, value); }
        }


        // [Datum]
        public String m_Datum
        {
            // Datum, Uhrzeit and BelDatum are exposed as String, so this class does no date or
            // time conversion; whatever GetI returns for indices 8 to 10 is cast as is.
            get { return (String)_GetI(8); }
            set { _SetI(8, value); }
        }
        public Object o_Datum
        {
            set { _SetI(8, value); }
        }
        public String x_Datum
        {
            get { return (String)_xGetI(8); }
            set { _xSetI(8, value); }
        }


        // [Uhrzeit]
        public String m_Uhrzeit
        {
            get { return (String)_GetI(9); }
            set { _SetI(9, value); }
        }
        public Object o_Uhrzeit
        {
            set { _SetI(9, value); }
        }
        public String x_Uhrzeit
        {
            get { return (String)_xGetI(9); }
            set { _xSetI(9, value); }
        }


        // [BelDatum]
        public String m_BelDatum
        {
            get { return (String)_GetI(10); }
            set { _SetI(10, value); }
        }
        public Object o_BelDatum
        {
            set { _SetI(10, value); }
        }
        public String x_BelDatum
        {
            get { return (String)_xGetI(10); }
            set { _xSetI(10, value); }
        }


        // [Netto]
        public double m_Netto
        {
            // Netto unboxes to double, so the field object must be exactly a boxed double; a boxed
            // decimal, float or int throws InvalidCastException.
            get { return (double)_GetI(11); }
            set { _SetI(11, value); }
        }
        public Object o_Netto
        {
            set { _SetI(11, value); }
        }
        public double x_Netto
        {
            get { return (double)_xGetI(11); }
            set { _xSetI(11, value); }
        }


        // [BshLogin]
        public String m_DorravelLogin
        {
            get { return (String)_GetI(12); }
            set { _SetI(12, value); }
        }
        public Object o_DorravelLogin
        {
            set { _SetI(12, value); }
        }
        public String x_DorravelLogin
        {
            get { return (String)_xGetI(12); }
            set { _xSetI(12, value); }
        }


        // [WinLogin]
        public String m_WinLogin
        {
            get { return (String)_GetI(13); }
            set { _SetI(13, value); }
        }
        public Object o_WinLogin
        {
            set { _SetI(13, value); }
        }
        public String x_WinLogin
        {
            get { return (String)_xGetI(13); }
            set { _xSetI(13, value); }
        }


        // [Station]
        public String m_Station
        {
            get { return (String)_GetI(14); }
            set { _SetI(14, value); }
        }
        public Object o_Station
        {
            set { _SetI(14, value); }
        }
        public String x_Station
        {
            get { return (String)_xGetI(14); }
            set { _xSetI(14, value); }
        }


        // [FileName]
        public String m_FileName
        {
            get { return (String)_GetI(15); }
            set { _SetI(15, value); }
        }
        public Object o_FileName
        {
            set { _SetI(15, value); }
        }
        public String x_FileName
        {
            get { return (String)_xGetI(15); }
            set { _xSetI(15, value); }
        }


        // [Bemerkung]
        public String m_Bemerkung
        {
            get { return (String)_GetI(16); }
            set { _SetI(16, value); }
        }
        public Object o_Bemerkung
        {
            set { _SetI(16, value); }
        }
        public String x_Bemerkung
        {
            get { return (String)_xGetI(16); }
            set { _xSetI(16, value); }
        }


        // [FileStamp]
        public String m_FileStamp
        {
            // FileStamp, index 17, is the highest index any property here uses.
            get { return (String)_GetI(17); }
            set { _SetI(17, value); }
        }
        public Object o_FileStamp
        {
            set { _SetI(17, value); }
        }
        public String x_FileStamp
        {
            get { return (String)_xGetI(17); }
            set { _xSetI(17, value); }
        }






        public IBelegArchiv CreateNewInstance()
        {
            // Wraps the record returned by m_rec.CreateRecord(); this wrapper keeps its own record
            // and cursor.
            CBelegArchiv newInstance = new CBelegArchiv(m_rec.CreateRecord());
            return newInstance;
        }

        public void Init()
        {
            // Loops from 1 through FieldCount inclusive, so index 0 is never written and the bound
            // is whatever the wrapped record reports. With FieldCount 17 it calls _SetI 17 times,
            // for indices 1 to 17. Each field, including those the properties read as int, bool or
            // double, receives an empty string, and any conversion of that is up to SetI.
            int maxField = this.FieldCount;
            for (int fieldNo = 1; fieldNo <= maxField; fieldNo++)
                _SetI(fieldNo, "");
        }
    }	// CBelegArchiv
}
