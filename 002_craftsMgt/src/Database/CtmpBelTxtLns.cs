/*
 * Wraps a record object from saRecordLib as a typed row for the tmpBelTxtLns table, and maps the
 * same row onto a semicolon-separated CSV result. CtmpBelTxtLns forwards every IsaRecord member to
 * the record it was built with. It adds typed properties for fields 1 to 9. Each field has three
 * property forms: m_ reads and writes through GetI/SetI, x_ goes through xGetI/xSetI, and o_ only
 * writes an untyped object. CtmpBelTxtLns_Csv keeps RecId in column 0 and the same fields in
 * columns 1 to 9, so a field's index matches in both classes.
 */
using craftsMgt.CsvObjects;

namespace craftsMgt.Database
{
    /// <summary>
    /// Owns no row data of its own; all state lives in m_rec, so two wrappers built on the same
    /// record see and move the same buffer and cursor.
    /// </summary>
    public class CtmpBelTxtLns : ItmpBelTxtLns, saRecordLib.IsaRecord
    {
        /// <summary>
        /// Set once by the constructor and never replaced; every member reads or writes through it.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        public CtmpBelTxtLns(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Shared by every m_ getter below, which casts the returned object to the field's type.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        /// <summary>
        /// pValue is a by-value parameter, so anything the record writes back through ref lands in
        /// this local copy and never reaches the caller.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        /// <summary>
        /// Same as _SetI but goes through the record's xSetI, which backs all x_ setters.
        /// </summary>
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }
        #region "IsaRecord Generated Interface Wrapper"
        public int FieldCount
        {
            get { return m_rec.FieldCount; }
        }

        public int KeyCount
        {
            get { return m_rec.KeyCount; }
        }

        public int CurrentKey
        {
            get { return m_rec.CurrentKey; }
            set { m_rec.CurrentKey = value; }
        }

        public int Recno
        {
            get { return m_rec.Recno; }
        }

        public int BufferAddr
        {
            get { return m_rec.BufferAddr; }
        }

        public int DbHandle
        {
            get { return m_rec.DbHandle; }
        }

        public int FieldIndex(string bsName)
        {
            return m_rec.FieldIndex(bsName);
        }

        public string FieldName(int nIndex)
        {
            return m_rec.FieldName(nIndex);
        }

        public int FieldType(int nIndex)
        {
            return m_rec.FieldType(nIndex);
        }

        public int FieldLen(int nIndex)
        {
            return m_rec.FieldLen(nIndex);
        }

        public int FieldDec(int nIndex)
        {
            return m_rec.FieldDec(nIndex);
        }

        public object Get(string bsName)
        {
            return m_rec.Get(bsName);
        }

