/*
 * Wraps an saRecordLib.IsaRecord so a table row can be read and written through named, typed
 * properties instead of numeric field indexes. Each IsaRecord member, navigation and search
 * included, forwards unchanged to the held record m_rec, which is the only state. Each data column
 * gets three properties: m_ goes through GetI/SetI, o_ writes an untyped object through SetI, and
 * x_ goes through xGetI/xSetI. The ItmpBasket part adds CreateNewInstance, which wraps a fresh
 * inner record, and Init, which blanks every field.
 */
namespace craftsMgt.Database
{
    public class CtmpBasket : ItmpBasket, saRecordLib.IsaRecord
    {
        /// <summary>
        /// The wrapped record. This class holds no field values, cursor or buffer of its own, so
        /// every read, write and move acts on this object and is seen by anyone else holding it,
        /// for instance through innerRecord.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
        /// <summary>
        /// There is no null check: a null rec is accepted here and fails only on the first member
        /// call, with a NullReferenceException.
        /// </summary>
        public CtmpBasket(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Index-based helpers used by the typed properties. Indexes start at 1 (EntryNo is 1,
        /// Gebinde is 17), and the getters return the boxed object for the caller to cast.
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
        /// Because pValue is taken by value, property setters can pass value directly. The ref then
        /// points at this parameter, so anything the inner SetI writes back into it is dropped when
        /// the helper returns.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /*
        ** Implementation von saRecordLib.IsaRecord, (Wrapper auf das saRecord.Record-Interface)
        */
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
        /// <summary>
        /// The value is copied into a local before forwarding. If the inner Set reassigns its ref
        /// argument, the change stays in the local and the caller's variable is left as it was;
        /// SetI and xSetI below pass the caller's ref straight through instead.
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
        /// <summary>
        /// Uses the same local copy as Set, so the caller's ref variable is never changed by this
        /// call.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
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
        /// <summary>
        /// Unlike Set, this forwards the caller's ref as is, so a reassignment made by the inner
        /// SetI reaches the caller's variable.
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
        public string TableName
        {
            get 
            {
                return m_rec.TableName;
            }
            set 
            {
            }
        }
        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }
        /// <summary>
        /// Goes through CreateNewInstance, so callers using the plain IsaRecord interface also get
        /// a CtmpBasket wrapper around the new inner record rather than the bare inner record.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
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
        /// Hands out the wrapped record itself. Changes made through it and through this wrapper
        /// act on the same object.
        /// </summary>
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
    
    
        /// <summary>
        /// Field 1. The getter unboxes with (int), which succeeds only if the inner record returns
        /// a boxed int; a boxed double or long, a string or null throws at this cast.
        /// </summary>
        public int m_EntryNo
        {
            get { return (int)_GetI(1); }
            set { _SetI(1, (object)value); }
        }
        /// <summary>
        /// Write-only and untyped: the object is passed on without a cast. A caller can therefore
        /// store a value the typed m_EntryNo setter would not accept, leaving any conversion to the
        /// inner SetI.
        /// </summary>
        public object o_EntryNo
        {
            set { _SetI(1, value); }
        }
        /// <summary>
        /// The same field through the inner xGetI/xSetI pair instead of GetI/SetI; the cast rules
        /// match m_EntryNo.
        /// </summary>
        public int x_EntryNo
        {
            get { return (int)_xGetI(1); }
            set { _xSetI(1, (object)value); }
        }
    
        public int m_Depth
        {
            get { return (int)_GetI(2); }
            set { _SetI(2, (object)value); }
        }
        public object o_Depth
        {
            set { _SetI(2, value); }
        }
        public int x_Depth
        {
            get { return (int)_xGetI(2); }
            set { _xSetI(2, (object)value); }
        }
    
        /// <summary>
        /// Field 3. The (bool) unboxing needs a boxed bool; any other type or null throws.
        /// </summary>
        public bool m_Hidden
        {
            get { return (bool)_GetI(3); }
            set { _SetI(3, (object)value); }
        }
        public object o_Hidden
        {
            set { _SetI(3, value); }
        }
        public bool x_Hidden
        {
            get { return (bool)_xGetI(3); }
            set { _xSetI(3, (object)value); }
        }
    
        public bool m_Expanded
        {
            get { return (bool)_GetI(4); }
            set { _SetI(4, (object)value); }
        }
        public object o_Expanded
        {
            set { _SetI(4, value); }
        }
        public bool x_Expanded
        {
            get { return (bool)_xGetI(4); }
            set { _xSetI(4, (object)value); }
        }
    
        /// <summary>
        /// Field 5. Casting to string lets null through unchanged but throws for any non-string
        /// object, so this getter can return null where the int, bool and double getters would
        /// throw.
        /// </summary>
        public string m_Lkz
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_Lkz
        {
            set { _SetI(5, value); }
        }
        public string x_Lkz
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }
    
