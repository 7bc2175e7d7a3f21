/*
 * Gives two typed views of the same three columns, Ident, Text42 and Aufwand. CZusatztexte_Csv
 * stores a row as text in a SqlCsvResult and converts on each access. CZusatztexte forwards every
 * IsaRecord call to a wrapped record and reaches the columns by fixed positions 1 to 3. The two
 * classes share no state, and only the CSV class carries a RecId column, at position 0.
 */
using craftsMgt.CsvObjects;
using saRecordLib;
using alvoBex;
using System;
using static System.Collections.Specialized.BitVector32;

namespace craftsMgt.Database
{
    public class CZusatztexte_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public CZusatztexte_Csv()
        {
            // The name order fixes the indexes used below: RecId 0, Ident 1, Text42 2, Aufwand 3.
            Attach("RecId;Ident;Text42;Aufwand");
        }

    public int RecId
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }

        public string m_Ident
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            // Setting passes the value through NormalizeString with argument 18 and then
            // csvEncode, while the getter applies only csvDecode. core_Ident reads and writes the
            // stored text with neither step.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 18))); }
        }
        public string core_Ident
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }

        public string m_Text42
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
            // Same pattern as Ident, with argument 42 for Text42.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42))); }
        }
        public string core_Text42
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }

        public double m_Aufwand
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(3)); }
            // The value is stored as text via DoubleToCoreString_EN and parsed with StringToDouble
            // on read. Writing other text through core_Aufwand bypasses that format.
            set { setFieldValue(3, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Aufwand
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }
    }

    /// <summary>
    /// Works like the CZahlBelege wrapper: m_rec owns the cursor and buffer, and each record member
    /// is a one-line forward.
    /// </summary>
    public class CZusatztexte : IZusatztexte, IsaRecord
    {
        protected IsaRecord m_rec;

        public CZusatztexte(IsaRecord rec) { m_rec = rec; }

        // IsaRecord implementation of an Implementation class
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }

        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int     FieldCount { get { return m_rec.FieldCount; } }
        public int     KeyCount  { get { return m_rec.KeyCount; } }
        public int     CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int     Recno   { get { return m_rec.Recno; } }
        public int     BufferAddr { get { return m_rec.BufferAddr; } }
        public int     DbHandle { get { return m_rec.DbHandle; } }

        public int     FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string  FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int     FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int     FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int     FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }

        public object  Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The local copy x keeps any ref write-back from the wrapped record away from the caller.
        /// SetI and xSetI, by contrast, pass the caller's reference through.
        /// </summary>
        public void    Set(string bsName, ref object pValue) { object x=pValue;  m_rec.Set(bsName, ref x); }
        public object  xGet(string bsName) { return m_rec.xGet(bsName); }
        public void    xSet(string bsName, ref object pValue) { object x=pValue; m_rec.xSet(bsName, ref x); }

        public void    GoTop() { m_rec.GoTop(); }
        public void    GoBottom() { m_rec.GoBottom(); }
        public void    GoNext() { m_rec.GoNext(); }
        public void    GoPrev() { m_rec.GoPrev(); }
        public void    Refresh() { m_rec.Refresh(); }
        public void    Update() { m_rec.Update(); }
        public void    Insert() { m_rec.Insert(); }
        public void    Delete() { m_rec.Delete(); }
        public bool    FindFirst(string bsSearch, int nLen){ return m_rec.FindFirst(bsSearch, nLen); }
        public bool    FindLast(string bsSearch, int nLen){ return m_rec.FindLast(bsSearch, nLen); }
        public bool    SeekTo(int lRecno){ return m_rec.SeekTo(lRecno); }
        public bool    FindAndSave(string bsSearch, int nLen){ return m_rec.FindAndSave(bsSearch, nLen); }

        public object  GetI(int nFieldIndex){ return m_rec.GetI(nFieldIndex); }
        public void    SetI(int nFieldIndex, ref object pValue){ m_rec.SetI(nFieldIndex, ref pValue); }
        public object  xGetI(int nFieldIndex){ return m_rec.xGetI(nFieldIndex); }
        public void    xSetI(int nFieldIndex, ref object pValue){ m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// The empty setter discards assignments, so the name always comes from m_rec.
        /// </summary>
        public string  TableName{ get{ return m_rec.TableName; } set{} }
        public bool    CopyBufferFrom(object pSourceRecord){ return m_rec.CopyBufferFrom(pSourceRecord); }
        public IsaRecord CreateRecord(){ return CreateNewInstance(); }

        public string GenExportHeader(int lTrenner){ return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool   ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

        public IsaRecord innerRecord { get { return m_rec; } }

        public String GetKeyExpression(int nIndex) {return m_rec.GetKeyExpression(nIndex);}

        // IsaTable implementation of an interface property
        public string m_Ident { get { return (string)_GetI(1); } set { _SetI(1, value); } }
        public object o_Ident { set { _SetI(1, value); } }
        public string x_Ident { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }

        // IsaTable implementation of an interface property
        public string m_Text42 { get { return (string)_GetI(2); } set { _SetI(2, value); } }
        public object o_Text42 { set { _SetI(2, value); } }
        public string x_Text42 { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }

        // IsaTable implementation of an interface property
        public double m_Aufwand { get { return (double)_GetI(3); } set { _SetI(3, value); } }
        public object o_Aufwand { set { _SetI(3, value); } }
        /// <summary>
        /// Both Aufwand getters unbox straight to double, so a null or a value boxed as another
        /// type throws instead of converting.
        /// </summary>
        public double x_Aufwand { get { return (double)_xGetI(3); } set { _xSetI(3, value); } }

        /// <summary>
        /// Wraps a fresh record from m_rec.CreateRecord. CreateRecord above returns this same
        /// result, so either call yields a typed wrapper.
        /// </summary>
        public IZusatztexte CreateNewInstance()
        {
            IZusatztexte obj = new CZusatztexte(m_rec.CreateRecord());
            return obj;
        }
        /// <summary>
        /// Writes an empty string into positions 1 through FieldCount, including the numeric
        /// Aufwand at 3. How that text is converted is up to the wrapped record.
        /// </summary>
        public void Init()
        {
            int nCount  = this.FieldCount;
            for (int i=1; i<=nCount; i++)
            {
                this._SetI(i, "");
            }
        }
    }
}
