/*==================================================================*/

// Table 'Kontenplan'

/*==================================================================*/
using System;
using System.Collections.Generic;
using saRecordLib;
using alvoBex;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Implements low-level access to table Kontenplan.
    /// </summary>
    public class CKontenplan : IKontenplan, IsaRecord
    {
        /// <summary>
        /// The inner <see cref="IsaRecord"/> implementing the table.
        /// </summary>
        protected IsaRecord m_rec;

        // Constructor attaches a table
        public CKontenplan(IsaRecord rec)
        {
            // The wrapper keeps no state of its own; every call goes straight to this record, so
            // two wrappers built on the same record share one buffer, one position and one active
            // key.
            m_rec = rec;
        }

        /// <summary>Get field (normalized) of SQL column by index.</summary>
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>Get field (exact) of SQL column by index.</summary>
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>Set field (normalized) of SQL column by index.</summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>Set field (exact) of SQL column by index.</summary>
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// Return number of fields in table Kontenplan.
        /// </summary>
        public int FieldCount { get { return m_rec.FieldCount; } }

        /// <summary>
        /// Return number of keys in table Kontenplan.
        /// </summary>
        public int KeyCount { get { return m_rec.KeyCount; } }

        /// <summary>
        /// Get active key on table Kontenplan.
        /// </summary>
        /// <returns>Active key on table Kontenplan.</returns>
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }

        /// <summary>
        /// Return current record no in table Kontenplan.
        /// </summary>
        public int Recno { get { return m_rec.Recno; } }

        /// <summary>
        /// Get address where the table's internal record buffer resides.
        /// </summary>
        public int BufferAddr { get { return m_rec.BufferAddr; } }

        /// <summary>
        /// Get a C-ISAM handle of the table..
        /// Will be available by preceeding table open using dbOpen (or dbCreate).
        /// </summary>
        public int DbHandle { get { return m_rec.DbHandle; } }

        /// <summary>
        /// Get index of table column by name.
        /// </summary>
        /// <param name="bsName">Column name in table.</param>
        /// <returns>One based column index of given column name.</returns>
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }

        /// <summary>
        /// Get column name by table index.
        /// </summary>
        /// <param name="nIndex">One based table column index.</param>
        /// <returns>Column name.</returns>
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }

        /// <summary>
        /// Get column type by table index.
        /// </summary>
        /// <param name="nIndex">One based table column index.</param>
        /// <returns>Column type (saVarType...).</returns>
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }

        /// <summary>
        /// Get column width by table index.
        /// </summary>
        /// <param name="nIndex">One based table column index.</param>
        /// <returns>Column width.</returns>
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }

        /// <summary>
        /// Get column precition by table index.
        /// </summary>
        /// <param name="nIndex">One based table column index.</param>
        /// <returns>Column precision.</returns>
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }

        /// <summary>
        /// Normalized: get value of named table column.
        /// </summary>
        /// <param name="bsName">Column name in table.</param>
        public Object Get(string bsName) { return m_rec.Get(bsName); }

        /// <summary>
        /// Normalized: set value of named table column.
        /// </summary>
        /// <param name="bsName">Column name in table.</param>
        /// <param name="pValue">Value to store.</param>
        public void Set(string bsName, ref object pValue) { object pTemp = pValue; m_rec.Set(bsName, ref pTemp); }

        /// <summary>
        /// Exactly: get value of named table column.
        /// </summary>
        /// <param name="bsName">Column name in table.</param>
        /// <returns>Exact value as stored in the table.</returns>
        public Object xGet(string bsName) { return m_rec.xGet(bsName); }

        /// <summary>
        /// Exactly: set value of named table column.
        /// </summary>
        /// <param name="bsName">Column name in table.</param>
        /// <param name="pValue">Value to store.</param>
        public void xSet(string bsName, ref object pValue) { object pTemp = pValue; m_rec.xSet(bsName, ref pTemp); }

        /// <summary>
        /// Move caret to first record in current index
        /// </summary>
        public void GoTop() { m_rec.GoTop(); }

        /// <summary>
        /// Move caret to last record in current index
        /// </summary>
        public void GoBottom() { m_rec.GoBottom(); }

        /// <summary>
        /// Move caret to next record in current index
        /// </summary>
        public void GoNext() { m_rec.GoNext(); }

        /// <summary>
        /// Move caret to previous record in current index
        /// </summary>
        public void GoPrev() { m_rec.GoPrev(); }

        /// <summary>
        /// Refresh record buffer: reload record currently pointed to
        /// </summary>
        public void Refresh() { m_rec.Refresh(); }

        /// <summary>
        /// Update record pointed to
        /// </summary>
        public void Update() { m_rec.Update(); }

        /// <summary>
        /// Insert new record. Position active index right
        /// to the record inserted.
        /// </summary>
        public void Insert() { m_rec.Insert(); }

        /// <summary>
        /// Delete record pointed to.
        /// </summary>
        public void Delete() { m_rec.Delete(); }

        /// <summary>
        /// Find first record with field value equal to given value on active key
        /// </summary>
        /// <param name="bsSearch">value (normalized) to search for</param>
        /// <param name="nLen">use leading number of bytes of the value to search the key table</param>
        /// <returns>TRUE: record found, FALSE otherwise</returns>
        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }

        /// <summary>
        /// Find last record with field value equal to given value on active key
        /// </summary>
        /// <param name="bsSearch">value (normalized) to search for</param>
        /// <param name="nLen">use leading number of bytes of the value to search the key table</param>
        /// <returns>TRUE: record found, FALSE otherwise</returns>
        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }

        /// <summary>
        /// Reposition to certain record number in table.
        /// </summary>
        /// <param name="lRecno">Record no to reposition to.</param>
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }

        /// <summary>
        /// Find first record with field value equal to given value and save its address
        /// </summary>
        /// <param name="bsSearch">value (normalized) to search for</param>
        /// <param name="nLen">use leading number of bytes of the value to search the key table</param>
        /// <returns>true: record found, false otherwise</returns>
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        /// <summary>
        /// Normalized: get value of field by index.
        /// </summary>
        /// <param name="nFieldIndex">One based index of column in table.</param>
        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }

        /// <summary>
        /// Normalized: set value of field by index.
        /// </summary>
        /// <param name="nFieldIndex">One based index of column in table.</param>
        /// <param name="pValue">Value to set.</param>
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// Exactly: get value of field by index.
        /// </summary>
        /// <param name="nFieldIndex">One based index of column in table.</param>
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }

        /// <summary>
        /// Exactly: set value of field by index.
        /// </summary>
        /// <param name="nFieldIndex">One based index of column in table.</param>
        /// <param name="pValue">Value to set.</param>
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// Get table name.
        /// </summary>
        /// <returns>Table name.</returns>
        public string TableName { get { return m_rec.TableName; } set { } }

       /// <summary>
        /// Copies all field values from another table into this table.
        /// This method is intended to be overloaded by subclasses.
        /// </summary>
        /// <param name="pSourceRecord">Another table.</param>
        /// <returns>Success or failure.</returns>
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }

        /// <summary>
        /// Creates an instance of this table.
        /// This method is intended to be overloaded by subclasses.
        /// </summary>
        /// <returns>Newly created table.</returns>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }

        /// <summary>
        /// Genarates the list of names of all fields as a column header to be used
        /// in the head of CSV files.
        /// </summary>
        /// <param name="lTrenner">Field separator character.</param>
        /// <returns>List of field names joined by <paramref name="lTrenner"/>.</returns>
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }

        /// <summary>
        /// Genarates a CSV line containing all field values in this table.
        /// </summary>
        /// <param name="lTrenner">Field separator character.</param>
        /// <param name="bHochkomma">Indicates wether individual fields are enclosed in double quotes.</param>
        /// <returns>A CSV line representing all current values in this table.</returns>
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }

        /// <summary>
        /// Reads a CSV line into this table.
        /// <para/>
        /// In case of any conversion errors, <c>false</c> is returned,
        /// and no field of this table is updated.
        /// </summary>
        /// <param name="bsLine">The line to be scanned.</param>
        /// <param name="bsFields">Field names of those columns in the CSV to be scanned, joined by <paramref name="lTrenner"/>.</param>
        /// <param name="lTrenner">Field separator character.</param>
        /// <param name="bHochkomma">Indicates wether individual fields are enclosed in double quotes.</param>
        /// <returns>Success or failure.</returns>
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            // The call is passed on unchanged; the documented all-or-nothing rule on conversion
            // errors comes from the inner record and depends on it.
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        /// <summary>Get internal <see cref="saRecordLib.IsaRecord"/> which wraps record functionality.</summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get
            {
                // Hands out the very record this wrapper forwards to, so moving or editing through
                // it also changes what this wrapper sees.
                return m_rec;
            }
        }

        /// <summary>
        /// Get the key expression of a table key.
        /// </summary>
        /// <param name="nIndex">Index of the key.</param>
        /// <returns>Key expression.</returns>
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public string m_Typ { get { return (string)(_GetI(1)); } set { _SetI(1, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public object o_Typ { set { _SetI(1, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public string x_Typ { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public string m_Konto { get { return (string)(_GetI(2)); } set { _SetI(2, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public object o_Konto { set { _SetI(2, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public string x_Konto { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Schl</c> field of the table.
        /// </summary>
        public string m_Schl { get { return (string)(_GetI(3)); } set { _SetI(3, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Schl</c> field of the table.
        /// </summary>
        public object o_Schl { set { _SetI(3, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Schl</c> field of the table.
        /// </summary>
        public string x_Schl { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }

        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>Passiv</c> field of the table.
        /// </summary>
        public bool m_Passiv { get { return (bool)(_GetI(4)); } set { _SetI(4, value); } }
        /// <summary>
        /// Set (type <c>System.Boolean</c>) the <c>Passiv</c> field of the table.
        /// </summary>
        public object o_Passiv { set { _SetI(4, value); } }
        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>Passiv</c> field of the table.
        /// </summary>
        public bool x_Passiv { get { return (bool)_xGetI(4); } set { _xSetI(4, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Name</c> field of the table.
        /// </summary>
        public string m_Name { get { return (string)(_GetI(5)); } set { _SetI(5, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Name</c> field of the table.
        /// </summary>
        public object o_Name { set { _SetI(5, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Name</c> field of the table.
        /// </summary>
        public string x_Name { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>AutoKonto</c> field of the table.
        /// </summary>
        public string m_AutoKonto { get { return (string)(_GetI(6)); } set { _SetI(6, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>AutoKonto</c> field of the table.
        /// </summary>
        public object o_AutoKonto { set { _SetI(6, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>AutoKonto</c> field of the table.
        /// </summary>
        public string x_AutoKonto { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }

        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>AutoSatz</c> field of the table.
        /// </summary>
        public double m_AutoSatz { get { return (double)(_GetI(7)); } set { _SetI(7, value); } }
        /// <summary>
        /// Set (type <c>System.Double</c>) the <c>AutoSatz</c> field of the table.
        /// </summary>
        public object o_AutoSatz { set { _SetI(7, value); } }
        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>AutoSatz</c> field of the table.
        /// </summary>
        public double x_AutoSatz { get { return (double)_xGetI(7); } set { _xSetI(7, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>KzKasse</c> field of the table.
        /// </summary>
        public string m_KzKasse { get { return (string)(_GetI(8)); } set { _SetI(8, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>KzKasse</c> field of the table.
        /// </summary>
        public object o_KzKasse { set { _SetI(8, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>KzKasse</c> field of the table.
        /// </summary>
        public string x_KzKasse { get { return (string)_xGetI(8); } set { _xSetI(8, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>UstSeite</c> field of the table.
        /// </summary>
        public string m_UstSeite { get { return (string)(_GetI(9)); } set { _SetI(9, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>UstSeite</c> field of the table.
        /// </summary>
        public object o_UstSeite { set { _SetI(9, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>UstSeite</c> field of the table.
        /// </summary>
        public string x_UstSeite { get { return (string)_xGetI(9); } set { _xSetI(9, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>UstSpalte</c> field of the table.
        /// </summary>
        public string m_UstSpalte { get { return (string)(_GetI(10)); } set { _SetI(10, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>UstSpalte</c> field of the table.
        /// </summary>
        public object o_UstSpalte { set { _SetI(10, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>UstSpalte</c> field of the table.
        /// </summary>
        public string x_UstSpalte { get { return (string)_xGetI(10); } set { _xSetI(10, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>BilZeile</c> field of the table.
        /// </summary>
        public string m_BilZeile { get { return (string)(_GetI(11)); } set { _SetI(11, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>BilZeile</c> field of the table.
        /// </summary>
        public object o_BilZeile { set { _SetI(11, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>BilZeile</c> field of the table.
        /// </summary>
        public string x_BilZeile { get { return (string)_xGetI(11); } set { _xSetI(11, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>KzUst</c> field of the table.
        /// </summary>
        public string m_KzUst { get { return (string)(_GetI(12)); } set { _SetI(12, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>KzUst</c> field of the table.
        /// </summary>
        public object o_KzUst { set { _SetI(12, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>KzUst</c> field of the table.
        /// </summary>
        public string x_KzUst { get { return (string)_xGetI(12); } set { _xSetI(12, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public string m_DstKonto { get { return (string)(_GetI(13)); } set { _SetI(13, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public object o_DstKonto { set { _SetI(13, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public string x_DstKonto { get { return (string)_xGetI(13); } set { _xSetI(13, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SumKonto</c> field of the table.
        /// </summary>
        public string m_SumKonto { get { return (string)(_GetI(14)); } set { _SetI(14, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>SumKonto</c> field of the table.
        /// </summary>
        public object o_SumKonto { set { _SetI(14, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SumKonto</c> field of the table.
        /// </summary>
        public string x_SumKonto { get { return (string)_xGetI(14); } set { _xSetI(14, value); } }

        /// <summary>
        /// Get or set (type <c>System.Int32</c>) the <c>KzPrj</c> field of the table.
        /// </summary>
        public int m_KzPrj { get { return (int)(_GetI(15)); } set { _SetI(15, value); } }
        /// <summary>
        /// Set (type <c>System.Int32</c>) the <c>KzPrj</c> field of the table.
        /// </summary>
        public object o_KzPrj { set { _SetI(15, value); } }
        /// <summary>
        /// Get or set (type <c>System.Int32</c>) the <c>KzPrj</c> field of the table.
        /// </summary>
        public int x_KzPrj { get { return (int)_xGetI(15); } set { _xSetI(15, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>WahlSchl</c> field of the table.
        /// </summary>
        public string m_WahlSchl { get { return (string)(_GetI(16)); } set { _SetI(16, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>WahlSchl</c> field of the table.
        /// </summary>
        public object o_WahlSchl { set { _SetI(16, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>WahlSchl</c> field of the table.
        /// </summary>
        public string x_WahlSchl { get { return (string)_xGetI(16); } set { _xSetI(16, value); } }

        /// <summary>
        /// Get or set (type <c>System.Int32</c>) the <c>VkzDatev</c> field of the table.
        /// </summary>
        public int m_VkzDatev { get { return (int)(_GetI(17)); } set { _SetI(17, value); } }
        /// <summary>
        /// Set (type <c>System.Int32</c>) the <c>VkzDatev</c> field of the table.
        /// </summary>
        public object o_VkzDatev { set { _SetI(17, value); } }
        /// <summary>
        /// Get or set (type <c>System.Int32</c>) the <c>VkzDatev</c> field of the table.
        /// </summary>
        public int x_VkzDatev { get { return (int)_xGetI(17); } set { _xSetI(17, value); } }

        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>Automatik</c> field of the table.
        /// </summary>
        public bool m_Automatik { get { return (bool)(_GetI(18)); } set { _SetI(18, value); } }
        /// <summary>
        /// Set (type <c>System.Boolean</c>) the <c>Automatik</c> field of the table.
        /// </summary>
        public object o_Automatik { set { _SetI(18, value); } }
        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>Automatik</c> field of the table.
        /// </summary>
        public bool x_Automatik { get { return (bool)_xGetI(18); } set { _xSetI(18, value); } }

        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>SammelKz</c> field of the table.
        /// </summary>
        public bool m_SammelKz { get { return (bool)(_GetI(19)); } set { _SetI(19, value); } }
        /// <summary>
        /// Set (type <c>System.Boolean</c>) the <c>SammelKz</c> field of the table.
        /// </summary>
        public object o_SammelKz { set { _SetI(19, value); } }
        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>SammelKz</c> field of the table.
        /// </summary>
        public bool x_SammelKz { get { return (bool)_xGetI(19); } set { _xSetI(19, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SammelKto</c> field of the table.
        /// </summary>
        public string m_SammelKto { get { return (string)(_GetI(20)); } set { _SetI(20, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>SammelKto</c> field of the table.
        /// </summary>
        public object o_SammelKto { set { _SetI(20, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SammelKto</c> field of the table.
        /// </summary>
        public string x_SammelKto { get { return (string)_xGetI(20); } set { _xSetI(20, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SKR03</c> field of the table.
        /// </summary>
        public string m_SKR03 { get { return (string)(_GetI(21)); } set { _SetI(21, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>SKR03</c> field of the table.
        /// </summary>
        public object o_SKR03 { set { _SetI(21, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SKR03</c> field of the table.
        /// </summary>
        public string x_SKR03 { get { return (string)_xGetI(21); } set { _xSetI(21, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SKR04</c> field of the table.
        /// </summary>
        public string m_SKR04 { get { return (string)(_GetI(22)); } set { _SetI(22, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>SKR04</c> field of the table.
        /// </summary>
        public object o_SKR04 { set { _SetI(22, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SKR04</c> field of the table.
        /// </summary>
        public string x_SKR04 { get { return (string)_xGetI(22); } set { _xSetI(22, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SchlDatev</c> field of the table.
        /// </summary>
        public string m_SchlDatev { get { return (string)(_GetI(23)); } set { _SetI(23, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>SchlDatev</c> field of the table.
        /// </summary>
        public object o_SchlDatev { set { _SetI(23, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SchlDatev</c> field of the table.
        /// </summary>
        public string x_SchlDatev { get { return (string)_xGetI(23); } set { _xSetI(23, value); } }
        // End create access properties

        //==================================================================
        /// <summary>
        /// Creates a new instance of <c>Kontenplan</c>.
        /// </summary>
        public IKontenplan CreateNewInstance()
        { return new CKontenplan(m_rec.CreateRecord()); }

        /// <summary>
        /// Clears all fields within the actual record.
        /// </summary>
        public void Init()
        {
            // Field indexes run from 1 to FieldCount inclusive, so the loop starts at 1 and uses
            // <= to reach the last column. Every column, including the boolean, double and int
            // ones, is written with an empty string through the normalized setter, so the record
            // engine decides what an empty value becomes for each type. With FieldCount 23 this
            // makes 23 calls; with FieldCount 0 the loop body never runs.
            for (int i = FieldCount, n = 1; n <= i; n++) _SetI(n, "");
        }
    }

    /// <summary>
    /// Row of a <c>SqlCsvResult</c> result set of table Kontenplan.
    /// </summary>
    public class CKontenplan_Csv : SqlCsvResult
    {

        public CKontenplan_Csv()
        {
            // The column list fixes the position of every value in the row: RecId is position 0
            // and Typ through SchlDatev follow at 1 to 23, matching the table's one-based field
            // indexes. The accessors below read and write by these positions, so inserting,
            // removing or reordering a name here shifts every later accessor onto the wrong
            // column.
            Attach("RecId;Typ;Konto;Schl;Passiv;Name;AutoKonto;AutoSatz;KzKasse;UstSeite;UstSpalte;BilZeile;KzUst;DstKonto;SumKonto;KzPrj;WahlSchl;VkzDatev;Automatik;SammelKz;SammelKto;SKR03;SKR04;SchlDatev");
        }

        /// <summary>
        /// Get or set (type int) the virtual SQL column 'RecId'
        /// </summary>
        public int RecId
        {
            // RecId is not a table field; it sits at position 0 only in the query row, ahead of
            // the 23 table columns. Its text is converted to int on every read.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            // Written with plain ToString rather than the IntToString helper used for KzPrj and
            // VkzDatev, so the stored text follows the current culture's integer formatting.
            set { setFieldValue(0, value.ToString()); }
        }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public string m_Typ
        {
            // Reading decodes the CSV text without normalizing it again; values that were already
            // stored are returned as they were written.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); /*normalize key/multiple key*/ }
            // Writing first normalizes the value to length 1 and then CSV-encodes it, so the raw
            // text held in the row is always the encoded form. The normalization lengths differ
            // per column (1 here, 8 for account columns, 42 for Name), and each one has to match
            // the width of the corresponding column in the table, or stored keys and row keys stop
            // comparing equal.
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>Typ</c> field of the table's SQL column.
        /// </summary>
        public string core_Typ
        {
            // The core accessors bypass both encoding and normalization. A value set here must
            // already be CSV-encoded and normalized, because m_Typ will decode it on read.
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public string m_Konto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(2), false); /*normalize key/multiple key*/ }
            // Konto, AutoKonto, DstKonto, SumKonto, SammelKto, SKR03 and SKR04 all normalize to
            // length 8, so a value written through any of them can be compared with the others
            // directly.
            set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>Konto</c> field of the table's SQL column.
        /// </summary>
        public string core_Konto
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Schl</c> field of the table.
        /// </summary>
        public string m_Schl
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); /*normalize key/multiple key*/ }
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>Schl</c> field of the table's SQL column.
        /// </summary>
        public string core_Schl
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>Passiv</c> field of the table.
        /// </summary>
        public bool m_Passiv
        {
            // Boolean columns hold text, and StringToBool decides which strings count as true;
            // there is no CSV encoding step here as there is for the string columns.
            get { return craftsMgtTools.StringToBool(getFieldValue(4)); }
            set { setFieldValue(4, craftsMgtTools.BoolToString(value)); }
        }
        /// <summary>
        /// Get or set exact type (<c>System.Boolean</c>) the <c>Passiv</c> field of the table's SQL column.
        /// </summary>
        public string core_Passiv
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Name</c> field of the table.
        /// </summary>
        public string m_Name
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(5), false); /*normalize key/multiple key*/ }
            // Name is normalized to 42 characters, the widest text column in this row.
            set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 42)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>Name</c> field of the table's SQL column.
        /// </summary>
        public string core_Name
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>AutoKonto</c> field of the table.
        /// </summary>
        public string m_AutoKonto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(6), false); /*normalize key/multiple key*/ }
            set { setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>AutoKonto</c> field of the table's SQL column.
        /// </summary>
        public string core_AutoKonto
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>AutoSatz</c> field of the table.
        /// </summary>
        public double m_AutoSatz
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(7)); }
            // The double is written with the English-format helper, so the decimal point stays
            // independent of the UI culture and StringToDouble reads it back the same way. Writing
            // text through core_AutoSatz in a different number format can break that round trip.
            set { setFieldValue(7, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        /// <summary>
        /// Get or set exact type (<c>System.Double</c>) the <c>AutoSatz</c> field of the table's SQL column.
        /// </summary>
        public string core_AutoSatz
        {
            // Returns the number exactly as it is stored in the row, without parsing it, for
            // callers that need the text unchanged.
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>KzKasse</c> field of the table.
        /// </summary>
        public string m_KzKasse
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); /*normalize key/multiple key*/ }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>KzKasse</c> field of the table's SQL column.
        /// </summary>
        public string core_KzKasse
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>UstSeite</c> field of the table.
        /// </summary>
        public string m_UstSeite
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(9), false); /*normalize key/multiple key*/ }
            set { setFieldValue(9, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>UstSeite</c> field of the table's SQL column.
        /// </summary>
        public string core_UstSeite
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>UstSpalte</c> field of the table.
        /// </summary>
        public string m_UstSpalte
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(10), false); /*normalize key/multiple key*/ }
            set { setFieldValue(10, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>UstSpalte</c> field of the table's SQL column.
        /// </summary>
        public string core_UstSpalte
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>BilZeile</c> field of the table.
        /// </summary>
        public string m_BilZeile
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(11), false); /*normalize key/multiple key*/ }
            set { setFieldValue(11, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 4)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>BilZeile</c> field of the table's SQL column.
        /// </summary>
        public string core_BilZeile
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>KzUst</c> field of the table.
        /// </summary>
        public string m_KzUst
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(12), false); /*normalize key/multiple key*/ }
            set { setFieldValue(12, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>KzUst</c> field of the table's SQL column.
        /// </summary>
        public string core_KzUst
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public string m_DstKonto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); /*normalize key/multiple key*/ }
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>DstKonto</c> field of the table's SQL column.
        /// </summary>
        public string core_DstKonto
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SumKonto</c> field of the table.
        /// </summary>
        public string m_SumKonto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(14), false); /*normalize key/multiple key*/ }
            set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>SumKonto</c> field of the table's SQL column.
        /// </summary>
        public string core_SumKonto
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.Int32</c>) the <c>KzPrj</c> field of the table.
        /// </summary>
        public int m_KzPrj
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(15)); }
            // Int columns go through the IntToString and StringToInt pair, so the text format
            // stays consistent in both directions.
            set { setFieldValue(15, craftsMgtTools.IntToString(value)); }
        }
        /// <summary>
        /// Get or set exact type (<c>System.Int32</c>) the <c>KzPrj</c> field of the table's SQL column.
        /// </summary>
        public string core_KzPrj
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>WahlSchl</c> field of the table.
        /// </summary>
        public string m_WahlSchl
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(16), false); /*normalize key/multiple key*/ }
            // WahlSchl is normalized to length 30, SchlDatev to 10, BilZeile to 4, and Schl and
            // UstSpalte to 3.
            set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 30)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>WahlSchl</c> field of the table's SQL column.
        /// </summary>
        public string core_WahlSchl
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.Int32</c>) the <c>VkzDatev</c> field of the table.
        /// </summary>
        public int m_VkzDatev
        {
            get { return craftsMgtTools.StringToInt(getFieldValue(17)); }
            set { setFieldValue(17, craftsMgtTools.IntToString(value)); }
        }
        /// <summary>
        /// Get or set exact type (<c>System.Int32</c>) the <c>VkzDatev</c> field of the table's SQL column.
        /// </summary>
        public string core_VkzDatev
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>Automatik</c> field of the table.
        /// </summary>
        public bool m_Automatik
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(18)); }
            set { setFieldValue(18, craftsMgtTools.BoolToString(value)); }
        }
        /// <summary>
        /// Get or set exact type (<c>System.Boolean</c>) the <c>Automatik</c> field of the table's SQL column.
        /// </summary>
        public string core_Automatik
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.Boolean</c>) the <c>SammelKz</c> field of the table.
        /// </summary>
        public bool m_SammelKz
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(19)); }
            set { setFieldValue(19, craftsMgtTools.BoolToString(value)); }
        }
        /// <summary>
        /// Get or set exact type (<c>System.Boolean</c>) the <c>SammelKz</c> field of the table's SQL column.
        /// </summary>
        public string core_SammelKz
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SammelKto</c> field of the table.
        /// </summary>
        public string m_SammelKto
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(20), false); /*normalize key/multiple key*/ }
            set { setFieldValue(20, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>SammelKto</c> field of the table's SQL column.
        /// </summary>
        public string core_SammelKto
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SKR03</c> field of the table.
        /// </summary>
        public string m_SKR03
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(21), false); /*normalize key/multiple key*/ }
            set { setFieldValue(21, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>SKR03</c> field of the table's SQL column.
        /// </summary>
        public string core_SKR03
        {
            get { return getFieldValue(21); }
            set { setFieldValue(21, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SKR04</c> field of the table.
        /// </summary>
        public string m_SKR04
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(22), false); /*normalize key/multiple key*/ }
            set { setFieldValue(22, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>SKR04</c> field of the table's SQL column.
        /// </summary>
        public string core_SKR04
        {
            get { return getFieldValue(22); }
            set { setFieldValue(22, value); }
        }


        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SchlDatev</c> field of the table.
        /// </summary>
        public string m_SchlDatev
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(23), false); /*normalize key/multiple key*/ }
            set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 10)));/*normalize key/multiple key*/}
        }
        /// <summary>
        /// Get or set exact type (<c>System.String</c>) the <c>SchlDatev</c> field of the table's SQL column.
        /// </summary>
        public string core_SchlDatev
        {
            get { return getFieldValue(23); }
            set { setFieldValue(23, value); }
        }

    }
}
