/*
 * Wraps a core-side record object and exposes the NeZuschlaege table in two ways: through the
 * generic record interface and through typed properties for fields 1 to 7. Navigation, search,
 * update and import/export members forward straight to the wrapped record. The cursor position,
 * buffer and current key therefore live in that object and are shared with anyone else holding it,
 * for example through innerRecord. The typed properties read and write the current record by fixed
 * field index, so position the cursor with GoTop, SeekTo or a Find call before reading them.
 */
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Konkrete Implementierung des Datenbankrecords für NeZuschlaege
    /// </summary>
    public class CNeZuschlaege : INeZuschlaege, IsaRecord
    {
        /// <summary>
        /// Das ursprüngliche, core-seitige RecordSet
        /// </summary>
        protected IsaRecord m_rec;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="rec">Das ursprüngliche, core-seitige RecordSet</param>
        public CNeZuschlaege(IsaRecord rec)
        {
            this.m_rec = rec;
        }

        /// <summary>
        /// Index-based helpers used by the typed properties. The setters receive the value by value
        /// and pass their own parameter by ref, so nothing the wrapped record writes back through
        /// ref reaches the caller.
        /// </summary>
        protected object _GetI(int nFieldIndex) {return m_rec.GetI(nFieldIndex);}
        protected object _xGetI(int nFieldIndex) {return m_rec.xGetI(nFieldIndex);}
	    protected void  _SetI(int nFieldIndex, object pValue) {m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int FieldCount {get {return m_rec.FieldCount;} }
	    public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey  { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno {get {return m_rec.Recno;} }
	    public int BufferAddr {get {return m_rec.BufferAddr; } }
	    public int DbHandle {get {return m_rec.DbHandle;} }

	    public int FieldIndex(string bsName) {return m_rec.FieldIndex(bsName);}
	    public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
	    public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
	    public int FieldLen(int nIndex) {return m_rec.FieldLen(nIndex);}
	    public int FieldDec(int nIndex) {return m_rec.FieldDec(nIndex);}

	    public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The value is copied into a local before the call. Any change the wrapped record makes
        /// through ref stays in that local, and the caller's variable keeps what it passed.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object vValue = pValue; m_rec.Set(bsName, ref vValue); }
	    public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName, ref object pValue) { object vValue = pValue; m_rec.xSet(bsName, ref vValue); }

	    public void GoTop() {m_rec.GoTop();}
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() {m_rec.GoPrev();}
        public void Refresh() {m_rec.Refresh();}
        public void Update() {m_rec.Update();}
        public void Insert() {m_rec.Insert();}
        public void Delete() {m_rec.Delete();}

	    public bool FindFirst(string bsSearch, int nLen) {return m_rec.FindFirst(bsSearch, nLen);}
	    public bool FindLast(string bsSearch, int nLen) {return m_rec.FindLast(bsSearch, nLen);}
	    public bool SeekTo(int lRecno) {return m_rec.SeekTo(lRecno);}
	    public bool FindAndSave(string bsSearch, int nLen) {return m_rec.FindAndSave(bsSearch, nLen);}

	    public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Unlike Set and xSet, these pass the caller's ref variable straight through, so a change
        /// made by the wrapped record is visible to the caller.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

	    public string TableName { get { return m_rec.TableName; } set { } }

        // Importfunktionen
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }	
        /// <summary>
        /// Returns the typed wrapper from CreateNewInstance rather than the bare record from the
        /// wrapped object, so callers using the generic interface still get a CNeZuschlaege.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }

	    // Export/Importfunktionen
	    public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner);}
	    public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma);}
	    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma ){ return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);}

	    public IsaRecord innerRecord { get { return m_rec; } }
	    public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        /// <summary>
        /// Each field has three accessors over the same index. m_ uses GetI/SetI, x_ uses
        /// xGetI/xSetI, and the set-only o_ lets a value of any type be written without going
        /// through the string or double property type.
        /// </summary>
        public string m_Lkz
        {
		    // A reference cast: a null from the record is returned as null, while a boxed value of
		    // another type throws InvalidCastException.
		    get {return (string)_GetI(1);}
		    set {_SetI(1, value);}
	    }
        public object o_Lkz
        {
                set {_SetI(1, value);}
        }

        public string x_Lkz
        {
		    get {return (string)_xGetI(1);}
		    set {_xSetI(1, value);}
	    }
        public string m_Artnr
        {
		    get {return (string)_GetI(2);}
		    set {_SetI(2, value);}
	    }
        public object o_Artnr
        {
                set {_SetI(2, value);}
        }

        public string x_Artnr
        {
		    get {return (string)_xGetI(2);}
		    set {_xSetI(2, value);}
	    }
        public string m_NeKz
        {
		    get {return (string)_GetI(3);}
		    set {_SetI(3, value);}
	    }
        public object o_NeKz
        {
                set {_SetI(3, value);}
        }

        public string x_NeKz
        {
		    get {return (string)_xGetI(3);}
		    set {_xSetI(3, value);}
	    }
        public double m_Gewicht
        {
		    // Unboxing to double throws NullReferenceException if the record returns null. It
		    // throws InvalidCastException if the boxed value is another type, such as a float or
		    // decimal.
		    get {return (double)_GetI(4);}
		    set {_SetI(4, value);}
	    }
        public object o_Gewicht
        {
                set {_SetI(4, value);}
        }

        public double x_Gewicht
        {
		    get {return (double)_xGetI(4);}
		    set {_xSetI(4, value);}
	    }
        public double m_Gebinde
        {
		    get {return (double)_GetI(5);}
		    set {_SetI(5, value);}
	    }
        public object o_Gebinde
        {
                set {_SetI(5, value);}
        }

        public double x_Gebinde
        {
		    get {return (double)_xGetI(5);}
		    set {_xSetI(5, value);}
	    }
        public double m_BasisPreis
        {
		    get {return (double)_GetI(6);}
		    set {_SetI(6, value);}
	    }
        public object o_BasisPreis
        {
                set {_SetI(6, value);}
        }

        public double x_BasisPreis
        {
		    get {return (double)_xGetI(6);}
		    set {_xSetI(6, value);}
	    }
        public double m_KgJeBasis
        {
		    get {return (double)_GetI(7);}
		    set {_SetI(7, value);}
	    }
        public object o_KgJeBasis
        {
                set {_SetI(7, value);}
        }

        public double x_KgJeBasis
        {
		    get {return (double)_xGetI(7);}
		    set {_xSetI(7, value);}
	    }

        public INeZuschlaege CreateNewInstance() 
		{
			// The new record is obtained from the wrapped record's CreateRecord and then given its
			// own wrapper.
			CNeZuschlaege pData = new CNeZuschlaege(m_rec.CreateRecord());
			return pData;
		}

	    public void Init()
	    {
		    // Field indices start at 1 and run through FieldCount inclusive, so a FieldCount of 7
		    // writes indices 1 through 7. Every field receives an empty string, the double fields
		    // 4 to 7 included; what that value becomes is left to the wrapped record's SetI.
		    for(int i = 1; i <= this.FieldCount; i++)
		    {
			    this._SetI(i, "");
		    }
	    }

        
    };
};
