/*
 * Presents one IsaRecord as an IBestellpositionen by passing record operations on to the record
 * given to the constructor, and adds typed properties for field indices 1 to 21. The wrapper keeps
 * no row data of its own. Navigation and search calls act on that inner record, so the typed
 * getters read whatever state those calls leave it in; setters write straight into the same record
 * before Update, Insert or Delete. Each field has three accessors: an m_ pair over GetI/SetI, a
 * set-only o_ that takes any object, and an x_ pair over xGetI/xSetI. CreateNewInstance wraps a
 * new record obtained from the inner one.
 */
using saRecordLib;
using System;

namespace craftsMgt.Database
{
    /// <summary>
    /// The only instance state is m_rec. Two wrappers built on the same IsaRecord therefore read
    /// and change the same record, and neither sees its own cached copy.
    /// </summary>
    public class CBestellpositionen : IBestellpositionen
    {
        /// <summary>
        /// Assigned once in the constructor and handed out unchanged by innerRecord. Changes made
        /// through that property and through this wrapper reach the same object.
        /// </summary>
        protected IsaRecord m_rec;

        public CBestellpositionen(IsaRecord rec)
        {
            // rec is stored as given, with no null check. With null, the first member that uses
            // m_rec throws NullReferenceException.
            m_rec = rec;
        }

        /// <summary>
        /// Index readers behind the m_ getters. They return the field value as an object, and each
        /// typed getter below casts it to its declared type.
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
        /// Takes the value by value and passes its own parameter by ref. Anything the record writes
        /// back stays inside this call and never reaches the property setter's value. A double, int
        /// or bool argument is boxed at this call.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        { 
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Counterpart of _SetI for the x_ setters, with the same by-value copy before the ref
        /// call.
        /// </summary>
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
            // Both directions go straight to m_rec and nothing is cached here. The value can
            // change through innerRecord or through another wrapper on the same record.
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
            // Name lookups and field metadata are answered by m_rec. The indices they use are the
            // same ones the typed properties below hard-code.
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
            // Copies pValue into a local before passing it by ref. If the record reassigns its ref
            // argument, the caller's variable keeps its original value. SetI and xSetI pass the
            // caller's reference straight through instead.
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            // Same local copy as in Set, so a write-back by xSet does not reach the caller's
            // variable.
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /*--------------------------------------------------------------------*/ 
        /* Record navigation methods of IsaRecord                             */ 
        /*--------------------------------------------------------------------*/ 
        
        public void GoTop()     
        { 
            // Navigation goes to m_rec itself. What the typed getters return afterwards depends on
            // the position these calls leave in that record.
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
            // The typed setters write through to m_rec immediately. Values assigned before this
            // call are already in the record when Update, Insert or Delete runs on it.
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
            // The bool result is returned as the record reports it; the wrapper takes no action of
            // its own on false.
            return m_rec.FindFirst(bsSearch, nLen);
        }

        public bool FindLast(string bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }
        
