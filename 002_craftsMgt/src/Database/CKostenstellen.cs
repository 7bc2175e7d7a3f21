/*
 * Gives typed access to one record by wrapping an saRecordLib.IsaRecord held in m_rec and
 * forwarding every IsaRecord member to it, so an instance can stand wherever that interface is
 * expected. The wrapper keeps no field values of its own. Five fields are addressed by fixed index
 * 1 to 5. Each has three properties: m_ reads and writes through GetI/SetI, o_ writes an untyped
 * object, and x_ goes through xGetI/xSetI. Navigation, search and update calls all act on the same
 * wrapped record.
 */
using System;

namespace craftsMgt.Database
{
    public class CKostenstellen : IKostenstellen, saRecordLib.IsaRecord
    {
        #region --------------- Konstruktoren -----------------
    
        /// <summary>
        /// Only state of the wrapper; two wrappers built on the same record share everything that
        /// record holds.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;
    
        /// <summary>
        /// rec must not be null: it is stored unchecked, and the first forwarded call would then
        /// throw NullReferenceException.
        /// </summary>
        public CKostenstellen( saRecordLib.IsaRecord rec )
        {
            m_rec = rec;
        }
    
        #endregion
        #region --------------- Datenmember IsaRecord ------------ 
    
        protected object _GetI( int nFieldIndex )
        {
                return m_rec.GetI( nFieldIndex);
        }

        protected object _xGetI( int nFieldIndex )
        {
                return m_rec.xGetI( nFieldIndex);
        }

        /// <summary>
        /// Boxes the typed value into the local pValue so it can be passed by ref; anything SetI
        /// writes back lands in this local and is lost.
        /// </summary>
        protected void _SetI( int nFieldIndex, object pValue )		
        {
                m_rec.SetI( nFieldIndex , ref pValue );
        }

        protected void _xSetI( int nFieldIndex, object pValue )
        {
                m_rec.xSetI( nFieldIndex , ref pValue );
        }

        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } } 
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
    
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
    
        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// pValue is handed on without ref, so nothing the record does to it reaches the caller's
        /// variable.
        /// </summary>
        public void Set(string bsName , ref object pValue) { m_rec.Set(bsName , pValue ); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName , ref object pValue) { m_rec.xSet(bsName , pValue ); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch , int nLen) { return m_rec.FindFirst(bsSearch , nLen); }
        public bool FindLast(string bsSearch , int nLen) { return m_rec.FindLast(bsSearch , nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch , int nLen) { return m_rec.FindAndSave(bsSearch , nLen); }

        public object GetI(int nFieldIndex)		
        {
             return m_rec.GetI( nFieldIndex);
        }

        /// <summary>
        /// Unlike _SetI, the caller's own variable is passed by ref, so a write-back by the record
        /// reaches it.
        /// </summary>
        public void SetI(int nFieldIndex , ref object pValue)		
        {
                 m_rec.SetI( nFieldIndex , ref pValue );
        }

        public object xGetI(int nFieldIndex)
        {
           return m_rec.xGetI( nFieldIndex);
        }

        public void xSetI(int nFieldIndex , ref object pValue)
        {
                m_rec.xSetI( nFieldIndex , ref pValue );
        }

        /// <summary>
        /// The setter discards its value; the name always comes from the wrapped record.
        /// </summary>
        public string TableName { get {return m_rec.TableName;} set { } } 
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Goes through CreateNewInstance, so callers holding only IsaRecord still get a
        /// CKostenstellen wrapper, not the bare new record.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord() { return CreateNewInstance() ; }
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner , bool bHochkomma) { return m_rec.GenExportLine(lTrenner , bHochkomma ); }
        public bool ScanImportLine(string bsLine , string bsFields , int lTrenner , bool bHochkomma) { return m_rec.ScanImportLine(bsLine , bsFields , lTrenner , bHochkomma ) ; } 
        public saRecordLib.IsaRecord innerRecord { get { return m_rec ; } }
        public string GetKeyExpression( int nIndex  ) { return m_rec.GetKeyExpression( nIndex  ); }


        #endregion
        #region --------------- Field:BTRNUMMER --------------

        /// <summary>
        /// Index 1. The cast returns null for a stored null and throws InvalidCastException for any
        /// non-string object.
        /// </summary>
        public string m_BTRNUMMER
        {
            get { return (string)_GetI( 1 ); } 
            set { _SetI( 1 , value ); }        
        }

        /// <summary>
        /// Write-only and typed object, so any value, null included, can be stored without first
        /// being a string; there is no getter.
        /// </summary>
        public object o_BTRNUMMER
        {
            set { _SetI( 1 , value ); }
        }

        /// <summary>
        /// Same index 1, but through the record's xGetI and xSetI.
        /// </summary>
        public string x_BTRNUMMER
        {
            get { return (string)_xGetI( 1 ); }
            set { _xSetI( 1 , value ); }
        }

        #endregion
        #region --------------- Field:BTRKENN --------------

        public string m_BTRKENN
        {
            get { return (string)_GetI( 2 ); } 
            set { _SetI( 2 , value ); }        
        }

        public object o_BTRKENN
        {
            set { _SetI( 2 , value ); }
        }

        public string x_BTRKENN
        {
            get { return (string)_xGetI( 2 ); }
            set { _xSetI( 2 , value ); }
        }

        #endregion
        #region --------------- Field:KSTNUMMER --------------

        public string m_KSTNUMMER
        {
            get { return (string)_GetI( 3 ); } 
            set { _SetI( 3 , value ); }        
        }

        public object o_KSTNUMMER
        {
            set { _SetI( 3 , value ); }
        }

        public string x_KSTNUMMER
        {
            get { return (string)_xGetI( 3 ); }
            set { _xSetI( 3 , value ); }
        }

        #endregion
        #region --------------- Field:NAME --------------

        public string m_NAME
        {
            get { return (string)_GetI( 4 ); } 
            set { _SetI( 4 , value ); }        
        }

        public object o_NAME
        {
            set { _SetI( 4 , value ); }
        }

        public string x_NAME
        {
            get { return (string)_xGetI( 4 ); }
            set { _xSetI( 4 , value ); }
        }

        #endregion
        #region --------------- Field:VKZ --------------

        /// <summary>
        /// Index 5, the highest typed field; BTRKENN, KSTNUMMER and NAME above use 2 to 4.
        /// </summary>
        public string m_VKZ
        {
            get { return (string)_GetI( 5 ); } 
            set { _SetI( 5 , value ); }        
        }

        public object o_VKZ
        {
            set { _SetI( 5 , value ); }
        }

        public string x_VKZ
        {
            get { return (string)_xGetI( 5 ); }
            set { _xSetI( 5 , value ); }
        }

        #endregion

        #region --------------- Factory-Methode -----------------

        /// <summary>
        /// The new wrapper holds the record returned by m_rec.CreateRecord, not m_rec itself.
        /// </summary>
        public IKostenstellen CreateNewInstance()
        {
            return new CKostenstellen(m_rec.CreateRecord());
        }

        #endregion
        #region --------------- Init-Methode -----------------

        /// <summary>
        /// Runs from 1 to FieldCount inclusive, matching the 1-based indices above; FieldCount 5
        /// means five writes, and 0 means none. Each field gets an empty string regardless of its
        /// type.
        /// </summary>
        public void Init()
        {
            for (Int32 i = 1; i <= FieldCount; ++i)
                _SetI(i, "");
        }

        #endregion
    }
}
