/*
 * Gives typed access to the thirteen fields of a tender price record by wrapping an IsaRecord and
 * forwarding the IsaRecord members to it. The exceptions are that CreateRecord returns a wrapped
 * record and setting TableName has no effect. Each field property is bound to a fixed 1-based
 * index: m_ properties use GetI/SetI, x_ properties use xGetI/xSetI, and o_ properties are
 * write-only and accept any object. Getters cast or unbox the stored object to string, int, double
 * or bool, so the inner record must return exactly that type for each field.
 */
using craftsMgt.Database;

namespace craftsMgt.Database
{
    using saRecordLib;

    public class CTenderPrice : ITenderPrice, IsaRecord
    {
        /// <summary>
        /// The wrapper's only state. Positioning, buffer contents and saving all happen in this
        /// inner record, so two wrappers around one record share them.
        /// </summary>
        protected IsaRecord m_rec = null;
        public CTenderPrice(IsaRecord rec)
        {
            m_rec = rec;
        }
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// An int, double or bool argument is boxed on entry. The inner record receives that boxed
        /// copy, and any change it makes through the ref stays inside this call.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

		// IsaRecord
		//		Recordmodell
		public int  FieldCount	{ get { return m_rec.FieldCount;} }
		public int  KeyCount		{ get { return m_rec.KeyCount;} }
		public int  CurrentKey	{ get { return m_rec.CurrentKey; } set { m_rec.CurrentKey= value; } }
		public int  Recno		{ get { return m_rec.Recno; } }
		public int  BufferAddr	{ get { return m_rec.BufferAddr; } }
		public int  DbHandle		{ get { return m_rec.DbHandle; } }
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
        //			Wichtig! Kein Set/Get für Systemfelder!
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The local copy keeps a change the inner record makes through ref from reaching the
        /// caller's variable. SetI and xSetI below pass the caller's reference directly instead.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }
		//		Positionieren, Aktions,...
        public void GoTop() { m_rec.GoTop();  }
        public void GoBottom() { m_rec.GoBottom();  }
        public void GoNext() { m_rec.GoNext();  }
        public void GoPrev() { m_rec.GoPrev();  }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update();  }
        public void Insert() { m_rec.Insert();  }
        public void Delete() { m_rec.Delete();  }
        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
		//		Setzt GetField / SetField in Formular-Sprache
        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex);  }
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// Assigning TableName does nothing, because the setter body is empty.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }

		//		Zusatzfunktionen
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// The as cast never yields null here, because CreateNewInstance always builds a
        /// CTenderPrice, which implements IsaRecord.
        /// </summary>
        public IsaRecord CreateRecord() { return this.CreateNewInstance() as IsaRecord; }
		//		Wechselseitiger Datenaustausch Datenbank-Datei (ASCII-Felder variabler Länge, TRENNER-getrennt)
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
		//		Gibt Zugriff auf das innere Record
        public IsaRecord innerRecord { get { return m_rec;  } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        // Table properties      
        public string m_TenderNo
        {
            // A non-string value in field 1 throws InvalidCastException here, and a null is
            // returned as null.
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Stores any object in field 1 unconverted. A later m_TenderNo read succeeds only if the
        /// inner record then returns a string or null.
        /// </summary>
        public object o_TenderNo { set { _SetI(1, value); } }
        public string x_TenderNo
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        public int m_Tenderer
        {
            // Unboxing to int succeeds only for a boxed int. A boxed long or double throws
            // InvalidCastException, and a null throws NullReferenceException.
            get { return (int)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_Tenderer { set { _SetI(2, value); } }
        public int x_Tenderer
        {
            get { return (int)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        public string m_PosRefKey
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_PosRefKey { set { _SetI(3, value); } }
        public string x_PosRefKey
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        public bool m_QtyTBD
        {
            // Same unboxing rule for bool: only a boxed bool is accepted, and null throws
            // NullReferenceException.
            get { return (bool)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_QtyTBD { set { _SetI(4, value); } }
        public bool x_QtyTBD
        {
            get { return (bool)_xGetI(4); }
            set { _xSetI(4, value); }
        }
        public double m_Qty
        {
            // Field 5 must come back as a boxed double. A boxed int or decimal throws
            // InvalidCastException rather than being converted, so writing 3 through o_Qty can
            // make this getter fail if the inner record keeps the int.
            get { return (double)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_Qty { set { _SetI(5, value); } }
        public double x_Qty
        {
            // Same field 5 and the same double unboxing rule, read through xGetI.
            get { return (double)_xGetI(5); }
            set { _xSetI(5, value); }
        }
        public string m_QU
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_QU { set { _SetI(6, value); } }
        public string x_QU
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }
        public double m_UP
        {
            get { return (double)_GetI(7); }
            // Fields 7 to 10 follow the same pattern as Qty: double values at fixed indexes 7, 8,
            // 9 and 10.
            set { _SetI(7, value); }
        }
        public object o_UP { set { _SetI(7, value); } }
        public double x_UP
        {
            get { return (double)_xGetI(7); }
            set { _xSetI(7, value); }
        }
        public double m_DscntPcnt
        {
            get { return (double)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_DscntPcnt { set { _SetI(8, value); } }
        public double x_DscntPcnt
        {
            get { return (double)_xGetI(8); }
            set { _xSetI(8, value); }
        }
        public double m_IT
        {
            get { return (double)_GetI(9); }
            set { _SetI(9, value); }
        }
        public object o_IT { set { _SetI(9, value); } }
        public double x_IT
        {
            get { return (double)_xGetI(9); }
            set { _xSetI(9, value); }
        }
        public double m_QtyPurch
        {
            get { return (double)_GetI(10); }
            set { _SetI(10, value); }
        }
        public object o_QtyPurch { set { _SetI(10, value); } }
        public double x_QtyPurch
        {
            get { return (double)_xGetI(10); }
            set { _xSetI(10, value); }
        }
        public string m_Descrip
        {
            get { return (string)_GetI(11); }
            set { _SetI(11, value); }
        }
        public object o_Descrip { set { _SetI(11, value); } }
        public string x_Descrip
        {
            get { return (string)_xGetI(11); }
            set { _xSetI(11, value); }
        }
        public bool m_Inquired
        {
            // Field 12, a second bool field that follows the QtyTBD rules.
            get { return (bool)_GetI(12); }
            set { _SetI(12, value); }
        }
        public object o_Inquired { set { _SetI(12, value); } }
        public bool x_Inquired
        {
            get { return (bool)_xGetI(12); }
            set { _xSetI(12, value); }
        }
        public int m_Vkz
        {
            // Field 13 is an int like field 2. Unboxing a null or a non-int object here throws.
            get { return (int)_GetI(13); }
            set { _SetI(13, value); }
        }
        public object o_Vkz { set { _SetI(13, value); } }
        public int x_Vkz
        {
            get { return (int)_xGetI(13); }
            set { _xSetI(13, value); }
        }
    
        // IRecord interface implementation        
        public ITenderPrice CreateNewInstance()
        {            
            // Wraps the record returned by m_rec.CreateRecord in a new CTenderPrice. The current
            // wrapper is left unchanged.
            return new CTenderPrice(m_rec.CreateRecord());
        }

        public void Init()
        {
            // Writes the empty string into every field from 1 to FieldCount, including the int
            // fields 2 and 13, the bool fields 4 and 12, and the double fields 5 and 7 to 10. What
            // the inner record makes of a string in those fields decides whether the typed getters
            // can unbox it afterwards.
            for (int i = 1; i <= this.FieldCount; i++)
            {
                this._SetI(i, "");
            }
        }

    }
}
