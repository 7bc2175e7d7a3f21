/*
 * Wraps one saRecordLib record so it can be used as an IBelSummenSpeicher, with typed access to
 * fields at indexes 1 to 14. Indexes 1 to 5 are strings, index 6 is an int and indexes 7 to 14 are
 * bools. The wrapper keeps only the record itself. Navigation, search, key, import/export and
 * index-based field calls are forwarded to it, so the typed properties reflect wherever GoTop,
 * GoNext, SeekTo or FindFirst last positioned that record. CreateNewInstance wraps a record
 * produced by the wrapped one, and Init blanks the data fields of the current buffer. Each field
 * has an m_ property (GetI/SetI), a write-only o_ property taking object, and an x_ property
 * (xGetI/xSetI).
 */
namespace craftsMgt.Database
{
    public class CBelSummenSpeicher : IBelSummenSpeicher
    {
        /// <summary>
        /// The only state of the wrapper. In this class it is assigned only by the constructor, and
        /// innerRecord hands out this same object.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;


        public CBelSummenSpeicher(saRecordLib.IsaRecord rec)
        {
            // The record is not checked for null here. A null record surfaces as a
            // NullReferenceException on the first member that uses it.
            m_rec = rec;
        }


        // ---------------------- access methods to saRecordLib.IsaRecord ------------------------
        protected object _GetI(int nFieldIndex)
        {
            // Shared read path for every m_ getter. The index is not range-checked in this class.
            return m_rec.GetI(nFieldIndex);
        }
        protected object _xGetI(int nFieldIndex)
        {
            // Read path for the x_ getters, going through the record's xGetI.
            return m_rec.xGetI(nFieldIndex);
        }
        protected void _SetI(int nFieldIndex, object pValue)
        {
            // The value is boxed into this parameter and passed by reference. Typed setters can
            // hand over an int or bool directly, and any value the record assigns back to the
            // argument is dropped on return.
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            // Same boxing pattern as _SetI, through xSetI.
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
            // The local copy keeps write-backs from the record out of the caller's variable. SetI
            // and xSetI below, by contrast, pass the caller's reference through.
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }
        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }
        public void xSet(string bsName, ref object pValue)
        {
            // The same local copy as Set, so the caller's variable keeps its value.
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
            // Unlike Set, the caller's ref argument goes straight to the record, so the caller
            // sees any value the record assigns to it.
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
                // The name is always read from the wrapped record. Assigning to it here has no
                // effect and raises no error.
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
            // Returns a typed CBelSummenSpeicher around a new record instead of the bare record
            // from m_rec.CreateRecord. This compiles because IBelSummenSpeicher is itself an
            // IsaRecord.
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
                // The explicit string cast throws InvalidCastException when index 1 holds a
                // non-string object, and returns null for null.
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
                // Write-only and untyped, so any object can be stored into index 1. There is no
                // getter.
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
                // Same position 1 as m_PrjNr, reached through xGetI/xSetI.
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
                // Index 2. The string fields up to index 5 follow the PrjNr pattern with only the
                // index changed.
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
        /// Sub-Leistungs-Nr.
        /// </summary>
        public string m_SuSpNr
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
        /// Sub-Leistungs-Nr.
        /// </summary>
        public object o_SuSpNr
        {
            set
            {
                _SetI(4, value);
            }

        }

        /// <summary>
        /// Sub-Leistungs-Nr.
        /// </summary>
        public string x_SuSpNr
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
        /// BezeichnungA
        /// </summary>
        public string m_SuSpName
        {
            get
            {
                // Index 5, the last string field.
                return (string)_GetI(5);
            }
            set
            {
                _SetI(5, value);
            }

        }

        /// <summary>
        /// BezeichnungA
        /// </summary>
        public object o_SuSpName
        {
            set
            {
                _SetI(5, value);
            }

        }

        /// <summary>
        /// BezeichnungA
        /// </summary>
        public string x_SuSpName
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

        public int m_Status
        {
            get
            {
                // An unboxing cast, so the record must return a boxed int for index 6. A boxed
                // value of another numeric type, a string or an empty string causes
                // InvalidCastException, and null causes NullReferenceException.
                return (int)_GetI(6);
            }
            set
            {
                // The int is boxed by _SetI before it reaches the record.
                _SetI(6, value);
            }

        }

        public object o_Status
        {
            set
            {
                // Accepts any object for index 6, so a value stored here must still come back as a
                // boxed int for m_Status and x_Status to read it.
                _SetI(6, value);
            }

        }

        public int x_Status
        {
            get
            {
                // Same unboxing rule as m_Status, but through xGetI.
                return (int)_xGetI(6);
            }
            set
            {
                _xSetI(6, value);
            }

        }

        /// <summary>
        ///   EK Netto
        /// </summary>
        public bool m_bEkNetto
        {
            get
            {
                // Indexes 7 to 14 are bools and use unboxing casts. The record must return a boxed
                // bool, otherwise InvalidCastException is thrown, or NullReferenceException for
                // null.
                return (bool)_GetI(7);
            }
            set
            {
                // The bool is boxed by _SetI.
                _SetI(7, value);
            }

        }

        /// <summary>
        ///   EK Netto
        /// </summary>
        public object o_bEkNetto
        {
            set
            {
                // Any object is accepted here, but m_bEkNetto only reads it back if it is a boxed
                // bool.
                _SetI(7, value);
            }

        }

        /// <summary>
        ///   EK Netto
        /// </summary>
        public bool x_bEkNetto
        {
            get
            {
                // Same position 7, through xGetI/xSetI.
                return (bool)_xGetI(7);
            }
            set
            {
                _xSetI(7, value);
            }

        }

        /// <summary>
        ///   Einkaufspreise Material für NE
        /// </summary>
        public bool m_bEkNe
        {
            get
            {
                // Index 8.
                return (bool)_GetI(8);
            }
            set
            {
                _SetI(8, value);
            }

        }

        /// <summary>
        ///   Einkaufspreise Material für NE
        /// </summary>
        public object o_bEkNe
        {
            set
            {
                _SetI(8, value);
            }

        }

        /// <summary>
        ///   Einkaufspreise Material für NE
        /// </summary>
        public bool x_bEkNe
        {
            get
            {
                return (bool)_xGetI(8);
            }
            set
            {
                _xSetI(8, value);
            }

        }

        /// <summary>
        ///   VK-Mat aus PN (kein EK - inkl. Ware)
        /// </summary>
        public bool m_bVkMat
        {
            get
            {
                // Index 9.
                return (bool)_GetI(9);
            }
            set
            {
                _SetI(9, value);
            }

        }

        /// <summary>
        ///   VK-Mat aus PN (kein EK - inkl. Ware)
        /// </summary>
        public object o_bVkMat
        {
            set
            {
                _SetI(9, value);
            }

        }

        /// <summary>
        ///   VK-Mat aus PN (kein EK - inkl. Ware)
        /// </summary>
        public bool x_bVkMat
        {
            get
            {
                return (bool)_xGetI(9);
            }
            set
            {
                _xSetI(9, value);
            }

        }

        /// <summary>
        ///   Summe aus RGen auf Basis von Minuten
        /// </summary>
        public bool m_bMinuten
        {
            get
            {
                // Index 10.
                return (bool)_GetI(10);
            }
            set
            {
                _SetI(10, value);
            }

        }

        /// <summary>
        ///   Summe aus RGen auf Basis von Minuten
        /// </summary>
        public object o_bMinuten
        {
            set
            {
                _SetI(10, value);
            }

        }

        /// <summary>
        ///   Summe aus RGen auf Basis von Minuten
        /// </summary>
        public bool x_bMinuten
        {
            get
            {
                return (bool)_xGetI(10);
            }
            set
            {
                _xSetI(10, value);
            }

        }

        /// <summary>
        ///   EK Lohn
        /// </summary>
        public bool m_bEkLohn
        {
            get
            {
                // Index 11.
                return (bool)_GetI(11);
            }
            set
            {
                _SetI(11, value);
            }

        }

        /// <summary>
        ///   EK Lohn
        /// </summary>
        public object o_bEkLohn
        {
            set
            {
                _SetI(11, value);
            }

        }

        /// <summary>
        ///   EK Lohn
        /// </summary>
        public bool x_bEkLohn
        {
            get
            {
                return (bool)_xGetI(11);
            }
            set
            {
                _xSetI(11, value);
            }

        }

        /// <summary>
        ///   VK Lohn
        /// </summary>
        public bool m_bVkLohn
        {
            get
            {
                // Index 12.
                return (bool)_GetI(12);
            }
            set
            {
                _SetI(12, value);
            }

        }

        /// <summary>
        ///   VK Lohn
        /// </summary>
        public object o_bVkLohn
        {
            set
            {
                _SetI(12, value);
            }

        }

        /// <summary>
        ///   VK Lohn
        /// </summary>
        public bool x_bVkLohn
        {
            get
            {
                return (bool)_xGetI(12);
            }
            set
            {
                _xSetI(12, value);
            }

        }

        /// <summary>
        ///   Kreuztabelle Material
        /// </summary>
        public bool m_bBedarf
        {
            get
            {
                // Index 13.
                return (bool)_GetI(13);
            }
            set
            {
                _SetI(13, value);
            }

        }

        /// <summary>
        ///   Kreuztabelle Material
        /// </summary>
        public object o_bBedarf
        {
            set
            {
                _SetI(13, value);
            }

        }

        /// <summary>
        ///   Kreuztabelle Material
        /// </summary>
        public bool x_bBedarf
        {
            get
            {
                return (bool)_xGetI(13);
            }
            set
            {
                _xSetI(13, value);
            }

        }

        /// <summary>
        ///   Kupfergewicht
        /// </summary>
        public bool m_bCuGewicht
        {
            get
            {
                // Index 14, the highest index any typed accessor in this class uses.
                return (bool)_GetI(14);
            }
            set
            {
                _SetI(14, value);
            }

        }

        /// <summary>
        ///   Kupfergewicht
        /// </summary>
        public object o_bCuGewicht
        {
            set
            {
                _SetI(14, value);
            }

        }

        /// <summary>
        ///   Kupfergewicht
        /// </summary>
        public bool x_bCuGewicht
        {
            get
            {
                return (bool)_xGetI(14);
            }
            set
            {
                // Writes index 14 through xSetI, boxing the bool first.
                _xSetI(14, value);
            }

        }
        // ---------- support for creating instances which implement the IBelSummenSpeicher interface -----------
        public IBelSummenSpeicher CreateNewInstance()
        {
            // Creation is delegated to the wrapped record's CreateRecord. This method only adds
            // the typed wrapper around the result.
            saRecordLib.IsaRecord newRecorc = m_rec.CreateRecord();
            return new CBelSummenSpeicher(newRecorc);
        }
        // Init Record (without the keys)
        // the relationships between the records must be established separately
        public void Init()
        {
            // FieldCount is read once, and an empty string is written into indexes 1 to n
            // inclusive, so index 0 is never touched. For example, if FieldCount is 14, indexes 1
            // through 14 all receive an empty string, including the int and bool positions.
            int n = FieldCount;
            for (int i = 1; i <= n; i++)
                _SetI(i, "");
        }
    }
}
