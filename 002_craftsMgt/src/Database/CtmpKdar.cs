/*
 * Wraps an IsaRecord and hands its IsaRecord members on to it, so the wrapper can replace the bare
 * record wherever the interface is expected. Typed access covers fields 1 to 16 of the wrapped
 * record. For each field there is a casting m_ getter/setter over GetI/SetI, a write-only
 * object-typed o_ setter, and an x_ pair over xGetI/xSetI. Because navigation and buffer belong to
 * the wrapped record, moving it changes what every typed property returns. CreateNewInstance pairs
 * a new record with a new wrapper, and Init fills every field with an empty string.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// The only state is m_rec. Wrappers sharing one record see each other's writes and position
	/// changes.
	/// </summary>
	public class CtmpKdar : ItmpKdar, IsaRecord
    {
        /// <summary>
        /// Set once by the constructor and not reassigned anywhere in this class. No null check is
        /// made, so a null record fails on first use with NullReferenceException.
        /// </summary>
        protected IsaRecord m_rec;
        public CtmpKdar(IsaRecord rec)
        {
            m_rec = rec;
        }

        #region virtual records

        /// <summary>
        /// Index-based helpers used by all typed properties; they add nothing beyond the call to
        /// the wrapped record.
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
        /// pValue is a by-value parameter whose own slot is passed by ref, so property setters can
        /// pass plain values. Any write-back by the record changes only this local slot, never the
        /// caller's variable.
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
        /// Assigning the key changes the wrapped record, and every other holder of m_rec sees the
        /// change.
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
        /// Copies pValue into a local first and passes that by ref. A value the record writes back
        /// is lost, and the caller's variable is left unchanged.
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
            // Same copy as in Set, for the x-prefixed named write.
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// The four Go methods only move m_rec; the typed properties then reflect whatever row it
        /// ends up on.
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
        /// The caller's ref reaches the record directly here, so unlike Set any write-back is
        /// visible to the caller.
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
        /// The getter reads from m_rec, and the empty setter discards whatever is assigned.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Wraps the new record in a CtmpKdar via CreateNewInstance, so callers of the interface
        /// method still get the typed wrapper.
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
        /// Returns the wrapped record for direct use; it shares position and buffer with this
        /// wrapper.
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


        #region Implementation of ItmpKdar
        /// <summary>
        /// Fields 1 to 6 carry the same names and indexes as in CtmpHist. From index 7 on, the
        /// layout differs. String getters throw InvalidCastException on any non-string value and
        /// return null unchanged.
        /// </summary>
        public string m_KdNr
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Object-typed and write-only: the value reaches SetI uncast, and its handling depends on
        /// the wrapped record.
        /// </summary>
        public object o_KdNr
        {
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Field 1 again, this time over the record's xGetI/xSetI pair.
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
        /// Index 7 holds a string here, whereas CtmpHist reads index 7 as a double.
        /// </summary>
        public string m_Lkz
        {
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }
        public object o_Lkz
        {
            set { _SetI(7, value); }
        }
        public string x_Lkz
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }
        public string m_Artnr
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_Artnr
        {
            set { _SetI(8, value); }
        }
        public string x_Artnr
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        /// <summary>
        /// Field 9 is the first numeric field. The getter unboxes, throwing InvalidCastException
        /// unless a boxed double comes back and NullReferenceException on null. The setter boxes
        /// explicitly.
        /// </summary>
        public double m_Menge
        {
            get { return (double)_GetI(9); }
            set { _SetI(9, (object)value); }
        }
        public object o_Menge
        {
            set { _SetI(9, value); }
        }
        public double x_Menge
        {
            get { return (double)_xGetI(9); }
            set { _xSetI(9, (object)value); }
        }
        public string m_Me
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }
        public object o_Me
        {
            set { _SetI(10, value); }
        }
        public string x_Me
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }
        /// <summary>
        /// Fields 11 and 12 are the other two doubles and follow the same unboxing rules.
        /// </summary>
        public double m_EPMat
        {
            get { return (double)_GetI(11); }
            set { _SetI(11, (object)value); }
        }
        public object o_EPMat
        {
            set { _SetI(11, value); }
        }
        public double x_EPMat
        {
            get { return (double)_xGetI(11); }
            set { _xSetI(11, (object)value); }
        }
        public double m_Zeit
        {
            get { return (double)_GetI(12); }
            set { _SetI(12, (object)value); }
        }
        public object o_Zeit
        {
            set { _SetI(12, value); }
        }
        public double x_Zeit
        {
            get { return (double)_xGetI(12); }
            set { _xSetI(12, (object)value); }
        }
        /// <summary>
        /// Fields 13 to 16 are strings; 16 is the highest index with a typed property here.
        /// </summary>
        public string m_Bez1
        {
            get { return (string)_GetI(13); }
            set { _SetI(13, value); }
        }
        public object o_Bez1
        {
            set { _SetI(13, value); }
        }
        public string x_Bez1
        {
            get { return (string)_xGetI(13); }
            set { _xSetI(13, value); }
        }
        public string m_Bez2
        {
            get { return (string)_GetI(14); }
            set { _SetI(14, value); }
        }
        public object o_Bez2
        {
            set { _SetI(14, value); }
        }
        public string x_Bez2
        {
            get { return (string)_xGetI(14); }
            set { _xSetI(14, value); }
        }
        public string m_Merkmal
        {
            get { return (string)_GetI(15); }
            set { _SetI(15, value); }
        }
        public object o_Merkmal
        {
            set { _SetI(15, value); }
        }
        public string x_Merkmal
        {
            get { return (string)_xGetI(15); }
            set { _xSetI(15, value); }
        }
        public string m_Waehrung
        {
            get { return (string)_GetI(16); }
            set { _SetI(16, value); }
        }
        public object o_Waehrung
        {
            set { _SetI(16, value); }
        }
        public string x_Waehrung
        {
            get { return (string)_xGetI(16); }
            set { _xSetI(16, value); }
        }

        // creates a new instance on a new record
        public ItmpKdar CreateNewInstance()
        {
            // Asks m_rec for a fresh record and wraps it. The current wrapper and its record are
            // untouched by this call.
            return new CtmpKdar(m_rec.CreateRecord());
        }


        // initialize all fields
        public void Init()
        {
            // FieldCount is read once, then indexes 1 to FieldCount inclusive are set to an empty
            // string. With FieldCount 16, all sixteen typed fields are blanked, including the
            // numeric fields 9, 11 and 12. With FieldCount 0 nothing is written.
            for (int i = FieldCount, j = 1; j <= i; j++)
            {
                _SetI(j, "");
            }
        }
        #endregion
	}
}
