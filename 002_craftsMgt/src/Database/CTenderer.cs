/*
 * Gives typed access to the fields of a tenderer record. It wraps an IsaRecord and forwards the
 * IsaRecord members to it, except that CreateRecord returns a wrapped record and setting TableName
 * has no effect. Each field property is bound to a fixed 1-based index: m_ properties use
 * GetI/SetI, x_ properties use xGetI/xSetI, and o_ properties are write-only and take any object.
 * Fields 1, 3 and 4 are cast to string and field 2 is unboxed to int, so the inner record must
 * return those types.
 */
using craftsMgt.Database;

namespace craftsMgt.Database
{
    using saRecordLib;

    public class CTenderer : ITenderer, IsaRecord
    {
        /// <summary>
        /// The wrapper's only field, holding the buffer, position and table state. A null passed to
        /// the constructor makes the forwarding calls throw NullReferenceException.
        /// </summary>
        protected IsaRecord m_rec = null;
        public CTenderer(IsaRecord rec)
        {
            m_rec = rec;
        }
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// pValue is a by-value parameter, so a change SetI makes through the ref stays inside this
        /// call.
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
        /// Copying pValue into a local keeps a change made by the inner record from reaching the
        /// caller's variable. SetI and xSetI below pass the caller's reference through directly.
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
        /// The empty setter means assigning TableName has no effect.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }

		//		Zusatzfunktionen
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// The as cast cannot return null, because CreateNewInstance always returns a CTenderer,
        /// which implements IsaRecord.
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
            // A non-string object in field 1 throws InvalidCastException, and a null is returned
            // as null.
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Stores any object in field 1 without converting it to string.
        /// </summary>
        public object o_TenderNo { set { _SetI(1, value); } }
        public string x_TenderNo
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        public int m_Tenderer
        {
            // Unboxing to int accepts only a boxed int. A boxed long or double throws
            // InvalidCastException, and a null throws NullReferenceException.
            get { return (int)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_Tenderer { set { _SetI(2, value); } }
        /// <summary>
        /// Same field 2 and the same unboxing rule, through xGetI and xSetI.
        /// </summary>
        public int x_Tenderer
        {
            get { return (int)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        public string m_TdCode
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_TdCode { set { _SetI(3, value); } }
        public string x_TdCode
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        public string m_TdName
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_TdName { set { _SetI(4, value); } }
        public string x_TdName
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
    
        // IRecord interface implementation        
        public ITenderer CreateNewInstance()
        {            
            // The new wrapper takes whatever m_rec.CreateRecord returns. The current wrapper and
            // its record are unchanged.
            return new CTenderer(m_rec.CreateRecord());
        }

        public void Init()
        {
            // Sets each field from 1 to FieldCount to the empty string, including the int field 2.
            // With a FieldCount of 4 that is fields 1, 2, 3 and 4. Only the current buffer
            // changes, since nothing here calls Update or Insert.
            for (int i = 1; i <= this.FieldCount; i++)
            {
                this._SetI(i, "");
            }
        }

    }
}
