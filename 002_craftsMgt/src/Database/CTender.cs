/*
 * Gives typed access to the fields of a tender record. It wraps an IsaRecord passed to the
 * constructor and forwards the IsaRecord members to it, with two exceptions: CreateRecord returns
 * a wrapped record, and setting TableName has no effect. Each field property is bound to a fixed
 * 1-based field index. m_ properties go through GetI/SetI, x_ properties through xGetI/xSetI, and
 * o_ properties are write-only and take an object. All buffer, position and table state lives in
 * the wrapped record, so two wrappers around the same record see each other's changes.
 */
using craftsMgt.Database;

namespace craftsMgt.Database
{
    using saRecordLib;

    public class CTender : ITender, IsaRecord
    {
        /// <summary>
        /// The only field of the wrapper. A null passed to the constructor makes the forwarding
        /// calls throw NullReferenceException, while innerRecord simply returns null.
        /// </summary>
        protected IsaRecord m_rec = null;
        public CTender(IsaRecord rec)
        {
            m_rec = rec;
        }
        /// <summary>
        /// These four helpers let the typed properties hand a plain value to the ref-taking
        /// SetI/xSetI without declaring a variable of their own.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// pValue is a by-value parameter, so any change SetI makes through the ref stays inside
        /// this call and never reaches the setter's caller.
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
        /// Set and xSet copy pValue into a local before passing it on, so a change made by the
        /// inner record is not written back to the caller's variable. SetI and xSetI below pass the
        /// caller's reference straight through instead.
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
        /// The setter body is empty, so assigning TableName changes nothing, and reading it always
        /// asks the inner record.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }

		//		Zusatzfunktionen
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// The as cast cannot give null here, because CreateNewInstance always returns a CTender,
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
        public string m_No
        {
            // Field 1. The cast throws InvalidCastException if the inner record returns a
            // non-string object, while a null passes through as null.
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// Writes field 1 with any object, as given, without the string typing that m_No requires.
        /// </summary>
        public object o_No { set { _SetI(1, value); } }
        public string x_No
        {
            // Same field 1 as m_No, but read and written through xGetI and xSetI of the inner
            // record.
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }
        public string m_BshPrjNr
        {
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }
        public object o_BshPrjNr { set { _SetI(2, value); } }
        public string x_BshPrjNr
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }
        public string m_BshBelArt
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_BshBelArt { set { _SetI(3, value); } }
        public string x_BshBelArt
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }
        public string m_BshBelNr
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_BshBelNr { set { _SetI(4, value); } }
        public string x_BshBelNr
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }
    
        // IRecord interface implementation        
        public ITender CreateNewInstance()
        {            
            // The new wrapper gets whatever m_rec.CreateRecord returns. This wrapper and its m_rec
            // are not changed.
            return new CTender(m_rec.CreateRecord());
        }

        public void Init()
        {
            // Indexes run from 1 to FieldCount inclusive, matching the 1-based indexes of the
            // properties above. With a FieldCount of 4, fields 1, 2, 3 and 4 are each set to the
            // empty string. Only the current buffer changes, since nothing here calls Update or
            // Insert.
            for (int i = 1; i <= this.FieldCount; i++)
            {
                this._SetI(i, "");
            }
        }

    }
}
