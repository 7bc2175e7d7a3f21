/*
 * Gives the database layer two ways to read and write one record. COptionen_Csv maps seven columns
 * of a result row onto properties by their position in the header it attaches, with "m_" accessors
 * going through the encode, decode and conversion helpers and "core_" accessors handling the
 * stored text directly. CAnschriften wraps an IsaRecord supplied at construction and forwards
 * navigation, search, editing, import/export and field access to it. It also adds three accessors
 * for each of the fields 1 to 33. Field data lives only in the base row or the wrapped record;
 * neither class keeps its own copy.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Typed view over one row of the base result, where every property addresses a column by its
    /// position in the header attached by the constructor.
    /// </summary>
    public class COptionen_Csv : craftsMgt.CsvObjects.SqlCsvResult
    {
        public COptionen_Csv() : base()
        {
            // The order of names here fixes the indexes used below: RecId 0, OptId 1, OptDataC 2,
            // OptDataI 3, OptDataD 4, OptGroup 5, OptName 6. Reordering or inserting a name shifts
            // the meaning of every getFieldValue/setFieldValue index in this class, and those
            // indexes must be changed to match.
            this.Attach("RecId;OptId;OptDataC;OptDataI;OptDataD;OptGroup;OptName");
        }

        #region Table Fields

        /// <summary>
        /// Column 0, parsed with StringToInt on read. The setter writes value.ToString() directly
        /// instead of going through IntToString as m_OptDataI does, so the two integer columns are
        /// formatted by different code.
        /// </summary>
        public int RecId
        {
            get
            {
                return ( craftsMgtTools.StringToInt(this.getFieldValue(0)) );
            }
            set
            {
                this.setFieldValue(0, value.ToString());
            }
        }

        /// <summary>
        /// Column 1 in decoded form. Reads pass the stored text through csvDecode, and writes pass
        /// the value through NormalizeString with argument 5 and then csvEncode, so the stored text
        /// is the encoded, normalized form rather than the value given.
        /// </summary>
        public string m_OptId
        {
            get
            {
                return ( craftsMgtTools.csvDecode(this.getFieldValue(1), false) );
            }
            set
            {
                this.setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 5)));
            }
        }

        /// <summary>
        /// Raw access to column 1 that skips csvDecode, csvEncode and NormalizeString. A value set
        /// here is stored as given, but reading it back through m_OptId still runs csvDecode on it.
        /// Only assign text that is already in the stored form, such as text copied from another
        /// row's core_ accessor.
        /// </summary>
        public string core_OptId
        {
            get
            {
                return ( this.getFieldValue(1) );
            }
            set
            {
                this.setFieldValue(1, value);
            }
        }


        /// <summary>
        /// Same decode/normalize/encode handling as m_OptId, for column 2, with NormalizeString
        /// argument 50.
        /// </summary>
        public string m_OptDataC
        {
            get
            {
                return ( craftsMgtTools.csvDecode(this.getFieldValue(2), false) );
            }
            set
            {
                this.setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50)));
            }
        }

        /// <summary>
        /// Raw text of column 2, with no decoding or normalization.
        /// </summary>
        public string core_OptDataC
        {
            get
            {
                return ( this.getFieldValue(2) );
            }
            set
            {
                this.setFieldValue(2, value);
            }
        }

        /// <summary>
        /// Column 3 as an integer: StringToInt parses the text on read and IntToString produces it
        /// on write, with no csv encoding step in either direction.
        /// </summary>
        public int m_OptDataI
        {
            get
            {
                return ( craftsMgtTools.StringToInt(this.getFieldValue(3)) );
            }
            set
            {
                this.setFieldValue(3, craftsMgtTools.IntToString(value));
            }
        }

        /// <summary>
        /// Raw text of column 3. Text set here must be something StringToInt can parse, or
        /// m_OptDataI will not return the intended number.
        /// </summary>
        public string core_OptDataI
        {
            get
            {
                return ( this.getFieldValue(3) );
            }
            set
            {
                this.setFieldValue(3, value);
            }
        }

        /// <summary>
        /// Column 4 as a double. Writes go through DoubleToCoreString_EN and reads through
        /// StringToDouble, so the stored text always has the form that writer produces, and
        /// core_OptDataD exposes that text unchanged.
        /// </summary>
        public double m_OptDataD
        {
            get
            {
                return ( craftsMgtTools.StringToDouble(this.getFieldValue(4)) );
            }
            set
            {
                this.setFieldValue(4, craftsMgtTools.DoubleToCoreString_EN(value));
            }
        }

        /// <summary>
        /// Raw text of column 4, in the form DoubleToCoreString_EN writes.
        /// </summary>
        public string core_OptDataD
        {
            get
            {
                return ( this.getFieldValue(4) );
            }
            set
            {
                this.setFieldValue(4, value);
            }
        }

        /// <summary>
        /// Column 5, decoded on read; on write it is normalized with argument 20 and then encoded.
        /// </summary>
        public string m_OptGroup
        {
            get
            {
                return ( craftsMgtTools.csvDecode(this.getFieldValue(5), false) );
            }
            set
            {
                this.setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }

        /// <summary>
        /// Raw text of column 5.
        /// </summary>
        public string core_OptGroup
        {
            get
            {
                return ( this.getFieldValue(5) );
            }
            set
            {
                this.setFieldValue(5, value);
            }
        }

        /// <summary>
        /// Column 6, with the same handling and NormalizeString argument 20 as m_OptGroup.
        /// </summary>
        public string m_OptName
        {
            get
            {
                return ( craftsMgtTools.csvDecode(this.getFieldValue(6), false) );
            }
            set
            {
                this.setFieldValue(6, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20)));
            }
        }

        /// <summary>
        /// Raw text of column 6.
        /// </summary>
        public string core_OptName
        {
            get
            {
                return ( this.getFieldValue(6) );
            }
            set
            {
                this.setFieldValue(6, value);
            }
        }

        #endregion //Table Fields
    }//class COptionen_Csv

    /// <summary>
    /// Adapter that satisfies IsaRecord by forwarding to the record passed in, and adds named
    /// accessors for fields 1 to 33. Cursor position, buffer and current key all stay in m_rec, so
    /// two wrappers built around the same record share them.
    /// </summary>
    public class CAnschriften : IAnschriften, IsaRecord
    {
        /// <summary>
        /// Wrapped record, set once in the constructor and used by every member. Nothing here
        /// checks it, so constructing with null makes the first member call throw
        /// NullReferenceException.
        /// </summary>
        protected saRecordLib.IsaRecord m_rec;

        public CAnschriften(saRecordLib.IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Read helpers behind the field properties, whose getters cast the returned object to
        /// string.
        /// </summary>
        protected object _GetI(int nFieldIndex)
        {
            return ( m_rec.GetI(nFieldIndex) );
        }

        protected object _xGetI(int nFieldIndex)
        {
            return ( m_rec.xGetI(nFieldIndex) );
        }

        /// <summary>
        /// Takes the value by value and passes its own parameter by ref, so any change the record
        /// makes to the argument is not seen by the caller; _xSetI does the same.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        #region Methoden (zu unserem Glück entfällt bei IDVSharp das "_fast"-Präfix...)

        public int FieldCount
        {
            get { return m_rec.FieldCount; }
        }

        public int KeyCount
        {
            get { return m_rec.KeyCount; }
        }

        /// <summary>
        /// CurrentKey is the only property in this group whose setter reaches the record, so
        /// setting it changes the key on m_rec for every holder of that record.
        /// </summary>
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
        /// Copies pValue into a local before the call, so if m_rec.Set replaces the ref argument,
        /// the caller's variable keeps its original value. SetI and xSetI below pass the caller's
        /// ref straight through without this copy.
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

        /// <summary>
        /// Same copy-before-forward handling as Set.
        /// </summary>
        public void xSet(string bsName, ref object pValue)
        {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// The wrapper keeps no position of its own; GoTop, GoBottom, GoNext and GoPrev only move
        /// m_rec.
        /// </summary>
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

        /// <summary>
        /// Update, Insert and Delete act only on m_rec, and the wrapper holds no cached field data
        /// that would need refreshing or clearing afterwards.
        /// </summary>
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

        /// <summary>
        /// Search and seek methods return the record's own result unchanged.
        /// </summary>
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
        /// Unlike Set, the caller's ref is handed on directly, so a change the record makes to it
        /// reaches the caller.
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

        /// <summary>
        /// Assignments are discarded, and the getter always returns the name from m_rec.
        /// </summary>
        public string TableName
        {
            set {  }
            get { return m_rec.TableName; }
        }

        /// <summary>
        /// Passes pSourceRecord through as given; a CAnschriften source is not unwrapped to its
        /// innerRecord here.
        /// </summary>
        public Boolean CopyBufferFrom(object pSourceRecord)
        {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Returns a new CAnschriften around a fresh record instead of that raw record, so callers
        /// that go through IsaRecord still receive a wrapper with the named accessors.
        /// </summary>
        public saRecordLib.IsaRecord CreateRecord()
        {
            return (CreateNewInstance());
        }

        /// <summary>
        /// Export and import helpers pass the separator code and quote flag through unchanged.
        /// </summary>
        public string GenExportHeader(int lTrenner)
        {
            return m_rec.GenExportHeader(lTrenner);
        }

        public string GenExportLine(int lTrenner, Boolean bHochkomma)
        {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        public Boolean ScanImportLine(string bsLine, string bsFields, int lTrenner, Boolean bHochkomma)
        {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        /// <summary>
        /// Exposes the wrapped record itself for code that needs the underlying object rather than
        /// this adapter.
        /// </summary>
        public saRecordLib.IsaRecord innerRecord
        {
            get { return m_rec; }
        }

        public string GetKeyExpression(int nIndex)
        {
            return m_rec.GetKeyExpression(nIndex);
        }

        #endregion //Methoden

        #region  Interface-Properties

        /// <summary>
        /// Each field below has three accessors on the same index. m_ uses GetI/SetI, x_ uses
        /// xGetI/xSetI, and o_ is set-only through SetI and accepts any object. The m_ and x_
        /// getters cast with (string), so null passes through but a non-string value throws
        /// InvalidCastException. Indexes run from 1 to 33 in declaration order, and index 0 is not
        /// mapped.
        /// </summary>
        public string m_Nr
        {
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }

        /// <summary>
        /// Set-only variant for callers holding an untyped value; it makes the same SetI call as
        /// the m_Nr setter.
        /// </summary>
        public object o_Nr
        {
            set { _SetI(1, value); }
        }

        public string x_Nr
        {
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }

        public string m_Name1
        {
            get { return (string)_GetI(2); }
            set { _SetI(2, value); }
        }

        public object o_Name1
        {
            set { _SetI(2, value); }
        }

        public string x_Name1
        {
            get { return (string)_xGetI(2); }
            set { _xSetI(2, value); }
        }

        public string m_Name2
        {
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }

        public object o_Name2
        {
            set { _SetI(3, value); }
        }

        public string x_Name2
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }

        public string m_Name3
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }

        public object o_Name3
        {
            set { _SetI(4, value); }
        }

        public string x_Name3
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }

        public string m_Postfach
        {
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }

        public object o_Postfach
        {
            set { _SetI(5, value); }
        }

        public string x_Postfach
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }

        public string m_Strasse
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }

        public object o_Strasse
        {
            set { _SetI(6, value); }
        }

        public string x_Strasse
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }

        public string m_PlzOrt
        {
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }

        public object o_PlzOrt
        {
            set { _SetI(7, value); }
        }

        public string x_PlzOrt
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }

        public string m_Telefon
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }

        public object o_Telefon
        {
            set { _SetI(8, value); }
        }

        public string x_Telefon
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }

        public string m_FaxNr
        {
            get { return (string)_GetI(9); }
            set { _SetI(9, value); }
        }

        public object o_FaxNr
        {
            set { _SetI(9, value); }
        }

        public string x_FaxNr
        {
            get { return (string)_xGetI(9); }
            set { _xSetI(9, value); }
        }

        public string m_Kurzname
        {
            get { return (string)_GetI(10); }
            set { _SetI(10, value); }
        }

        public object o_Kurzname
        {
            set { _SetI(10, value); }
        }

        public string x_Kurzname
        {
            get { return (string)_xGetI(10); }
            set { _xSetI(10, value); }
        }

        /// <summary>
        /// Fields 11 to 19 form three groups, each with Name, BLZ and Konto at consecutive indexes:
        /// group 1 at 11–13, group 2 at 14–16, group 3 at 17–19.
        /// </summary>
        public string m_Bank1_Name
        {
            get { return (string)_GetI(11); }
            set { _SetI(11, value); }
        }

        public object o_Bank1_Name
        {
            set { _SetI(11, value); }
        }

        public string x_Bank1_Name
        {
            get { return (string)_xGetI(11); }
            set { _xSetI(11, value); }
        }

        public string m_Bank1_BLZ
        {
            get { return (string)_GetI(12); }
            set { _SetI(12, value); }
        }

        public object o_Bank1_BLZ
        {
            set { _SetI(12, value); }
        }

        public string x_Bank1_BLZ
        {
            get { return (string)_xGetI(12); }
            set { _xSetI(12, value); }
        }

        public string m_Bank1_Konto
        {
            get { return (string)_GetI(13); }
            set { _SetI(13, value); }
        }

        public object o_Bank1_Konto
        {
            set { _SetI(13, value); }
        }

        public string x_Bank1_Konto
        {
            get { return (string)_xGetI(13); }
            set { _xSetI(13, value); }
        }

        public string m_Bank2_Name
        {
            get { return (string)_GetI(14); }
            set { _SetI(14, value); }
        }

        public object o_Bank2_Name
        {
            set { _SetI(14, value); }
        }

        public string x_Bank2_Name
        {
            get { return (string)_xGetI(14); }
            set { _xSetI(14, value); }
        }

        public string m_Bank2_BLZ
        {
            get { return (string)_GetI(15); }
            set { _SetI(15, value); }
        }

        public object o_Bank2_BLZ
        {
            set { _SetI(15, value); }
        }

        public string x_Bank2_BLZ
        {
            get { return (string)_xGetI(15); }
            set { _xSetI(15, value); }
        }

        public string m_Bank2_Konto
        {
            get { return (string)_GetI(16); }
            set { _SetI(16, value); }
        }

        public object o_Bank2_Konto
        {
            set { _SetI(16, value); }
        }

        public string x_Bank2_Konto
        {
            get { return (string)_xGetI(16); }
            set { _xSetI(16, value); }
        }

        public string m_Bank3_Name
        {
            get { return (string)_GetI(17); }
            set { _SetI(17, value); }
        }

        public object o_Bank3_Name
        {
            set { _SetI(17, value); }
        }

        public string x_Bank3_Name
        {
            get { return (string)_xGetI(17); }
            set { _xSetI(17, value); }
        }

        public string m_Bank3_BLZ
        {
            get { return (string)_GetI(18); }
            set { _SetI(18, value); }
        }

        public object o_Bank3_BLZ
        {
            set { _SetI(18, value); }
        }

        public string x_Bank3_BLZ
        {
            get { return (string)_xGetI(18); }
            set { _xSetI(18, value); }
        }

        public string m_Bank3_Konto
        {
            get { return (string)_GetI(19); }
            set { _SetI(19, value); }
        }

        public object o_Bank3_Konto
        {
            set { _SetI(19, value); }
        }

        public string x_Bank3_Konto
        {
            get { return (string)_xGetI(19); }
            set { _xSetI(19, value); }
        }

        /// <summary>
        /// Fields 20 to 25 alternate SWIFT_BIC and IBAN for groups 1, 2 and 3, so for example IBAN2
        /// sits at 23, directly after SWIFT_BIC2 at 22.
        /// </summary>
        public string m_SWIFT_BIC1
        {
            get { return (string)_GetI(20); }
            set { _SetI(20, value); }
        }

        public object o_SWIFT_BIC1
        {
            set { _SetI(20, value); }
        }

        public string x_SWIFT_BIC1
        {
            get { return (string)_xGetI(20); }
            set { _xSetI(20, value); }
        }

        public string m_IBAN1
        {
            get { return (string)_GetI(21); }
            set { _SetI(21, value); }
        }

        public object o_IBAN1
        {
            set { _SetI(21, value); }
        }

        public string x_IBAN1
        {
            get { return (string)_xGetI(21); }
            set { _xSetI(21, value); }
        }

        public string m_SWIFT_BIC2
        {
            get { return (string)_GetI(22); }
            set { _SetI(22, value); }
        }

        public object o_SWIFT_BIC2
        {
            set { _SetI(22, value); }
        }

        public string x_SWIFT_BIC2
        {
            get { return (string)_xGetI(22); }
            set { _xSetI(22, value); }
        }

        public string m_IBAN2
        {
            get { return (string)_GetI(23); }
            set { _SetI(23, value); }
        }

        public object o_IBAN2
        {
            set { _SetI(23, value); }
        }

        public string x_IBAN2
        {
            get { return (string)_xGetI(23); }
            set { _xSetI(23, value); }
        }

        public string m_SWIFT_BIC3
        {
            get { return (string)_GetI(24); }
            set { _SetI(24, value); }
        }

        public object o_SWIFT_BIC3
        {
            set { _SetI(24, value); }
        }

        public string x_SWIFT_BIC3
        {
            get { return (string)_xGetI(24); }
            set { _xSetI(24, value); }
        }

        public string m_IBAN3
        {
            get { return (string)_GetI(25); }
            set { _SetI(25, value); }
        }

        public object o_IBAN3
        {
            set { _SetI(25, value); }
        }

        public string x_IBAN3
        {
            get { return (string)_xGetI(25); }
            set { _xSetI(25, value); }
        }

        public string m_UstId1
        {
            get { return (string)_GetI(26); }
            set { _SetI(26, value); }
        }

        public object o_UstId1
        {
            set { _SetI(26, value); }
        }

        public string x_UstId1
        {
            get { return (string)_xGetI(26); }
            set { _xSetI(26, value); }
        }

        /// <summary>
        /// Fields 27 to 29 and 30 to 32 each hold three numbered variants at consecutive indexes,
        /// in the same numbering as the bank groups above.
        /// </summary>
        public string m_PlichtAn1
        {
            get { return (string)_GetI(27); }
            set { _SetI(27, value); }
        }

        public object o_PlichtAn1
        {
            set { _SetI(27, value); }
        }

        public string x_PlichtAn1
        {
            get { return (string)_xGetI(27); }
            set { _xSetI(27, value); }
        }

        public string m_PlichtAn2
        {
            get { return (string)_GetI(28); }
            set { _SetI(28, value); }
        }

        public object o_PlichtAn2
        {
            set { _SetI(28, value); }
        }

        public string x_PlichtAn2
        {
            get { return (string)_xGetI(28); }
            set { _xSetI(28, value); }
        }

        public string m_PlichtAn3
        {
            get { return (string)_GetI(29); }
            set { _SetI(29, value); }
        }

        public object o_PlichtAn3
        {
            set { _SetI(29, value); }
        }

        public string x_PlichtAn3
        {
            get { return (string)_xGetI(29); }
            set { _xSetI(29, value); }
        }

        public string m_KontoInh1
        {
            get { return (string)_GetI(30); }
            set { _SetI(30, value); }
        }

        public object o_KontoInh1
        {
            set { _SetI(30, value); }
        }

        public string x_KontoInh1
        {
            get { return (string)_xGetI(30); }
            set { _xSetI(30, value); }
        }

        public string m_KontoInh2
        {
            get { return (string)_GetI(31); }
            set { _SetI(31, value); }
        }

        public object o_KontoInh2
        {
            set { _SetI(31, value); }
        }

        public string x_KontoInh2
        {
            get { return (string)_xGetI(31); }
            set { _xSetI(31, value); }
        }

        public string m_KontoInh3
        {
            get { return (string)_GetI(32); }
            set { _SetI(32, value); }
        }

        public object o_KontoInh3
        {
            set { _SetI(32, value); }
        }

        public string x_KontoInh3
        {
            get { return (string)_xGetI(32); }
            set { _xSetI(32, value); }
        }

        /// <summary>
        /// Field 33 is the highest index mapped here. Init clears indexes up to FieldCount, which
        /// is not tied to this number.
        /// </summary>
        public string m_PeppolAddr
        {
            get { return (string)_GetI(33); }
            set { _SetI(33, value); }
        }

        public object o_PeppolAddr
        {
            set { _SetI(33, value); }
        }

        public string x_PeppolAddr
        {
            get { return (string)_xGetI(33); }
            set { _xSetI(33, value); }
        }

        #endregion //Interface-Properties

        /// <summary>
        /// Builds a separate wrapper over a new record obtained from m_rec.CreateRecord(); no field
        /// values are copied from this instance.
        /// </summary>
        public IAnschriften CreateNewInstance()
        {
            return (new CAnschriften(m_rec.CreateRecord()));
        }

        #region CnPartnersMgt
        /// <summary>
        /// Sets fields 1 through FieldCount inclusive to String.Empty via SetI, matching the
        /// one-based indexes used by the properties above. FieldCount is read once into cnt before
        /// the loop. With FieldCount 33, the loop makes 33 calls for indexes 1 to 33, covering
        /// every mapped field. With FieldCount 0, it does nothing.
        /// </summary>
        public void Init()
        {
            for (int i = 1, cnt = FieldCount; i <= cnt; ++i)
                _SetI(i, String.Empty);
        }

        #endregion //CnPartnersMgt
    }//class CAnschriften

}//namespace craftsMgt
