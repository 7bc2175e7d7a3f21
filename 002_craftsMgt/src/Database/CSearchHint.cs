using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Wrapper class encapsulating a saRecord[Zoom] instance.
    /// m_rec will be filled with a Record to which all Get/Set calls are delegated.
    /// </summary>
    public class CSearchHint : craftsMgt.Database.ISearchHint
    {
        /// <summary>
        /// The record passed to the constructor:
        /// This Record will be used for all delegated Get/Set and other calls!
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
        /// <summary>
        /// Creates the wrapper around the given record.
        /// </summary>
        public CSearchHint (saRecordLib.IsaRecord rec) { m_rec = rec; }


        /// <summary>
        /// Do not call m_rec.GetI(FieldIndex(...)) but _GetI(X_... constant) !!!
        /// </summary>
        protected  object _GetI (int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Do not call m_rec.xGetI(FieldIndex(...)) but _xGetI(X_... constant) !!!
        /// </summary>
        protected  object _xGetI (int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// Do not call m_rec.SetI(FieldIndex(...)) but _SetI(X_... constant) !!!
        /// </summary>
        protected  void _SetI (int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// Do not call m_rec.xSetI(FieldIndex(...)) but _xSetI(X_... constant) !!!
        /// </summary>
        protected  void _xSetI (int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// property name conflicts with existing member variable 'FieldCount'
        /// </summary>
        /// <value>Number of Fields of this record</value>
        public int FieldCount { get { return m_rec.FieldCount; } }
        /// <summary>
        /// property name conflicts with existing member variable 'KeyCount'
        /// </summary>
        public int KeyCount { get { return m_rec.KeyCount; } }
        /// <summary>
        /// property name conflicts with existing member variable 'CurrentKey'
        /// </summary>
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }

        /// <summary>
        /// property name conflicts with existing member variable 'Recno'
        /// </summary>
        /// <returns>current number of this record</returns>
        public int Recno { get { return m_rec.Recno; } }
        /// <summary>
        /// property name conflicts with existing member variable 'BufferAddr'
        /// </summary>
        /// <returns>Buffer address of current record (use with caution!)</returns>
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        /// <summary>
        /// property name conflicts with existing member variable 'DbHandle'
        /// </summary>
        /// <returns>Database handle of current record in use (use with caution!)</returns>
        public int DbHandle { get { return m_rec.DbHandle; } }

        /// <summary>
        /// Given a fieldname, this method returns the index of that field.
        /// Not a property, because parameters!
        /// </summary>
        /// <param name="bsName">Fieldname</param>
        /// <returns>Fieldindex if found, otherwise -1.</returns>
        public int FieldIndex (string bsName) { return m_rec.FieldIndex(bsName); }
        /// <summary>
        /// Returns the name of the field "nIndex" or an empty string, if index is out of bounds.
        /// Not a property, because parameters!
        /// </summary>
        public string FieldName (int nIndex) { return m_rec.FieldName(nIndex); }
        /// <summary>
        /// Returns the type of the field "nIndex".
        /// Not a property, because parameters!
        /// </summary>
        public int FieldType (int nIndex) { return m_rec.FieldType(nIndex); }
        /// <summary>
        /// Returns the length of the field "nIndex".
        /// Not a property, because parameters!
        /// </summary>
        public int FieldLen (int nIndex) { return m_rec.FieldLen(nIndex); }
        /// <summary>
        /// Returns the decimals of the field "nIndex".
        /// Not a property, because parameters!
        /// </summary>
        public int FieldDec (int nIndex) { return m_rec.FieldDec(nIndex); }

        /// <summary>
        /// Get field value by name (slow!!!), not a property, because parameter!
        /// </summary>
        public object Get (string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// Change value of field value by name (slow!!!).
        /// Not a property, because parameter and Set could be interpreted as MethodName!
        /// </summary>
        public void Set (string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
        /// <summary>
        /// Get field value by fieldname (slow!), fieldchecks are not performed!
        /// Not a property, because parameter!
        /// </summary>
        public object xGet (string bsName) { return m_rec.xGet(bsName); }
        /// <summary>
        /// Change value of field value by name (slow), no fieldchecks are perfomred!
        /// Calling this method is the same as pulling the disk from the drive while the record is being written to it!
        /// Not a property, because parameter and xSet could be interpreted as MethodName!
        /// </summary>
        public void xSet (string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }

        /// <summary> move to index first </summary>
        public void GoTop() { m_rec.GoTop(); }
        /// <summary> move to index last </summary>
        public void GoBottom() { m_rec.GoBottom(); }
        /// <summary> move to index next</summary>
        public void GoNext() { m_rec.GoNext(); }
        /// <summary> move to index prev</summary>
        public void GoPrev() { m_rec.GoPrev(); }
        /// <summary> move to key+recno, e.g. when you pressed insert, but didn't update yet</summary>
        public void Refresh() { m_rec.Refresh(); }
        /// <summary> save current buffer to file</summary>
        public void Update() { m_rec.Update(); }
        /// <summary> save a new buffer to file</summary>
        public void Insert() { m_rec.Insert(); }
        /// <summary> delete current record</summary>
        public void Delete() { m_rec.Delete(); }

        /// <summary>
        /// Search the first occurence of xxx.
        /// </summary>
        /// <param name="bsSearch">String to search.</param>
        /// <param name="nLen">Length to search in (may end with wildcard '*' if position exact starting at byte 0 is not relevant), use 0 if exact search</param>
        /// <returns> true if found, else false</returns>
        public bool FindFirst (string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        /// <summary>
        /// Search the last occurence of xxx.
        /// </summary>
        /// <param name="bsSearch">String to search.</param>
        /// <param name="nLen">Length to search in (may end with wildcard '*' if position exact starting at byte 0 is not relevant), use 0 if exact search</param>
        /// <returns> true if found, else false</returns>
        public bool FindLast (string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        /// <summary>
        /// Unfortunately we can not override the get_Recno(), set_Recno(int) methodes, because they are generated!
        /// Worst case is to get an exception IndexOutOfRange!
        /// </summary>
        public bool SeekTo (int lRecno) { return m_rec.SeekTo(lRecno); }
        /// <summary>
        /// Search the first occurence of xxx.
        /// To avoid micro stepping (IndexSearch/SeekTo/DataAccess), call FindAndSave() instead of FindFirst!
        /// Use only if you know what you are doing!
        /// So don't use it, use FindFirst instead!
        /// </summary>
        /// <param name="bsSearch">String to search.</param>
        /// <param name="nLen">Length to search in (may end with wildcard '*' if position exact starting at byte 0 is not relevant), use 0 if exact search</param>
        /// <returns> true if found, else false</returns>
        public bool FindAndSave (string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        /// <summary>
        /// Get field value by index (returns value for a VARCHAR field):
        /// This method is fast, so use it instead of Get(..)!
        /// Do not call m_rec.GetI(FieldIndex(...)) but _GetI(FELD constant) !!!
        /// </summary>
        public object GetI (int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Set field value by index (for a VARCHAR field), use nFieldIndex.ToString() to get the string value to set:
        /// Change value of field value by name (fast).
        /// Do not call m_rec.SetI(FieldIndex(...)) but _SetI(FELD constant) !!!
        /// </summary>
        public void SetI (int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// Get field value by index:
        /// This method skips all checks, good for importing data from out dated formats!
        /// Do not call m_rec.xGetI(FieldIndex(...)) but _xGetI(FELD constant) !!!RecordInterface
        /// </summary>
        public object xGetI (int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// Set field value by index:
        /// This method skips all checks, good for importing data from out dated formats!
        /// Change value of field value by index (fast), no fieldchecks are perfomred! 
        /// Do not call m_rec.xSetI(FieldIndex(...)) but _xSetI(FELD constant) !!!RecordInterface
        /// </summary>
        public void xSetI (int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// The Name of the table on which the current executing statement is based on.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }

        /// <summary>
        /// Copy all attributes from to current record
        /// Fields are mapped by index (compatibility must be ensured!)
        /// </summary>
        public bool CopyBufferFrom (object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Return new instance of this class
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord() { return CreateNewInstance(); }
        /// <summary>
        /// If you only have an IsaRecord rather than the record you can 
        /// get access to the (extended) instance by using this method (immediately if not out of scope)
        /// </summary>
        public saRecordLib.IsaRecord innerRecord { get { return m_rec; } }
        /// <summary>
        /// The index expression of index nIndex that is created in the index identified by key code CurrentKey.
        /// </summary>
        public string GetKeyExpression (int nIndex) { return m_rec.GetKeyExpression(nIndex); } 


        //----------------------------------- no generated code from here -----------------------------------
        public string m_Token { get { return (string)_GetI(1); } set { _SetI(1, value);	} }
        /// <summary>
        /// Checked write of Token that accepts any object, so the type read back by m_Token is up
        /// to the caller.
        /// </summary>
        public object o_Token                                    { set { _SetI(1, value); } }
        /// <summary>
        /// Unchecked access to Token, skipping field checks; the getter throws if the value is not
        /// a string.
        /// </summary>
        public string x_Token { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }

        /// <summary>
        /// UsageCount is cast to int; a null or empty-string value (as left by Init) makes the
        /// getter throw.
        /// </summary>
        public int m_UsageCount { get { return (int)_GetI(2); } set { _SetI(2, value);	} }
        /// <summary>
        /// Accepts any object, so a non-int value stored here breaks m_UsageCount.
        /// </summary>
        public object o_UsageCount                                    { set { _SetI(2, value); } }
        /// <summary>
        /// Unchecked access to UsageCount with the same int cast.
        /// </summary>
        public int x_UsageCount { get { return (int)_xGetI(2); } set { _xSetI(2, value); } }

        /// <summary>
        /// Weight is field 3 and is read with a hard cast to int, so it throws on null or a string.
        /// </summary>
        public int m_Weight { get { return (int)_GetI(3); } set { _SetI(3, value);	} }
        /// <summary>
        /// Checked write of Weight that accepts any object.
        /// </summary>
        public object o_Weight                                    { set { _SetI(3, value); } }
        /// <summary>
        /// Unchecked access to Weight.
        /// </summary>
        public int x_Weight { get { return (int)_xGetI(3); } set { _xSetI(3, value); } }

        /// <summary>
        /// Exclude is cast to bool; after Init it holds an empty string, and the cast throws until
        /// a real bool is stored.
        /// </summary>
        public bool m_Exclude { get { return (bool)_GetI(4); } set { _SetI(4, value);	} }
        /// <summary>
        /// Any object is accepted, so storing a value other than a bool breaks the m_Exclude
        /// getter.
        /// </summary>
        public object o_Exclude                                    { set { _SetI(4, value); } }
        /// <summary>
        /// Unchecked access to Exclude with the same bool cast.
        /// </summary>
        public bool x_Exclude { get { return (bool)_xGetI(4); } set { _xSetI(4, value); } }


        /// <summary>
        /// Called by the interface to create a new instance. -- Use interface only. --
        /// </summary>
        public craftsMgt.Database.ISearchHint CreateNewInstance()
        {
            // The new wrapper holds the fresh record from CreateRecord, not this instance's m_rec.
            return new CSearchHint(m_rec.CreateRecord());
        }

        /// <summary>
        /// Set all fields to not null values.
        /// </summary>
        public void Init()
        {
            // Fields are 1-based. All four fields get an empty string, including the int and bool
            // fields, so their typed getters throw after Init until proper values are written.
            for (int i = 1; i <= this.FieldCount; i++)
                _SetI(i, "");
        }

        /// <summary>
        /// Do not use this! ... it's usefull for the test coverage of saRecord.dll!
        /// </summary>
        public string GenExportHeader (int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        /// <summary>
        /// Do not use this! ... it's usefull for the test coverage of saRecord.dll!
        /// </summary>
        public string GenExportLine (int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner,bHochkomma);	}
        /// <summary>
        /// Do not use this! ... it's usefull for the test coverage of saRecord.dll!
        /// </summary>
        public bool ScanImportLine (string bsLine, string bsFields, int lTrenner, bool bHochkomma) 
        { 
            // Passes the library's result through unchanged.
            return m_rec.ScanImportLine(bsLine,bsFields,lTrenner,bHochkomma); 
        }
    }

}
