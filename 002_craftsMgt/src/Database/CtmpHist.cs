/*
 * Wraps an IsaRecord from saRecordLib and passes its IsaRecord members through to it, so the
 * wrapper can be used wherever the record interface is expected. It also adds typed properties for
 * fields 1 to 15 of the wrapped record. Each field comes in three forms: an m_ getter/setter
 * through GetI/SetI that casts to string or double, a write-only o_ setter that hands any object
 * over, and an x_ pair through xGetI/xSetI. Position, search state and buffer live only in the
 * wrapped record, so every typed property acts on the row that record is currently on.
 * CreateNewInstance builds a fresh wrapped record, and Init blanks one.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// Holds no state of its own besides m_rec, so two wrappers built on the same record read and
	/// change the same field values.
	/// </summary>
	public class CtmpHist : ItmpHist, IsaRecord
    {
        /// <summary>
        /// Assigned only in the constructor and never reassigned in this class. A null rec is not
        /// checked, so the first forwarded call would throw NullReferenceException.
        /// </summary>
        protected IsaRecord m_rec;
        public CtmpHist(IsaRecord rec)
        {
            m_rec = rec;
        }

        #region virtual records

        /// <summary>
        /// The four protected helpers below are what the typed properties call; the property
        /// indexes start at 1.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// Takes pValue by value and passes its own parameter by ref, so a setter can hand over a
        /// literal or a freshly boxed double. Anything the record writes back into the ref argument
        /// stays inside this helper and never reaches the caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        #endregion

        #region IsaRecord Members

        public int FieldCount
        {
            get
            {
                return m_rec.FieldCount;
            }
        }

        public int KeyCount
        {
            get
            {
                return m_rec.KeyCount;
            }
        }

        /// <summary>
        /// The setter changes state on the wrapped record, so the change is visible to every other
        /// holder of the same m_rec.
        /// </summary>
        public int CurrentKey
        {
            get
            {
                return m_rec.CurrentKey;
            }
            set
            {
                m_rec.CurrentKey = value;
            }
        }

        public int Recno
        {
            get
            {
                return m_rec.Recno;
            }
        }

        public int BufferAddr
        {
            get
            {
                return m_rec.BufferAddr;
            }
        }

        public int DbHandle
        {
            get
            {
                return m_rec.DbHandle;
            }
        }

        public int FieldIndex(string bsName)
        {
            return m_rec.FieldIndex(bsName);
        }

        public string FieldName(int nIndex)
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

        public object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }

        /// <summary>
        /// pValue is copied into a local before the ref call, so a value the wrapped record writes
        /// back is dropped and the caller's variable keeps what it held. SetI and xSetI further
        /// down pass the caller's reference straight through instead.
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            // Same local copy as in Set: write-backs through the ref argument do not reach the
            // caller.
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// GoTop, GoBottom, GoNext and GoPrev move the wrapped record's position, and the typed
        /// m_/o_/x_ properties then work on the row it lands on.
        /// </summary>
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

        public bool FindFirst(string bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }

        public bool FindLast(string bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }

        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }

        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set, the caller's ref is handed on unchanged, so a value the record assigns to
        /// pValue is seen by the caller.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        public void xSetI(int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// The name is always read from the wrapped record; the setter body is empty, so an
        /// assignment through this wrapper has no effect.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new CtmpHist around a fresh record rather than the bare record, so a caller
        /// working through IsaRecord still receives the typed wrapper.
        /// </summary>
        public IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }

        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        /// <summary>
        /// Gives direct access to the wrapped record; calls on it bypass this wrapper but act on
        /// the same position and buffer.
        /// </summary>
        public IsaRecord innerRecord
        {
            get { return m_rec; }
        }

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }
        #endregion


        #region Implementation of ItmpHist
        /// <summary>
        /// Field 1. The getter casts the returned object, so any non-string value throws
        /// InvalidCastException, while null passes through as null. All typed properties below
        /// follow this pattern, each with its own fixed index.
        /// </summary>
        public string m_KdNr
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Write-only and typed as object: the value goes to SetI with no cast here, so how a
        /// non-string value is handled depends on the wrapped record.
        /// </summary>
        public object o_KdNr
        {
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Same field 1, read and written through the record's x-prefixed accessors instead of
        /// GetI/SetI.
        /// </summary>
        public string x_KdNr
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        public string m_Jahr
        {
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_Jahr
        {
            set { _SetI(2, value); }
        }
        public string x_Jahr
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        public string m_Monat
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_Monat
        {
            set { _SetI(3, value); }
        }
        public string x_Monat
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        public string m_Tag
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_Tag
        {
            set { _SetI(4, value); }
        }
        public string x_Tag
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
        public string m_BelArt
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_BelArt
        {
            set { _SetI(5, value); }
        }
        public string x_BelArt
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }
        public string m_BelNr
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_BelNr
        {
            set { _SetI(6, value); }
        }
        public string x_BelNr
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }
        /// <summary>
        /// Field 7 is numeric. The getter's cast unboxes, so it throws InvalidCastException unless
        /// the record returns a boxed double (a boxed int or decimal fails too), and
        /// NullReferenceException on null. The setter boxes the value explicitly before calling
        /// _SetI.
        /// </summary>
        public double m_AbsMenge
        {
            get { return (double)_GetI(7); }
            set { _SetI(7, (object)value); }
        }
        public object o_AbsMenge
        {
            set { _SetI(7, value); }
        }
        public double x_AbsMenge
        {
            get { return (double)_xGetI(7); }
            set { _xSetI(7, (object)value); }
        }
        public string m_Me
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_Me
        {
            set { _SetI(8, value); }
        }
        public string x_Me
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        public string m_Waehrung
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }
        public object o_Waehrung
        {
            set { _SetI(9, value); }
        }
        public string x_Waehrung
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }
        /// <summary>
        /// Fields 10 to 13 repeat the double pattern of field 7, including the unboxing rules of
        /// their getters.
        /// </summary>
        public double m_EPMat
        {
            get { return (double)_GetI(10); }
            set { _SetI(10, (object)value); }
        }
        public object o_EPMat
        {
            set { _SetI(10, value); }
        }
        public double x_EPMat
        {
            get { return (double)_xGetI(10); }
            set { _xSetI(10, (object)value); }
        }
        public double m_EPMatEuro
        {
            get { return (double)_GetI(11); }
            set { _SetI(11, (object)value); }
        }
        public object o_EPMatEuro
        {
            set { _SetI(11, value); }
        }
        public double x_EPMatEuro
        {
            get { return (double)_xGetI(11); }
            set { _xSetI(11, (object)value); }
        }
        public double m_EPLohn
        {
            get { return (double)_GetI(12); }
            set { _SetI(12, (object)value); }
        }
        public object o_EPLohn
        {
            set { _SetI(12, value); }
        }
        public double x_EPLohn
        {
            get { return (double)_xGetI(12); }
            set { _xSetI(12, (object)value); }
        }
        public double m_EPLohnEuro
        {
            get { return (double)_GetI(13); }
            set { _SetI(13, (object)value); }
        }
        public object o_EPLohnEuro
        {
            set { _SetI(13, value); }
        }
        public double x_EPLohnEuro
        {
            get { return (double)_xGetI(13); }
            set { _xSetI(13, (object)value); }
        }
        /// <summary>
        /// Fields 14 and 15 are strings again; 15 is the highest index with a typed property in
        /// this class.
        /// </summary>
        public string m_ArtNr
        {
            get { return (string)_GetI(14); }
            set { _SetI(14, value); }
        }
        public object o_ArtNr
        {
            set { _SetI(14, value); }
        }
        public string x_ArtNr
        {
            get { return (string)_xGetI(14); }
            set { _xSetI(14, value); }
        }
        public string m_Ktxt1
        {
            get { return (string)_GetI(15); }
            set { _SetI(15, value); }
        }
        public object o_Ktxt1
        {
            set { _SetI(15, value); }
        }
        public string x_Ktxt1
        {
            get { return (string)_xGetI(15); }
            set { _xSetI(15, value); }
        }

        // creates a new instance on a new record
        public ItmpHist CreateNewInstance()
        {
            // The fresh record comes from m_rec.CreateRecord. This wrapper and its m_rec are not
            // modified, and the new wrapper shares no m_rec with it.
            return new CtmpHist(m_rec.CreateRecord());
        }


        // initialize all fields
        public void Init()
        {
            // FieldCount is read once into i, and j then runs from 1 to i inclusive, matching the
            // 1-based indexes of the typed properties. With FieldCount 15, all fifteen fields get
            // an empty string, including the double fields 7 and 10 to 13. Any conversion of that
            // string is up to the wrapped record. With FieldCount 0 the body never runs.
            for (int i = FieldCount, j = 1; j <= i; j++)
            {
                _SetI(j, "");
            }
        }
        #endregion
	}
}
