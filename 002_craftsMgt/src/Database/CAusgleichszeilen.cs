/*==================================================================*/

// Table 'Ausgleichszeilen'

/*==================================================================*/
using System;
using System.Collections.Generic;
using saRecordLib;
using alvoBex;
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Implements low-level access to table Ausgleichszeilen.
    /// </summary>
    public class CAusgleichszeilen : IAusgleichszeilen, IsaRecord
    {
        /// <summary>
        /// The inner <see cref="IsaRecord"/> implementing the table.
        /// </summary>
        protected IsaRecord m_rec;

        // Constructor attaches a table
        public CAusgleichszeilen(IsaRecord rec)
        {
            // As with the Kontenplan wrapper, all state lives in this record; the wrapper only
            // forwards calls to it.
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
        /// Return number of fields in table Ausgleichszeilen.
        /// </summary>
        public int FieldCount { get { return m_rec.FieldCount; } }

        /// <summary>
        /// Return number of keys in table Ausgleichszeilen.
        /// </summary>
        public int KeyCount { get { return m_rec.KeyCount; } }

        /// <summary>
        /// Get active key on table Ausgleichszeilen.
        /// </summary>
        /// <returns>Active key on table Ausgleichszeilen.</returns>
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }

        /// <summary>
        /// Return current record no in table Ausgleichszeilen.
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
            // Whether a line with a conversion error leaves every field untouched is decided by
            // the inner record, not by this wrapper.
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        /// <summary>Get internal <see cref="saRecordLib.IsaRecord"/> which wraps record functionality.</summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get
            {
                // The returned record is the one this wrapper uses, so its position and buffer are
                // shared with the wrapper.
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
        /// Get or set (type <c>System.String</c>) the <c>Status</c> field of the table.
        /// </summary>
        public string m_Status { get { return (string)(_GetI(1)); } set { _SetI(1, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Status</c> field of the table.
        /// </summary>
        public object o_Status { set { _SetI(1, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Status</c> field of the table.
        /// </summary>
        public string x_Status { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public string m_Typ { get { return (string)(_GetI(2)); } set { _SetI(2, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public object o_Typ { set { _SetI(2, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Typ</c> field of the table.
        /// </summary>
        public string x_Typ { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public string m_Konto { get { return (string)(_GetI(3)); } set { _SetI(3, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public object o_Konto { set { _SetI(3, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>Konto</c> field of the table.
        /// </summary>
        public string x_Konto { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>TransNo</c> field of the table.
        /// </summary>
        public string m_TransNo { get { return (string)(_GetI(4)); } set { _SetI(4, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>TransNo</c> field of the table.
        /// </summary>
        public object o_TransNo { set { _SetI(4, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>TransNo</c> field of the table.
        /// </summary>
        public string x_TransNo { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstTyp</c> field of the table.
        /// </summary>
        public string m_DstTyp { get { return (string)(_GetI(5)); } set { _SetI(5, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>DstTyp</c> field of the table.
        /// </summary>
        public object o_DstTyp { set { _SetI(5, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstTyp</c> field of the table.
        /// </summary>
        public string x_DstTyp { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public string m_DstKonto { get { return (string)(_GetI(6)); } set { _SetI(6, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public object o_DstKonto { set { _SetI(6, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>DstKonto</c> field of the table.
        /// </summary>
        public string x_DstKonto { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }

        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>DstBetrag</c> field of the table.
        /// </summary>
        public double m_DstBetrag { get { return (double)(_GetI(7)); } set { _SetI(7, value); } }
        /// <summary>
        /// Set (type <c>System.Double</c>) the <c>DstBetrag</c> field of the table.
        /// </summary>
        public object o_DstBetrag { set { _SetI(7, value); } }
        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>DstBetrag</c> field of the table.
        /// </summary>
        public double x_DstBetrag { get { return (double)_xGetI(7); } set { _xSetI(7, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SkoKonto</c> field of the table.
        /// </summary>
        public string m_SkoKonto { get { return (string)(_GetI(8)); } set { _SetI(8, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>SkoKonto</c> field of the table.
        /// </summary>
        public object o_SkoKonto { set { _SetI(8, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>SkoKonto</c> field of the table.
        /// </summary>
        public string x_SkoKonto { get { return (string)_xGetI(8); } set { _xSetI(8, value); } }

        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>SkoBetrag</c> field of the table.
        /// </summary>
        public double m_SkoBetrag { get { return (double)(_GetI(9)); } set { _SetI(9, value); } }
        /// <summary>
        /// Set (type <c>System.Double</c>) the <c>SkoBetrag</c> field of the table.
        /// </summary>
        public object o_SkoBetrag { set { _SetI(9, value); } }
        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>SkoBetrag</c> field of the table.
        /// </summary>
        public double x_SkoBetrag { get { return (double)_xGetI(9); } set { _xSetI(9, value); } }

        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>RestKonto</c> field of the table.
        /// </summary>
        public string m_RestKonto { get { return (string)(_GetI(10)); } set { _SetI(10, value); } }
        /// <summary>
        /// Set (type <c>System.String</c>) the <c>RestKonto</c> field of the table.
        /// </summary>
        public object o_RestKonto { set { _SetI(10, value); } }
        /// <summary>
        /// Get or set (type <c>System.String</c>) the <c>RestKonto</c> field of the table.
        /// </summary>
        public string x_RestKonto { get { return (string)_xGetI(10); } set { _xSetI(10, value); } }

        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>RestBetrag</c> field of the table.
        /// </summary>
        public double m_RestBetrag { get { return (double)(_GetI(11)); } set { _SetI(11, value); } }
        /// <summary>
        /// Set (type <c>System.Double</c>) the <c>RestBetrag</c> field of the table.
        /// </summary>
        public object o_RestBetrag { set { _SetI(11, value); } }
        /// <summary>
        /// Get or set (type <c>System.Double</c>) the <c>RestBetrag</c> field of the table.
        /// </summary>
        public double x_RestBetrag { get { return (double)_xGetI(11); } set { _xSetI(11, value); } }
        // End create access properties

        //==================================================================
        /// <summary>
        /// Creates a new instance of <c>Ausgleichszeilen</c>.
        /// </summary>
        public IAusgleichszeilen CreateNewInstance()
        { return new CAusgleichszeilen(m_rec.CreateRecord()); }

        /// <summary>
        /// Clears all fields within the actual record.
        /// </summary>
        public void Init()
        {
            // Clears the fields from 1 to FieldCount inclusive, in this table the double columns
            // DstBetrag, SkoBetrag and RestBetrag as well, each with an empty string through the
            // normalized setter. What an empty string becomes in a double column is left to the
            // record engine. Callers that set only some fields before Insert rely on this to avoid
            // carrying values over from the last record read.
            for (int i = FieldCount, n = 1; n <= i; n++) _SetI(n, "");
        }
    }
}