        /// <summary>
        /// The value is copied into a local before the ref call, so the caller's pValue is left as
        /// it was even if the record writes back. SetI and xSetI below pass the caller's reference
        /// straight through.
        /// </summary>
        public void Set(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        public object xGet(string bsName)
        {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        public void GoTop()
        {
            m_rec.GoTop();
        }

        public void GoBottom()
        {
            m_rec.GoBottom();
        }

        public void GoNext()
        {
            m_rec.GoNext();
        }

        public void GoPrev()
        {
            m_rec.GoPrev();
        }

        public void Refresh()
        {
            m_rec.Refresh();
        }

        public void Update()
        {
            m_rec.Update();
        }

        public void Insert()
        {
            m_rec.Insert();
        }

        public void Delete()
        {
            m_rec.Delete();
        }

        public bool FindFirst(string bsSearch, int nLen)
        {
            return m_rec.FindFirst(bsSearch, nLen);
        }

        public bool FindLast(string bsSearch, int nLen)
        {
            return m_rec.FindLast(bsSearch, nLen);
        }

        public bool SeekTo(int lRecno)
        {
            return m_rec.SeekTo(lRecno);
        }

        public bool FindAndSave(string bsSearch, int nLen)
        {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        public object GetI(int nFieldIndex)
        {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set, this passes the caller's ref on unchanged, so any write-back by the record
        /// reaches the caller's variable.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex)
        {
            return m_rec.xGetI(nFieldIndex);
        }

        public void xSetI(int nFieldIndex, ref object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        public string TableName
        {
            get
            {
                return m_rec.TableName;
            }
            set
            {
            }
        }

        public bool CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new CtmpBelTxtLns wrapper rather than the raw record from
        /// m_rec.CreateRecord(), so callers of the IsaRecord interface still get the typed
        /// accessors.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
        {
            return CreateNewInstance();
        }

        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }

        public string GenExportLine(int lTrenner, bool bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }
        //table wrapper
        public saRecordLib.IsaRecord innerRecord
        {
            get { return m_rec; }
        }
        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }
        #endregion //IsaRecord

        #region "Row Accessors"
        /// <summary>
        /// Field 1. The string cast yields null when the record returns null. It throws
        /// InvalidCastException when the stored object is not a string.
        /// </summary>
        public string m_PrjNr
        {
            get
            {
                return (string) _GetI(1);
            }
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Write-only untyped setter, used when the caller holds a value of unknown type; the
        /// record decides how to store it.
        /// </summary>
        public object o_PrjNr
        {
            set
            {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Reads field 1 through xGetI instead of GetI; the cast rules match m_PrjNr.
        /// </summary>
        public string x_PrjNr
        {
            get
            {
                return (string) _xGetI(1);
            }
            set
            {
                _xSetI(1, value);
            }
        }

        public string m_BelArt
        {
            get
            {
                return (string) _GetI(2);
            }
            set
            {
                _SetI(2, value);
            }
        }

        public object o_BelArt
        {
            set
            {
                _SetI(2, value);
            }
        }

        public string x_BelArt
        {
            get
            {
                return (string) _xGetI(2);
            }
            set
            {
                _xSetI(2, value);
            }
        }

        public string m_BelNr
        {
            get
            {
                return (string) _GetI(3);
            }
            set
            {
                _SetI(3, value);
            }
        }

        public object o_BelNr
        {
            set
            {
                _SetI(3, value);
            }
        }

        public string x_BelNr
        {
            get
            {
                return (string) _xGetI(3);
            }
            set
            {
                _xSetI(3, value);
            }
        }

        /// <summary>
        /// Field 4 is unboxed to int, so a null or a boxed value of another type, such as a string
        /// or a long, throws at the cast instead of converting.
        /// </summary>
        public int m_TextArt
        {
            get
            {
                return (int) _GetI(4);
            }
            set
            {
                _SetI(4, value);
            }
        }

        public object o_TextArt
        {
            set
            {
                _SetI(4, value);
            }
        }

        public int x_TextArt
        {
            get
            {
                return (int) _xGetI(4);
            }
            set
            {
                _xSetI(4, value);
            }
        }

        public string m_RefKey
        {
            get
            {
                return (string) _GetI(5);
            }
            set
            {
                _SetI(5, value);
            }
        }

        public object o_RefKey
        {
            set
            {
                _SetI(5, value);
            }
        }

        public string x_RefKey
        {
            get
            {
                return (string) _xGetI(5);
            }
            set
            {
                _xSetI(5, value);
            }
        }

        /// <summary>
        /// Field 6; like m_TextArt, the unboxing cast needs a boxed int exactly.
        /// </summary>
        public int m_LfdNr
        {
            get
            {
                return (int) _GetI(6);
            }
            set
            {
                _SetI(6, value);
            }
        }

        public object o_LfdNr
        {
            set
            {
                _SetI(6, value);
            }
        }

        public int x_LfdNr
        {
            get
            {
                return (int) _xGetI(6);
            }
            set
            {
                _xSetI(6, value);
            }
        }

        public string m_TextLine
        {
            get
            {
                return (string) _GetI(7);
            }
            set
            {
                _SetI(7, value);
            }
        }

        public object o_TextLine
        {
            set
            {
                _SetI(7, value);
            }
        }

        public string x_TextLine
        {
            get
            {
                return (string) _xGetI(7);
            }
            set
            {
                _xSetI(7, value);
            }
        }

        /// <summary>
        /// Field 8; the unboxing cast needs a boxed bool, so null throws NullReferenceException.
        /// </summary>
        public bool m_HasValue
        {
            get
            {
                return (bool) _GetI(8);
            }
            set
            {
                _SetI(8, value);
            }
        }

        public object o_HasValue
        {
            set
            {
                _SetI(8, value);
            }
        }

        public bool x_HasValue
        {
            get
            {
                return (bool) _xGetI(8);
            }
            set
            {
                _xSetI(8, value);
            }
        }

        /// <summary>
        /// Field 9; the unboxing cast needs a boxed double, so a boxed int or float stored here
        /// throws instead of widening.
        /// </summary>
        public double m_Value
        {
            get
            {
                return (double) _GetI(9);
            }
            set
            {
                _SetI(9, value);
            }
        }

        public object o_Value
        {
            set
            {
                _SetI(9, value);
            }
        }

        public double x_Value
        {
            get
            {
                return (double) _xGetI(9);
            }
            set
            {
                _xSetI(9, value);
            }
        }
        #endregion

        /// <summary>
        /// Builds the wrapper around whatever the inner record's CreateRecord returns; m_rec itself
        /// is left unchanged.
        /// </summary>
        public ItmpBelTxtLns CreateNewInstance()
        {
            return new CtmpBelTxtLns(m_rec.CreateRecord());
        }

        /// <summary>
        /// Field indices start at 1 and the loop bound is inclusive, so with FieldCount 9 it writes
        /// fields 1 to 9. Each gets an empty string, including the int, bool and double fields. How
        /// the record handles that is up to SetI.
        /// </summary>
        public void Init()
        {
            // FieldCount is read from the record on every pass of the loop.
            for (int i = 1; i <= FieldCount; i++)
            {
                _SetI(i, "");
            }
        }
     }

    /// <summary>
    /// Holds one CSV row as text. Each m_ property converts between a typed value and the stored
    /// string. Each core_ property reads or writes the stored string untouched.
    /// </summary>
    public class CtmpBelTxtLns_Csv: SqlCsvResult
    {
        public CtmpBelTxtLns_Csv()
        {
            // The order of names here fixes the column indices used below: RecId is 0, PrjNr 1,
            // and so on to Value at 9. Reordering this string without changing the indices would
            // make each property read the wrong column.
            Attach("RecId;PrjNr;BelArt;BelNr;TextArt;RefKey;LfdNr;TextLine;HasValue;Value");
        }

        /// <summary>
        /// Column 0 has no core_ form. The setter writes value.ToString() rather than the
        /// IntToString used for TextArt and LfdNr.
        /// </summary>
        public int RecId
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(0));
            }
            set
            {
                setFieldValue(0, value.ToString());
            }
        }

        /// <summary>
        /// Getter runs csvDecode with false on the stored text. Setter first passes the value
        /// through NormalizeString with width 8, then csvEncode, so the stored text is always in
        /// encoded form.
        /// </summary>
        public string m_PrjNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(1), false);
            }
            set
            {
                setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        /// <summary>
        /// Raw access with no decoding, encoding or normalizing. Text assigned here must already be
        /// in the form csvDecode expects, or m_PrjNr will read it back differently.
        /// </summary>
        public string core_PrjNr
        {
            get
            {
                return getFieldValue(1);
            }
            set
            {
                setFieldValue(1, value);
            }
        }

        /// <summary>
        /// Same decode/encode path as m_PrjNr, with width 2 for NormalizeString.
        /// </summary>
        public string m_BelArt
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(2), false);
            }
            set
            {
                setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2)));
            }
        }

        public string core_BelArt
        {
            get
            {
                return getFieldValue(2);
            }
            set
            {
                setFieldValue(2, value);
            }
        }

        /// <summary>
        /// Same path as m_PrjNr with width 8.
        /// </summary>
        public string m_BelNr
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(3), false);
            }
            set
            {
                setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8)));
            }
        }

        public string core_BelNr
        {
            get
            {
                return getFieldValue(3);
            }
            set
            {
                setFieldValue(3, value);
            }
        }

        /// <summary>
        /// Stored as text through IntToString and parsed back with StringToInt; there is no
        /// csvEncode step for numeric columns.
        /// </summary>
        public int m_TextArt
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(4));
            }
            set
            {
                setFieldValue(4, craftsMgtTools.IntToString(value));
            }
        }

        /// <summary>
        /// Raw text of column 4; a value that StringToInt cannot parse is stored unchanged here and
        /// only matters when m_TextArt reads it.
        /// </summary>
        public string core_TextArt
        {
            get
            {
                return getFieldValue(4);
            }
            set
            {
                setFieldValue(4, value);
            }
        }

        /// <summary>
        /// Same path as m_PrjNr with width 6.
        /// </summary>
        public string m_RefKey
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(5), false);
            }
            set
            {
                setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 6)));
            }
        }

        public string core_RefKey
        {
            get
            {
                return getFieldValue(5);
            }
            set
            {
                setFieldValue(5, value);
            }
        }

        /// <summary>
        /// Numeric column 6, same conversion pair as m_TextArt.
        /// </summary>
        public int m_LfdNr
        {
            get
            {
                return craftsMgtTools.StringToInt(getFieldValue(6));
            }
            set
            {
                setFieldValue(6, craftsMgtTools.IntToString(value));
            }
        }

        public string core_LfdNr
        {
            get
            {
                return getFieldValue(6);
            }
            set
            {
                setFieldValue(6, value);
            }
        }

        /// <summary>
        /// Widest text column: NormalizeString uses width 128 before csvEncode.
        /// </summary>
        public string m_TextLine
        {
            get
            {
                return craftsMgtTools.csvDecode(getFieldValue(7), false);
            }
            set
            {
                setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 128)));
            }
        }

        public string core_TextLine
        {
            get
            {
                return getFieldValue(7);
            }
            set
            {
                setFieldValue(7, value);
            }
        }

        /// <summary>
        /// Stored through BoolToString and read back with StringToBool, so core_HasValue must hold
        /// text in the form StringToBool accepts.
        /// </summary>
        public bool m_HasValue
        {
            get
            {
                return craftsMgtTools.StringToBool(getFieldValue(8));
            }
            set
            {
                setFieldValue(8, craftsMgtTools.BoolToString(value));
            }
        }

        public string core_HasValue
        {
            get
            {
                return getFieldValue(8);
            }
            set
            {
                setFieldValue(8, value);
            }
        }

        /// <summary>
        /// Written with DoubleToCoreString_EN and read with StringToDouble. The two must agree on
        /// the number format for a value such as 1.5 to come back as 1.5.
        /// </summary>
        public double m_Value
        {
            get
            {
                return craftsMgtTools.StringToDouble(getFieldValue(9));
            }
            set
            {
                setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        /// <summary>
        /// Raw text of column 9. Text set here bypasses DoubleToCoreString_EN, so it has to match
        /// what StringToDouble parses.
        /// </summary>
        public string core_Value
        {
            get
            {
                return getFieldValue(9);
            }
            set
            {
                setFieldValue(9, value);
            }
        }
    }
}
