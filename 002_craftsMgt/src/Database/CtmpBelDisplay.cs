/*
 * Gives typed, named access to the nine columns of an saRecordLib.IsaRecord row. Every IsaRecord
 * member, including navigation, search, import and export, forwards unchanged to the single held
 * record m_rec. Each column, at indexes 1 to 9, has an m_ property through GetI/SetI, a write-only
 * untyped o_ property, and an x_ property through xGetI/xSetI. CreateNewInstance wraps a fresh
 * inner record, and Init blanks every field.
 */
namespace craftsMgt.Database
{
    public class CtmpBelDisplay : ItmpBelDisplay, saRecordLib.IsaRecord
    {
        /// <summary>
        /// The sole state. Reads, writes and cursor moves all act on this shared object, so its
        /// position is also seen through innerRecord.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
        /// <summary>
        /// The record is stored as given; nothing is copied or checked here.
        /// </summary>
        public CtmpBelDisplay(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }
        /// <summary>
        /// The x-variants forward to xGetI/xSetI, the second access pair of the inner record, which
        /// the x_ properties use.
        /// </summary>
        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        /// <summary>
        /// pValue is this method's own parameter, so a value the inner xSetI writes back through
        /// the ref is lost on return. Setters can therefore pass their value directly.
        /// </summary>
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
        /// Forwards a local copy, so the caller's ref argument is left untouched even if the inner
        /// xSet reassigns it. xSetI, by contrast, passes the caller's ref through.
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
        /// Returns a CtmpBelDisplay wrapper through CreateNewInstance rather than the inner
        /// record's own result.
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
        /// Exposes the wrapped record for code that needs the plain IsaRecord; it is the same
        /// object this wrapper uses.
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
        /// Field 1. String casts pass null through and throw only for a non-string object.
        /// </summary>
        public string m_PrjNr
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        public object o_PrjNr
        {
            set { _SetI(1, value); }
        }
        public string x_PrjNr
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
    
        public string m_BelArt
        {
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_BelArt
        {
            set { _SetI(2, value); }
        }
        public string x_BelArt
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
    
        public string m_BelNr
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_BelNr
        {
            set { _SetI(3, value); }
        }
        public string x_BelNr
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
    
        /// <summary>
        /// Field 4. The (int) cast is an unboxing, so the inner GetI must return a boxed int; null
        /// or any other boxed type throws.
        /// </summary>
        public int m_ZeilenNr
        {
            get { return (int)_GetI(4); }
            set { _SetI(4, (object)value); }
        }
        /// <summary>
        /// No getter and no cast: the object goes to SetI as is, so any conversion happens in the
        /// inner record.
        /// </summary>
        public object o_ZeilenNr
        {
            set { _SetI(4, value); }
        }
        public int x_ZeilenNr
        {
            get { return (int)_xGetI(4); }
            set { _xSetI(4, (object)value); }
        }
    
        public string m_PosRefKey
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_PosRefKey
        {
            set { _SetI(5, value); }
        }
        public string x_PosRefKey
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }
    
        public string m_ZeilenTyp
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_ZeilenTyp
        {
            set { _SetI(6, value); }
        }
        public string x_ZeilenTyp
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }
    
        /// <summary>
        /// Field 7, an int like ZeilenNr, with the same unboxing rule.
        /// </summary>
        public int m_SubTyp
        {
            get { return (int)_GetI(7); }
            set { _SetI(7, (object)value); }
        }
        public object o_SubTyp
        {
            set { _SetI(7, value); }
        }
        public int x_SubTyp
        {
            get { return (int)_xGetI(7); }
            set { _xSetI(7, (object)value); }
        }
    
        /// <summary>
        /// Field 8. This needs exactly a boxed double; a boxed int such as 0 would throw even
        /// though the number fits.
        /// </summary>
        public double m_Uebertrag
        {
            get { return (double)_GetI(8); }
            set { _SetI(8, (object)value); }
        }
        public object o_Uebertrag
        {
            set { _SetI(8, value); }
        }
        public double x_Uebertrag
        {
            get { return (double)_xGetI(8); }
            set { _xSetI(8, (object)value); }
        }
    
        /// <summary>
        /// Field 9, the last typed field. The (bool) unboxing rejects anything but a boxed bool.
        /// </summary>
        public bool m_IsFeed
        {
            get { return (bool)_GetI(9); }
            set { _SetI(9, (object)value); }
        }
        public object o_IsFeed
        {
            set { _SetI(9, value); }
        }
        /// <summary>
        /// The same column through xGetI/xSetI, with the same bool unboxing.
        /// </summary>
        public bool x_IsFeed
        {
            get { return (bool)_xGetI(9); }
            set { _xSetI(9, (object)value); }
        }
    
        /*
        ** Implementation of ItmpBelDisplay
        */
    
        public ItmpBelDisplay CreateNewInstance()
        {
            // Wraps whatever the inner CreateRecord returns in a new CtmpBelDisplay, so the result
            // exposes the same typed properties.
            return new CtmpBelDisplay(m_rec.CreateRecord());
        }
        /// <summary>
        /// Writes "" to each field from 1 to FieldCount regardless of type. For ZeilenNr, SubTyp,
        /// Uebertrag or IsFeed, the typed getters then succeed only if the inner record turned ""
        /// into a value of their type.
        /// </summary>
        public void Init()
        {
            // The upper bound is inclusive because indexes start at 1; if FieldCount is 9, fields
            // 1 to 9 are cleared.
            for (int i = 1; i <= FieldCount; i++)
            {
                _SetI(i, "");
            }
        }  
    }
}
