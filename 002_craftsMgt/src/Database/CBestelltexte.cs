/*
 * Presents one IsaRecord as an IBestelltexte by passing record operations on to the record given
 * to the constructor, with typed string properties for field indices 1 to 5. Navigation and search
 * act on that shared inner record. The typed getters read the record's current state, and setters
 * write into it ahead of Update, Insert or Delete. Each field has an m_ pair over GetI/SetI, a
 * set-only o_ taking any object, and an x_ pair over xGetI/xSetI.
 */
using saRecordLib;
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// Apart from m_rec there is no state, so wrappers built on one IsaRecord all see the same
    /// data.
    /// </summary>
    public class CBestelltexte : IBestelltexte
    {
        /// <summary>
        /// Set only in the constructor and exposed unchanged through innerRecord.
        /// </summary>
        protected IsaRecord m_rec;

        public CBestelltexte(IsaRecord rec)
        {
            // Stored without a null check. A null rec surfaces as a NullReferenceException at the
            // first forwarded call.
            m_rec = rec;
        }

        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// The record receives a ref to this method's own parameter, so a write-back never reaches
        /// the property setter's value.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        { 
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /*--------------------------------------------------------------------*/ 
        /* Properties of IsaRecord                                            */ 
        /*--------------------------------------------------------------------*/ 
        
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
            // Nothing is cached, so the key can change through innerRecord or another wrapper on
            // the same record.
            get { return m_rec.CurrentKey; }       
            set { m_rec.CurrentKey = value; }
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

        /*--------------------------------------------------------------------*/ 
        /* Field access methods of IsaRecord                                  */ 
        /*--------------------------------------------------------------------*/ 
        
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
            // The local copy keeps the caller's variable unchanged if the record reassigns its ref
            // argument.
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            // Same local copy as Set, so xSet cannot change the caller's variable.
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /*--------------------------------------------------------------------*/ 
        /* Record navigation methods of IsaRecord                             */ 
        /*--------------------------------------------------------------------*/ 
        
        public void GoTop()     
        { 
            // These calls reposition m_rec, which changes what the typed getters read afterwards.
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

        /*--------------------------------------------------------------------*/ 
        /* Record modification methods of IsaRecord                           */ 
        /*--------------------------------------------------------------------*/ 
        
        public void Update()   
        {
            // Setters write through at once, so assigned values are already in m_rec when these
            // run.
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

        /*--------------------------------------------------------------------*/ 
        /* Index time search methods of IsaRecord                             */ 
        /*--------------------------------------------------------------------*/ 
        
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

        /*--------------------------------------------------------------------*/ 
        /* Scan time search methods of IsaRecord                              */ 
        /*--------------------------------------------------------------------*/ 
        
        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        /*--------------------------------------------------------------------*/ 
        /* Field access methods with index of IsaRecord                       */ 
        /*--------------------------------------------------------------------*/ 
        
        public object GetI(int nFieldIndex)  
        {
            return m_rec.GetI(nFieldIndex);
        }

        public void   SetI(int nFieldIndex, ref object pValue)   
        {
            // The caller's ref goes straight to the record here, unlike Set, so a write-back
            // reaches the caller.
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        public void   xSetI(int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /*--------------------------------------------------------------------*/ 
        /* Special methods of IsaRecord                                       */ 
        /*--------------------------------------------------------------------*/ 
        
        public string TableName
        {
	        get { return m_rec.TableName; }       
            // Assignments are discarded, and the name is always read from m_rec.
            set {}
        }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        public IsaRecord CreateRecord()
        {
            // Returns the new CBestelltexte wrapper typed as IsaRecord. This compiles only because
            // IBestelltexte converts to IsaRecord.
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

        public bool ScanImportLine(string   bsLine, 
                                   string   bsFields, 
                                   int      lTrenner, 
                                   bool     bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        public IsaRecord innerRecord
        {
            // The same instance this wrapper forwards to, so changes made through it are visible
            // here.
            get { return m_rec; }
        }

        public string GetKeyExpression(int nIndex)
	    {
            return m_rec.GetKeyExpression(nIndex);
        }

        /*--------------------------------------------------------------------*/ 
        /* Access methods for real fields of the record.                      */ 
        /*--------------------------------------------------------------------*/ 
		
        public string m_NRHW   
        {
            // The string cast yields null for a null field and throws InvalidCastException for a
            // non-string object. The indices 1 to 5 are fixed and must match the record's field
            // order.
            get { return (string) _GetI(1); }
            set {      _SetI(1, value);     }
        }

        public object o_NRHW
        {
            // Typed object and set-only, so a value of any type reaches field 1 uncast.
            set {      _SetI(1, value);     }
        }

        public string x_NRHW
        {
            // Reads and writes the same index through xGetI and xSetI, with the same cast rule as
            // m_NRHW.
            get { return (string) _xGetI(1); }
            set {      _xSetI(1, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_POSNRHW   
        {
            get { return (string) _GetI(2); }
            set {      _SetI(2, value);     }
        }

        public object o_POSNRHW
        {
            set {      _SetI(2, value);     }
        }

        public string x_POSNRHW
        {
            get { return (string) _xGetI(2); }
            set {      _xSetI(2, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_POSNRGH   
        {
            get { return (string) _GetI(3); }
            set {      _SetI(3, value);     }
        }

        public object o_POSNRGH
        {
            set {      _SetI(3, value);     }
        }

        public string x_POSNRGH
        {
            get { return (string) _xGetI(3); }
            set {      _xSetI(3, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_LFDNR   
        {
            // Field 4 follows the same string pattern as fields 1 to 3.
            get { return (string) _GetI(4); }
            set {      _SetI(4, value);     }
        }

        public object o_LFDNR
        {
            set {      _SetI(4, value);     }
        }

        public string x_LFDNR
        {
            get { return (string) _xGetI(4); }
            set {      _xSetI(4, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_TEXT   
        {
            // Field 5 is the last index the typed properties here reach.
            get { return (string) _GetI(5); }
            set {      _SetI(5, value);     }
        }

        public object o_TEXT
        {
            set {      _SetI(5, value);     }
        }

        public string x_TEXT
        {
            get { return (string) _xGetI(5); }
            set {      _xSetI(5, value);     }
        }

        /*--------------------------------------------------------------------*/ 
        /* Other methods of IBestelltexte.                                    */ 
        /*--------------------------------------------------------------------*/ 
		
        public IBestelltexte CreateNewInstance()
        {
            // Wraps the record returned by m_rec.CreateRecord, not m_rec, so the new wrapper does
            // not share this one's record.
            return new CBestelltexte(m_rec.CreateRecord()); 
        }

        public void Init()
        {
            // Loops from 1 to FieldCount inclusive. For a FieldCount of 5 it calls _SetI(1, "")
            // through _SetI(5, ""), and with FieldCount 0 nothing is set.
            for (int l = FieldCount, i = 1; i <= l; i++) _SetI(i, "");
        }
    }
}