        public string m_Artnr
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_Artnr
        {
            set { _SetI(6, value); }
        }
        public string x_Artnr
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }
    
        /// <summary>
        /// Field 7. The (double) unboxing requires exactly a boxed double; a boxed int or decimal
        /// holding the same number still throws.
        /// </summary>
        public double m_Menge
        {
            get { return (double)_GetI(7); }
            set { _SetI(7, (object)value); }
        }
        public object o_Menge
        {
            set { _SetI(7, value); }
        }
        public double x_Menge
        {
            get { return (double)_xGetI(7); }
            set { _xSetI(7, (object)value); }
        }
    
        public string m_Bez1
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_Bez1
        {
            set { _SetI(8, value); }
        }
        public string x_Bez1
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }
    
        public string m_Bez2
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }
        public object o_Bez2
        {
            set { _SetI(9, value); }
        }
        public string x_Bez2
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }
    
        public string m_Merkmal
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }
        public object o_Merkmal
        {
            set { _SetI(10, value); }
        }
        public string x_Merkmal
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }
    
        public double m_Zeit
        {
            get { return (double)_GetI(11); }
            set { _SetI(11, (object)value); }
        }
        public object o_Zeit
        {
            set { _SetI(11, value); }
        }
        public double x_Zeit
        {
            get { return (double)_xGetI(11); }
            set { _xSetI(11, (object)value); }
        }
    
        public double m_Bruttoek
        {
            get { return (double)_GetI(12); }
            set { _SetI(12, (object)value); }
        }
        public object o_Bruttoek
        {
            set { _SetI(12, value); }
        }
        public double x_Bruttoek
        {
            get { return (double)_xGetI(12); }
            set { _xSetI(12, (object)value); }
        }
    
        public double m_Rabatt1
        {
            get { return (double)_GetI(13); }
            set { _SetI(13, (object)value); }
        }
        public object o_Rabatt1
        {
            set { _SetI(13, value); }
        }
        public double x_Rabatt1
        {
            get { return (double)_xGetI(13); }
            set { _xSetI(13, (object)value); }
        }
    
        public double m_Rabatt2
        {
            get { return (double)_GetI(14); }
            set { _SetI(14, (object)value); }
        }
        public object o_Rabatt2
        {
            set { _SetI(14, value); }
        }
        public double x_Rabatt2
        {
            get { return (double)_xGetI(14); }
            set { _xSetI(14, (object)value); }
        }
    
        public double m_Ekmat
        {
            get { return (double)_GetI(15); }
            set { _SetI(15, (object)value); }
        }
        public object o_Ekmat
        {
            set { _SetI(15, value); }
        }
        public double x_Ekmat
        {
            get { return (double)_xGetI(15); }
            set { _xSetI(15, (object)value); }
        }
    
        /// <summary>
        /// Field 16, the only int field besides EntryNo and Depth; the same exact-unboxing rule
        /// applies.
        /// </summary>
        public int m_Pe
        {
            get { return (int)_GetI(16); }
            set { _SetI(16, (object)value); }
        }
        public object o_Pe
        {
            set { _SetI(16, value); }
        }
        public int x_Pe
        {
            get { return (int)_xGetI(16); }
            set { _xSetI(16, (object)value); }
        }
    
        /// <summary>
        /// Field 17, the highest index any typed property here uses.
        /// </summary>
        public double m_Gebinde
        {
            get { return (double)_GetI(17); }
            set { _SetI(17, (object)value); }
        }
        public object o_Gebinde
        {
            set { _SetI(17, value); }
        }
        public double x_Gebinde
        {
            get { return (double)_xGetI(17); }
            set { _xSetI(17, (object)value); }
        }
    
        /*
        ** Implementation of ItmpBasket
        */
    
        public ItmpBasket CreateNewInstance()
        {
            // Asks the inner record for a new record through its CreateRecord and wraps whatever
            // it returns in a new CtmpBasket, so the result has the same typed properties.
            return new CtmpBasket(m_rec.CreateRecord());
        }
        /// <summary>
        /// Writes an empty string into every field from 1 to FieldCount, whatever the field's type.
        /// Any conversion of "" to a number or bool is left to the inner SetI, and a typed getter
        /// throws if the stored value does not unbox to its type.
        /// </summary>
        public void Init()
        {
            // The bound is inclusive because field indexes are 1-based: with FieldCount 17 the
            // loop visits 1 to 17 and never index 0.
            for (int i = 1; i <= FieldCount; i++)
            {
                _SetI(i, "");
            }
        }  
    }
}
