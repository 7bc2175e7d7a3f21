/*
 * Wraps one saRecordLib record so it can be used as an IBelRaum, with typed access to six text
 * fields at indexes 1 to 6. The wrapper holds no data of its own besides that record. Navigation,
 * search, key, import/export and index-based field calls are forwarded to it. The typed properties
 * therefore read and write whatever the wrapped record currently holds, including after GoTop,
 * GoNext, SeekTo or FindFirst move it. CreateNewInstance obtains a new record from the wrapped one
 * and wraps it. Init blanks the data fields of the current buffer.
 */
namespace craftsMgt.Database
{
    public class CBelRaum : IBelRaum
    {
        /// <summary>
        /// The only state of the wrapper. In this class it is assigned only by the constructor, and
        /// innerRecord returns this same object, so calls made through innerRecord act on the same
        /// record as the wrapper.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;


        /// <summary>
        /// The record is stored as given and is not checked for null. With a null record, the first
        /// member that touches m_rec throws a NullReferenceException.
        /// </summary>
        public CBelRaum(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }


        // ---------------------- access methods to saRecordLib.IsaRecord ------------------------
        protected object _GetI(int nFieldIndex)
        {
            // Index-based read used by every m_ getter below. The index goes to the record with no
            // range check in this class.
            return m_rec.GetI(nFieldIndex);
        }
        protected object _xGetI(int nFieldIndex)
        {
            // Counterpart of _GetI through the record's xGetI. The x_ properties use this pair
            // instead of GetI/SetI.
            return m_rec.xGetI(nFieldIndex);
        }
        protected void _SetI(int nFieldIndex, object pValue)
        {
            // The value arrives by value and the record receives a reference to this parameter.
            // Typed setters can pass a string directly, and anything the record assigns to the ref
            // argument is lost when this method returns.
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            // Same pattern as _SetI, but through xSetI.
            m_rec.xSetI(nFieldIndex, ref pValue);
        }
        // ------------------------ implemenation of saRecordLib.IsaRecord -----------------------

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
        public void Set(string bsName, ref object pValue)
        {
            // The caller's value is copied into a local before the call. Anything the record
            // writes back through the ref argument never reaches the caller's variable, unlike
            // SetI and xSetI further down, which pass the caller's reference straight through.
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }
        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }
        public void xSet(string bsName, ref object pValue)
        {
            // The same local copy as in Set, so write-backs from xSet stay inside this method.
            object value = pValue;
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
        public void SetI(int nFieldIndex, ref object pValue)
        {
            // The caller's ref argument is passed on unchanged, so the caller sees any value the
            // record assigns to it.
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
        public string TableName
        {
            get
            {
                // The name always comes from the wrapped record. An assignment through this
                // wrapper leaves it unchanged and raises no error.
                return m_rec.TableName;
            }
            set
            {
                // unsettable !
            }

        }
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }
        public saRecordLib.IsaRecord CreateRecord()
        {
            // This does not forward to m_rec.CreateRecord directly: it returns a new CBelRaum, so
            // callers using only the IsaRecord interface still get the typed wrapper back. The
            // return compiles because IBelRaum is itself an IsaRecord.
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
        public saRecordLib.IsaRecord innerRecord
        {
            get
            {
                return m_rec;
            }
        }
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }
        // ----------------------------- access methods to data fields --------------------------

        /// <summary>
        /// Projektnummer
        /// </summary>
        public string m_PrjNr
        {
            get
            {
                // The explicit cast throws InvalidCastException if the record returns a non-string
                // object for index 1, and yields null if it returns null.
                return (string)_GetI(1);
            }
            set
            {
                _SetI(1, value);
            }

        }

        /// <summary>
        /// Projektnummer
        /// </summary>
        public object o_PrjNr
        {
            set
            {
                // Write-only variant that accepts any object, so a caller can store a value into
                // index 1 that is not typed as string. There is no matching getter.
                _SetI(1, value);
            }

        }

        /// <summary>
        /// Projektnummer
        /// </summary>
        public string x_PrjNr
        {
            get
            {
                // Goes through xGetI/xSetI rather than GetI/SetI, but addresses the same field
                // position 1 as m_PrjNr.
                return (string)_xGetI(1);
            }
            set
            {
                _xSetI(1, value);
            }

        }

        /// <summary>
        /// Art des BVH/GUT
        /// </summary>
        public string m_BelArt
        {
            get
            {
                // Index 2. Every field below has the same m_, o_ and x_ triple as PrjNr, differing
                // only in the index passed.
                return (string)_GetI(2);
            }
            set
            {
                _SetI(2, value);
            }

        }

        /// <summary>
        /// Art des BVH/GUT
        /// </summary>
        public object o_BelArt
        {
            set
            {
                _SetI(2, value);
            }

        }

        /// <summary>
        /// Art des BVH/GUT
        /// </summary>
        public string x_BelArt
        {
            get
            {
                return (string)_xGetI(2);
            }
            set
            {
                _xSetI(2, value);
            }

        }

        /// <summary>
        /// Belegnummer
        /// </summary>
        public string m_BelNr
        {
            get
            {
                // Index 3.
                return (string)_GetI(3);
            }
            set
            {
                _SetI(3, value);
            }

        }

        /// <summary>
        /// Belegnummer
        /// </summary>
        public object o_BelNr
        {
            set
            {
                _SetI(3, value);
            }

        }

        /// <summary>
        /// Belegnummer
        /// </summary>
        public string x_BelNr
        {
            get
            {
                return (string)_xGetI(3);
            }
            set
            {
                _xSetI(3, value);
            }

        }

        /// <summary>
        /// Raumnummer
        /// </summary>
        public string m_RaumNr
        {
            get
            {
                // Index 4.
                return (string)_GetI(4);
            }
            set
            {
                _SetI(4, value);
            }

        }

        /// <summary>
        /// Raumnummer
        /// </summary>
        public object o_RaumNr
        {
            set
            {
                _SetI(4, value);
            }

        }

        /// <summary>
        /// Raumnummer
        /// </summary>
        public string x_RaumNr
        {
            get
            {
                return (string)_xGetI(4);
            }
            set
            {
                _xSetI(4, value);
            }

        }

        /// <summary>
        /// Bauteil
        /// </summary>
        public string m_Bauteil
        {
            get
            {
                // Index 5.
                return (string)_GetI(5);
            }
            set
            {
                _SetI(5, value);
            }

        }

        /// <summary>
        /// Bauteil
        /// </summary>
        public object o_Bauteil
        {
            set
            {
                _SetI(5, value);
            }

        }

        /// <summary>
        /// Bauteil
        /// </summary>
        public string x_Bauteil
        {
            get
            {
                return (string)_xGetI(5);
            }
            set
            {
                _xSetI(5, value);
            }

        }

        /// <summary>
        /// Bezeichnung 1
        /// </summary>
        public string m_Bez1
        {
            get
            {
                // Index 6 is the highest index these typed accessors use. Init still blanks every
                // index up to FieldCount.
                return (string)_GetI(6);
            }
            set
            {
                _SetI(6, value);
            }

        }

        /// <summary>
        /// Bezeichnung 1
        /// </summary>
        public object o_Bez1
        {
            set
            {
                _SetI(6, value);
            }

        }

        /// <summary>
        /// Bezeichnung 1
        /// </summary>
        public string x_Bez1
        {
            get
            {
                return (string)_xGetI(6);
            }
            set
            {
                _xSetI(6, value);
            }

        }
        // ---------- support for creating instances which implement the IBelRaum interface -----------
        public IBelRaum CreateNewInstance()
        {
            // Creation is left to the wrapped record's own CreateRecord. This method only puts a
            // new typed wrapper around the result.
            saRecordLib.IsaRecord newRecorc = m_rec.CreateRecord();
            return new CBelRaum(newRecorc);
        }
        // Init Record (without the keys)
        // the relationships between the records must be established separately
        public void Init()
        {
            // FieldCount is read once, and then indexes 1 to n inclusive are set to an empty
            // string, so index 0 is never written. For example, if FieldCount is 6, indexes 1
            // through 6 become empty, which matches the fields exposed above.
            int n = FieldCount;
            for (int i = 1; i <= n; i++)
                _SetI(i, "");
        }
    }
}
