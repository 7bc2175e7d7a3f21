/*
 * Two views of the same bank-assignment data. CBankenzuordnung wraps a saRecordLib.IsaRecord and
 * forwards navigation, search, import/export and field access to it, and adds typed string
 * properties for fields 1 to 6. CBankenzuordnung_Csv reads and writes the same six values, plus a
 * RecId in column 0, through a CSV result. The record wrapper keeps no state except the wrapped
 * record, so the cursor, current key and field buffer all live in that record. They are shared
 * with any code that holds innerRecord. Each field has three record properties: m_ over GetI/SetI,
 * a write-only o_ taking any object, and x_ over xGetI/xSetI.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;

namespace craftsMgt.Database
{
    /// <summary>
    /// Kapselung Objekt CBankenzuordnung
    /// </summary>
    public class CBankenzuordnung : IBankenzuordnung
    {
        /// <summary>
        /// The record that every member delegates to. It is set once in the constructor and
        /// returned unchanged by innerRecord, so reads and writes through the wrapper and through
        /// innerRecord act on the same buffer and cursor.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        //Konstruktor
        public CBankenzuordnung (saRecordLib.IsaRecord rec)
        {
            // No null check is made here; a null rec fails only when the first member dereferences
            // m_rec.
            m_rec = rec;
        }

        /// <summary>
        /// The four protected helpers take the value by value and pass their own parameter by ref.
        /// Anything the record library writes back through that ref stays inside the helper and
        /// never reaches callers of the typed properties. These helpers are the only path the m_,
        /// o_ and x_ properties use.
        /// </summary>
        protected object _GetI (int nFieldIndex)
        {
            return m_rec.GetI (nFieldIndex);
        }
        protected object _xGetI (int nFieldIndex)
        {
            return m_rec.xGetI (nFieldIndex);
        }
        protected void _SetI (int nFieldIndex, object pValue)
        {
            m_rec.SetI (nFieldIndex, ref pValue);
        }
        protected void _xSetI (int nFieldIndex, object pValue)
        {
            m_rec.xSetI (nFieldIndex, ref pValue);
        }

        /// <summary>
        /// FieldCount, KeyCount, CurrentKey, Recno, BufferAddr and DbHandle are read live from
        /// m_rec on every access. Init relies on FieldCount to know how many fields to clear.
        /// </summary>
        public int FieldCount
        {
            get {
                return m_rec.FieldCount;
            }
        }

        public int KeyCount
        {
            get {
                return m_rec.KeyCount;
            }
        }

        /// <summary>
        /// Setting CurrentKey changes the key on the shared record, so later FindFirst, FindLast
        /// and FindAndSave calls run against whichever key was set last.
        /// </summary>
        public int CurrentKey
        {
            get {
                return m_rec.CurrentKey;
            }
            set {
                m_rec.CurrentKey = value;
            }
        }

        public int Recno
        {
            get {
                return m_rec.Recno;
            }
        }

        public int BufferAddr
        {
            get {
                return m_rec.BufferAddr;
            }
        }

        public int DbHandle
        {
            get {
                return m_rec.DbHandle;
            }
        }

        /// <summary>
        /// FieldIndex and the metadata calls below return the record's answers unchanged.
        /// FieldIndex can map a column name to the number that GetI/SetI expect.
        /// </summary>
        public int FieldIndex (string bsName)
        {
            return m_rec.FieldIndex (bsName);
        }

        public string FieldName (int nIndex)
        {
            return m_rec.FieldName (nIndex);
        }

        public int FieldType (int nIndex)
        {
            return m_rec.FieldType (nIndex);
        }

        public int FieldLen (int nIndex)
        {
            return m_rec.FieldLen (nIndex);
        }

        public int FieldDec (int nIndex)
        {
            return m_rec.FieldDec (nIndex);
        }

        public object Get (string bsName)
        {
            return m_rec.Get (bsName);
        }

        public void Set (string bsName, ref object pValue)
        {
            // Copying into pCopy keeps the caller's ref variable as passed, even if m_rec.Set
            // writes back through its ref parameter. SetI and xSetI further down hand the caller's
            // own variable through instead.
            object pCopy = pValue;
            m_rec.Set (bsName, ref pCopy);
        }

        public object xGet (string bsName)
        {
            return m_rec.xGet (bsName);
        }

        public void xSet (string bsName, ref object pValue)
        {
            // The same copy-before-forwarding as in Set applies here for xSet.
            object pCopy = pValue;
            m_rec.xSet (bsName, ref pCopy);
        }

        /// <summary>
        /// The navigation, refresh and write calls are forwarded unchanged. The typed properties
        /// read whichever row these calls leave current in m_rec.
        /// </summary>
        public void GoTop ()
        {
            m_rec.GoTop ();
        }

        public void GoBottom ()
        {
            m_rec.GoBottom ();
        }

        public void GoNext ()
        {
            m_rec.GoNext ();
        }

        public void GoPrev ()
        {
            m_rec.GoPrev ();
        }

        public void Refresh ()
        {
            m_rec.Refresh ();
        }

        public void Update ()
        {
            m_rec.Update ();
        }

        public void Insert ()
        {
            m_rec.Insert ();
        }

        public void Delete ()
        {
            m_rec.Delete ();
        }

        /// <summary>
        /// The search methods return the record's bool unchanged; the wrapper adds no handling of
        /// its own on a miss.
        /// </summary>
        public bool FindFirst (string bsSearch, int nLen)
        {
            return m_rec.FindFirst (bsSearch, nLen);
        }

        public bool FindLast (string bsSearch, int nLen)
        {
            return m_rec.FindLast (bsSearch, nLen);
        }

        public bool SeekTo (int lRecno)
        {
            return m_rec.SeekTo (lRecno);
        }

        public bool FindAndSave (string bsSearch, int nLen)
        {
            return m_rec.FindAndSave (bsSearch, nLen);
        }

        public object GetI (int nFieldIndex)
        {
            return m_rec.GetI (nFieldIndex);
        }

        /// <summary>
        /// Unlike Set, this forwards the caller's own variable by ref, so a write-back by the
        /// record library is visible to the caller.
        /// </summary>
        public void SetI (int nFieldIndex, ref object pValue)
        {
            m_rec.SetI (nFieldIndex, ref pValue);
        }

        public object xGetI (int nFieldIndex)
        {
            return m_rec.xGetI (nFieldIndex);
        }

        public void xSetI (int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI (nFieldIndex, ref pValue);
        }

        public string TableName
        {
            // Read straight from the wrapped record.
            get {
                return m_rec.TableName;
            }
            set {
            }
        }

        public bool CopyBufferFrom (object pSourceRecord)
        {
            return m_rec.CopyBufferFrom (pSourceRecord);
        }

        public saRecordLib.IsaRecord  CreateRecord ()
        {
            // Returns a new CBankenzuordnung around a fresh m_rec.CreateRecord(), not that bare
            // record. The implicit conversion from IBankenzuordnung to IsaRecord means callers of
            // this library-level method receive the typed wrapper.
            return  CreateNewInstance ();
        }

        public string GenExportHeader (int lTrenner)
        {
            return m_rec.GenExportHeader (lTrenner);
        }

        public string GenExportLine (int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine (lTrenner, bHochkomma);
        }

        public bool ScanImportLine (string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine (bsLine, bsFields, lTrenner, bHochkomma);
        }

        public saRecordLib.IsaRecord innerRecord
        {
            get {
                // Returns the same object held in m_rec, so the record library's own members can
                // be used on the wrapper's buffer.
                return m_rec;
            }
        }

        public string GetKeyExpression (int nIndex)
        {
            return m_rec.GetKeyExpression (nIndex);
        }

        /// <summary>
        /// Feld  m_FibuKonto:String
        /// </summary>
        /// <value>String</value>
        public string m_FibuKonto
        {
            get {
                // The cast requires GetI to return a string or null. Any other boxed type throws
                // InvalidCastException here.
                return (string)_GetI (1);
            }
            set {
                _SetI (1, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_FibuKonto
        {
            set {
                // No cast is made, so any object, of whatever type, reaches SetI at index 1 as is.
                _SetI (1, value);
            }
        }

        /// <summary>
        /// Feld  m_FibuKonto:String
        /// </summary>
        public string x_FibuKonto
        {
            get {
                // Uses the same index 1 as m_FibuKonto but goes through xGetI/xSetI. The
                // string-or-null cast rule still applies.
                return (string)_xGetI (1);
            }
            set {
                _xSetI (1, value);
            }
        }

        /// <summary>
        /// Feld  m_BLZ:String
        /// </summary>
        /// <value>String</value>
        public string m_BLZ
        {
            get {
                // BLZ sits at index 2; KontoNr, Bankname, SWIFT_BIC and IBAN follow at 3, 4, 5 and
                // 6 with the same m_/o_/x_ pattern.
                return (string)_GetI (2);
            }
            set {
                _SetI (2, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_BLZ
        {
            set {
                _SetI (2, value);
            }
        }

        /// <summary>
        /// Feld  m_BLZ:String
        /// </summary>
        public string x_BLZ
        {
            get {
                return (string)_xGetI (2);
            }
            set {
                _xSetI (2, value);
            }
        }

        /// <summary>
        /// Feld  m_KontoNr:String
        /// </summary>
        /// <value>String</value>
        public string m_KontoNr
        {
            get {
                return (string)_GetI (3);
            }
            set {
                _SetI (3, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_KontoNr
        {
            set {
                _SetI (3, value);
            }
        }

        /// <summary>
        /// Feld  m_KontoNr:String
        /// </summary>
        public string x_KontoNr
        {
            get {
                return (string)_xGetI (3);
            }
            set {
                _xSetI (3, value);
            }
        }

        /// <summary>
        /// Feld  m_Bankname:String
        /// </summary>
        /// <value>String</value>
        public string m_Bankname
        {
            get {
                return (string)_GetI (4);
            }
            set {
                _SetI (4, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_Bankname
        {
            set {
                _SetI (4, value);
            }
        }

        /// <summary>
        /// Feld  m_Bankname:String
        /// </summary>
        public string x_Bankname
        {
            get {
                return (string)_xGetI (4);
            }
            set {
                _xSetI (4, value);
            }
        }

        /// <summary>
        /// Feld  m_SWIFT_BIC:String
        /// </summary>
        /// <value>String</value>
        public string m_SWIFT_BIC
        {
            get {
                return (string)_GetI (5);
            }
            set {
                _SetI (5, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_SWIFT_BIC
        {
            set {
                _SetI (5, value);
            }
        }

        /// <summary>
        /// Feld  m_SWIFT_BIC:String
        /// </summary>
        public string x_SWIFT_BIC
        {
            get {
                return (string)_xGetI (5);
            }
            set {
                _xSetI (5, value);
            }
        }

        /// <summary>
        /// Feld  m_IBAN:String
        /// </summary>
        /// <value>String</value>
        public string m_IBAN
        {
            get {
                return (string)_GetI (6);
            }
            set {
                _SetI (6, value);
            }
        }

        /// <summary>
        /// Schreibe nur, ohne zu lesen.
        /// </summary>
        public object o_IBAN
        {
            set {
                _SetI (6, value);
            }
        }

        /// <summary>
        /// Feld  m_IBAN:String
        /// </summary>
        public string x_IBAN
        {
            get {
                return (string)_xGetI (6);
            }
            set {
                _xSetI (6, value);
            }
        }

        #region IBankenzuordnung Members


        public IBankenzuordnung  CreateNewInstance ()
        {
            // Each call builds a separate wrapper around a new record from m_rec.CreateRecord;
            // CreateRecord above reuses this.
            IBankenzuordnung pRecord=new CBankenzuordnung (m_rec.CreateRecord ());
            return pRecord;
        }

        public void Init ()
        {
            // Runs from 1 up to and including FieldCount, matching the 1-based indexes of the
            // typed properties; index 0 is never written. FieldCount is read again on each pass.
            // For example, with FieldCount 6 this calls SetI(1,"") through SetI(6,"").
            for (int lFieldNdx=1;lFieldNdx<=FieldCount;lFieldNdx++) {
                _SetI (lFieldNdx, "");
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds one bank assignment as CSV text. The column positions set in the constructor are the
    /// indexes that every property below passes to getFieldValue and setFieldValue.
    /// </summary>
    public class CBankenzuordnung_Csv:craftsMgt.CsvObjects.SqlCsvResult
    {

        public CBankenzuordnung_Csv()
        {
            // The order here fixes the indexes: RecId 0, FibuKonto 1, BLZ 2, KontoNr 3, Bankname
            // 4, SWIFT_BIC 5, IBAN 6. Positions 1 to 6 match the field numbers used by
            // CBankenzuordnung.
            Attach ("RecId;FibuKonto;BLZ;KontoNr;Bankname;SWIFT_BIC;IBAN");
        }


        public int RecId
        {
            get {
                // The stored text is turned into an int by StringToInt. The setter stores
                // value.ToString(), so 42 is kept as "42".
                return craftsMgtTools.StringToInt(getFieldValue (0));
            }
            set {
                setFieldValue (0, value.ToString());
            }
        }


        /// <summary>
        /// Feld  FibuKonto:string
        /// </summary>
        /// <value>string</value>
        public string m_FibuKonto
        {
            get {
                // Reads decode with the flag false. Writes apply NormalizeString with 8 to the
                // plain value first, then csvEncode, so whatever NormalizeString does acts on
                // unencoded text.
                return craftsMgtTools.csvDecode(getFieldValue (1), false);
            }
            set {
                setFieldValue (1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
            }
        }

        /// <summary>
        /// Zugriff ohne Decoding
        /// </summary>
        public string core_FibuKonto
        {
            get {
                // The core_ accessors skip both decoding and encoding. Text written here must
                // already be in encoded form, because m_FibuKonto will run csvDecode on it when
                // read.
                return getFieldValue (1);
            }
            set {
                setFieldValue (1, value);
            }
        }

        /// <summary>
        /// Feld  BLZ:string
        /// </summary>
        /// <value>string</value>
        public string m_BLZ
        {
            get {
                return craftsMgtTools.csvDecode(getFieldValue (2), false);
            }
            set {
                // Same encode path as FibuKonto, with 8 passed to NormalizeString.
                setFieldValue (2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,8)));
            }
        }

        /// <summary>
        /// Zugriff ohne Decoding
        /// </summary>
        public string core_BLZ
        {
            get {
                return getFieldValue (2);
            }
            set {
                setFieldValue (2, value);
            }
        }

        /// <summary>
        /// Feld  KontoNr:string
        /// </summary>
        /// <value>string</value>
        public string m_KontoNr
        {
            get {
                return craftsMgtTools.csvDecode(getFieldValue (3), false);
            }
            set {
                // KontoNr passes 10 to NormalizeString before encoding.
                setFieldValue (3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,10)));
            }
        }

        /// <summary>
        /// Zugriff ohne Decoding
        /// </summary>
        public string core_KontoNr
        {
            get {
                return getFieldValue (3);
            }
            set {
                setFieldValue (3, value);
            }
        }

        /// <summary>
        /// Feld  Bankname:string
        /// </summary>
        /// <value>string</value>
        public string m_Bankname
        {
            get {
                return craftsMgtTools.csvDecode(getFieldValue (4), false);
            }
            set {
                // Bankname passes 30 to NormalizeString before encoding.
                setFieldValue (4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,30)));
            }
        }

        /// <summary>
        /// Zugriff ohne Decoding
        /// </summary>
        public string core_Bankname
        {
            get {
                return getFieldValue (4);
            }
            set {
                setFieldValue (4, value);
            }
        }

        /// <summary>
        /// Feld  SWIFT_BIC:string
        /// </summary>
        /// <value>string</value>
        public string m_SWIFT_BIC
        {
            get {
                return craftsMgtTools.csvDecode(getFieldValue (5), false);
            }
            set {
                // SWIFT_BIC passes 11 to NormalizeString before encoding.
                setFieldValue (5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,11)));
            }
        }

        /// <summary>
        /// Zugriff ohne Decoding
        /// </summary>
        public string core_SWIFT_BIC
        {
            get {
                return getFieldValue (5);
            }
            set {
                setFieldValue (5, value);
            }
        }

        /// <summary>
        /// Feld  IBAN:string
        /// </summary>
        /// <value>string</value>
        public string m_IBAN
        {
            get {
                return craftsMgtTools.csvDecode(getFieldValue (6), false);
            }
            set {
                // IBAN passes 34 to NormalizeString before encoding. Reading back through
                // core_IBAN returns this encoded text, not the decoded value.
                setFieldValue (6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value,34)));
            }
        }

        /// <summary>
        /// Zugriff ohne Decoding
        /// </summary>
        public string core_IBAN
        {
            get {
                return getFieldValue (6);
            }
            set {
                setFieldValue (6, value);
            }
        }

    }

}