        public bool SeekTo(int lRecno)
        {
            // lRecno is passed on unchanged, with no range check here.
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
            // Unlike Set, the caller's ref is handed on directly. A value the record writes back
            // lands in the caller's variable.
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        public void   xSetI(int nFieldIndex, ref object pValue)
        {
            // Passes the caller's ref straight through, as SetI does.
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        /*--------------------------------------------------------------------*/ 
        /* Special methods of IsaRecord                                       */ 
        /*--------------------------------------------------------------------*/ 
        
        public string TableName
        {
	        get { return m_rec.TableName; }       
            // The setter ignores its value, so the name always comes from m_rec.
            set {}
        }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            // pSourceRecord is passed on as an untyped object. Whether a wrapper or a bare record
            // is accepted depends on the record's own check.
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        public IsaRecord CreateRecord()
        {
            // Returns a new wrapper, not a bare record. CreateNewInstance is typed
            // IBestellpositionen, so this return compiles only because that interface converts to
            // IsaRecord. The object returned is a CBestellpositionen and can be cast back.
            return CreateNewInstance();
        }

        public string GenExportHeader(int lTrenner)
        {
            // lTrenner reaches the record unchanged.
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
            // The four arguments are passed on unchanged, and the record's bool result is returned
            // as is.
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        public IsaRecord innerRecord
        {
            // Gives callers the exact instance this wrapper uses. Anything done to it shows up in
            // this wrapper's properties.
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
            // Field 1 is read as a string. The cast returns null for a null field and throws
            // InvalidCastException if the record returns a non-string object. These hard-coded
            // indices stay right only while the record's field order matches them.
            get { return (string) _GetI(1); }
            // value reaches SetI by way of _SetI's local copy.
            set {      _SetI(1, value);     }
        }

        public object o_NRHW
        {
            // Set-only and typed object, so a value of any type goes to field 1 with no cast. A
            // caller can store something whose type differs from the string the m_ property
            // expects.
            set {      _SetI(1, value);     }
        }

        public string x_NRHW
        {
            // Reads and writes field 1 through xGetI and xSetI instead of GetI and SetI. The
            // string cast behaves as in m_NRHW.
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

        public string m_ARTNRHWP   
        {
            get { return (string) _GetI(4); }
            set {      _SetI(4, value);     }
        }

        public object o_ARTNRHWP
        {
            set {      _SetI(4, value);     }
        }

        public string x_ARTNRHWP
        {
            get { return (string) _xGetI(4); }
            set {      _xSetI(4, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_ARTNR   
        {
            get { return (string) _GetI(5); }
            set {      _SetI(5, value);     }
        }

        public object o_ARTNR
        {
            set {      _SetI(5, value);     }
        }

        public string x_ARTNR
        {
            get { return (string) _xGetI(5); }
            set {      _xSetI(5, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public double m_MENGE
        {
            // The double cast is an unboxing. It succeeds only for a boxed double, so a boxed int,
            // float or decimal throws InvalidCastException, and so does null.
            get { return (double) _GetI(6); }
            // value is boxed as a double when it is passed to _SetI.
            set {      _SetI(6, value);     }
        }

        public object o_MENGE
        {
            // Set-only: a non-double such as a string or an int can be handed to field 6 here
            // without conversion.
            set {      _SetI(6, value);     }
        }

        public double x_MENGE
        {
            // Unboxes the xGetI result as a double, with the same InvalidCastException cases as
            // m_MENGE.
            get { return (double) _xGetI(6); }
            set {      _xSetI(6, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_TEXT1   
        {
            get { return (string) _GetI(7); }
            set {      _SetI(7, value);     }
        }

        public object o_TEXT1
        {
            set {      _SetI(7, value);     }
        }

        public string x_TEXT1
        {
            get { return (string) _xGetI(7); }
            set {      _xSetI(7, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_TEXT2   
        {
            get { return (string) _GetI(8); }
            set {      _SetI(8, value);     }
        }

        public object o_TEXT2
        {
            set {      _SetI(8, value);     }
        }

        public string x_TEXT2
        {
            get { return (string) _xGetI(8); }
            set {      _xSetI(8, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public double m_BRUTTO
        {
            // Same unboxing rule as m_MENGE: only a boxed double is accepted.
            get { return (double) _GetI(9); }
            set {      _SetI(9, value);     }
        }

        public object o_BRUTTO
        {
            set {      _SetI(9, value);     }
        }

        public double x_BRUTTO
        {
            get { return (double) _xGetI(9); }
            set {      _xSetI(9, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public double m_RAB1
        {
            // Fields 10 and 11 follow the same double unboxing rule.
            get { return (double) _GetI(10); }
            set {      _SetI(10, value);     }
        }

        public object o_RAB1
        {
            set {      _SetI(10, value);     }
        }

        public double x_RAB1
        {
            get { return (double) _xGetI(10); }
            set {      _xSetI(10, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public double m_RAB2
        {
            get { return (double) _GetI(11); }
            set {      _SetI(11, value);     }
        }

        public object o_RAB2
        {
            set {      _SetI(11, value);     }
        }

        public double x_RAB2
        {
            get { return (double) _xGetI(11); }
            set {      _xSetI(11, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public double m_NETTO
        {
            // Field 12 follows the same double unboxing rule.
            get { return (double) _GetI(12); }
            set {      _SetI(12, value);     }
        }

        public object o_NETTO
        {
            set {      _SetI(12, value);     }
        }

        public double x_NETTO
        {
            get { return (double) _xGetI(12); }
            set {      _xSetI(12, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_LVNR   
        {
            get { return (string) _GetI(13); }
            set {      _SetI(13, value);     }
        }

        public object o_LVNR
        {
            set {      _SetI(13, value);     }
        }

        public string x_LVNR
        {
            get { return (string) _xGetI(13); }
            set {      _xSetI(13, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public int m_PE
        {
            // The int cast is an unboxing. A boxed long, short or double throws
            // InvalidCastException, and so does null.
            get { return (int) _GetI(14); }
            set {      _SetI(14, value);     }
        }

        public object o_PE
        {
            set {      _SetI(14, value);     }
        }

        public int x_PE
        {
            // Unboxes the xGetI result as an int, with the same exceptions as m_PE.
            get { return (int) _xGetI(14); }
            set {      _xSetI(14, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public int m_ME
        {
            // Field 15 uses the same int unboxing as field 14.
            get { return (int) _GetI(15); }
            set {      _SetI(15, value);     }
        }

        public object o_ME
        {
            set {      _SetI(15, value);     }
        }

        public int x_ME
        {
            get { return (int) _xGetI(15); }
            set {      _xSetI(15, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public bool m_Alternativ
        {
            // Unboxes to bool. Null or any non-bool value throws InvalidCastException.
            get { return (bool) _GetI(16); }
            set {      _SetI(16, value);     }
        }

        public object o_Alternativ
        {
            set {      _SetI(16, value);     }
        }

        public bool x_Alternativ
        {
            get { return (bool) _xGetI(16); }
            set {      _xSetI(16, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_PosTyp   
        {
            get { return (string) _GetI(17); }
            set {      _SetI(17, value);     }
        }

        public object o_PosTyp
        {
            set {      _SetI(17, value);     }
        }

        public string x_PosTyp
        {
            get { return (string) _xGetI(17); }
            set {      _xSetI(17, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public bool m_Vorbehalt
        {
            // Field 18 uses the same bool unboxing as field 16.
            get { return (bool) _GetI(18); }
            set {      _SetI(18, value);     }
        }

        public object o_Vorbehalt
        {
            set {      _SetI(18, value);     }
        }

        public bool x_Vorbehalt
        {
            get { return (bool) _xGetI(18); }
            set {      _xSetI(18, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public int m_PreisKz
        {
            // Field 19 uses the same int unboxing as fields 14 and 15.
            get { return (int) _GetI(19); }
            set {      _SetI(19, value);     }
        }

        public object o_PreisKz
        {
            set {      _SetI(19, value);     }
        }

        public int x_PreisKz
        {
            get { return (int) _xGetI(19); }
            set {      _xSetI(19, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public bool m_KzLager
        {
            // Field 20 uses the same bool unboxing as fields 16 and 18.
            get { return (bool) _GetI(20); }
            set {      _SetI(20, value);     }
        }

        public object o_KzLager
        {
            set {      _SetI(20, value);     }
        }

        public bool x_KzLager
        {
            get { return (bool) _xGetI(20); }
            set {      _xSetI(20, value);     }
        }

        /*--------------------------------------------------------------------*/ 

        public string m_ZuschlTyp   
        {
            // Field 21, the highest index these typed properties reach, is read as a string.
            get { return (string) _GetI(21); }
            set {      _SetI(21, value);     }
        }

        public object o_ZuschlTyp
        {
            set {      _SetI(21, value);     }
        }

        public string x_ZuschlTyp
        {
            get { return (string) _xGetI(21); }
            set {      _xSetI(21, value);     }
        }

        /*--------------------------------------------------------------------*/ 
        /* Other methods of IBestellpositionen.                               */ 
        /*--------------------------------------------------------------------*/ 
		
        public IBestellpositionen CreateNewInstance()
        {
            // The new wrapper holds whatever m_rec.CreateRecord returns rather than m_rec itself,
            // so it does not share this wrapper's record.
            return new CBestellpositionen(m_rec.CreateRecord()); 
        }

        public void Init()
        {
            // Indices run from 1 to FieldCount inclusive, matching the 1-based indices of the
            // typed properties. A FieldCount of 21 gives _SetI(1, "") through _SetI(21, ""). The
            // same empty string goes to every field, including those the getters unbox as double,
            // int or bool; what is stored there is left to SetI. With FieldCount 0 the body never
            // runs.
            for (int l = FieldCount, i = 1; i <= l; i++) _SetI(i, "");
        }
    }
}
