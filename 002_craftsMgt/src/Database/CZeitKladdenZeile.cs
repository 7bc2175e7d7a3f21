/*
 * Gives typed access to the fields of one row with fields Code through AbzugStd, in two forms.
 * CZeitKladdenZeile wraps an IsaRecord and forwards every IsaRecord member to it, adding per-field
 * properties that read and write field indexes 1 to 25 through GetI/SetI (m_ and o_) or
 * xGetI/xSetI (x_). CZeitKladdenZeile_Csv keeps the same fields as a CSV row of a SqlCsvResult,
 * with RecId in column 0 so each field has the same index as in the wrapper. Its m_ properties
 * convert between typed values and stored text, while core_ properties pass the stored text
 * unchanged.
 */
using craftsMgt.CsvObjects;
using craftsMgt.Database;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// Holds no data of its own: every read and write goes to the wrapped record, so two wrappers
    /// around the same record see each other's changes.
    /// </summary>
    public class CZeitKladdenZeile
        : IZeitKladdenZeile, IsaRecord
    {
        #region plumping
        /// <summary>
        /// Set by the constructor and never replaced; a null record is not checked and fails at the
        /// first member call.
        /// </summary>
        protected IsaRecord m_rec;
        public CZeitKladdenZeile(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// These helpers forward by field index: _GetI and _SetI use GetI/SetI, _xGetI and _xSetI
        /// use xGetI/xSetI, and each typed property picks one of the two pairs.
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
        /// pValue is a by-value parameter here, so anything the inner SetI writes back through its
        /// ref argument is lost when the helper returns.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue)
        {
            m_rec.SetI(nFieldIndex, ref pValue);
        }
        protected void _xSetI(int nFieldIndex, object pValue)
        {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        // IsaRecord methods:
        public int FieldCount { get { return m_rec.FieldCount; } }
        /// <summary>
        /// These members forward unchanged to the wrapped record, so navigation calls such as
        /// GoTop, GoNext, SeekTo and the Find calls move the wrapped record itself.
        /// </summary>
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
        /// Set and xSet hand the inner record a copy in o, so a value written back through ref does
        /// not reach the caller's pValue, unlike SetI and xSetI below.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object o = pValue; m_rec.Set(bsName, ref o); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName, ref object pValue) { object o = pValue; m_rec.xSet(bsName, ref o); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// SetI and xSetI pass the caller's ref straight through, so write-backs by the inner
        /// record reach the caller.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// The setter discards its value, so the table name can only be read.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns a new wrapper rather than the bare record made by the inner CreateRecord, so
        /// callers get the typed properties too.
        /// </summary>
        public IsaRecord CreateRecord() { return this.CreateNewInstance(); }
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        /// <summary>
        /// Exposes the wrapped record for code that needs the IsaRecord itself rather than this
        /// wrapper.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        #endregion //plumping
        #region Property-Access

        // Property Accessor for Field Code
        public string m_Code
        {
            // Reads field 1 through GetI and casts to string; a value of another type makes the
            // cast throw, while a null value yields null.
            get { return (string)_GetI(1); }
            set { _SetI(1, value); }
        }
        /// <summary>
        /// The o_ setters take any object and forward it unchanged through SetI, so no typed value
        /// is required.
        /// </summary>
        public object o_Code { set { _SetI(1, value); } }

        public string x_Code
        {
            // The x_ form uses xGetI/xSetI for the same field index 1.
            get { return (string)_xGetI(1); }
            set { _xSetI(1, value); }
        }


        // Property Accessor for Field LfdNr
        public int m_LfdNr
        {
            // Field 2 is unboxed to int, so the stored object has to be a boxed int exactly; a
            // null or a boxed value of another numeric type throws.
            get { return (int)_GetI(2); }
            // The (object) cast boxes the int before it goes to _SetI; the string fields need no
            // such cast.
            set { _SetI(2, (object)value); }
        }
        public object o_LfdNr { set { _SetI(2, value); } }

        public int x_LfdNr
        {
            get { return (int)_xGetI(2); }
            set { _xSetI(2, (object)value); }
        }


        // Property Accessor for Field Annr
        public string m_Annr
        {
            // Typed properties run from index 1 (Code) to 25 (AbzugStd) with no gaps, matching the
            // column positions in CZeitKladdenZeile_Csv.
            get { return (string)_GetI(3); }
            set { _SetI(3, value); }
        }
        public object o_Annr { set { _SetI(3, value); } }

        public string x_Annr
        {
            get { return (string)_xGetI(3); }
            set { _xSetI(3, value); }
        }


        // Property Accessor for Field Loa
        public string m_Loa
        {
            get { return (string)_GetI(4); }
            set { _SetI(4, value); }
        }
        public object o_Loa { set { _SetI(4, value); } }

        public string x_Loa
        {
            get { return (string)_xGetI(4); }
            set { _xSetI(4, value); }
        }


        // Property Accessor for Field BuchDatum
        public string m_BuchDatum
        {
            // BuchDatum and ErfDatum (5, 6) are plain strings in this class; only the CSV class
            // converts them with DateStr_ODBC.
            get { return (string)_GetI(5); }
            set { _SetI(5, value); }
        }
        public object o_BuchDatum { set { _SetI(5, value); } }

        public string x_BuchDatum
        {
            get { return (string)_xGetI(5); }
            set { _xSetI(5, value); }
        }


        // Property Accessor for Field ErfDatum
        public string m_ErfDatum
        {
            get { return (string)_GetI(6); }
            set { _SetI(6, value); }
        }
        public object o_ErfDatum { set { _SetI(6, value); } }

        public string x_ErfDatum
        {
            get { return (string)_xGetI(6); }
            set { _xSetI(6, value); }
        }


        // Property Accessor for Field Beginn
        public string m_Beginn
        {
            // Beginn and Ende (7, 8) are strings as well, not time values.
            get { return (string)_GetI(7); }
            set { _SetI(7, value); }
        }
        public object o_Beginn { set { _SetI(7, value); } }

        public string x_Beginn
        {
            get { return (string)_xGetI(7); }
            set { _xSetI(7, value); }
        }


        // Property Accessor for Field Ende
        public string m_Ende
        {
            get { return (string)_GetI(8); }
            set { _SetI(8, value); }
        }
        public object o_Ende { set { _SetI(8, value); } }

        public string x_Ende
        {
            get { return (string)_xGetI(8); }
            set { _xSetI(8, value); }
        }


        // Property Accessor for Field Stunden
        public double m_Stunden
        {
            // Fields 9 to 12 unbox to double, so a boxed int or float held by the record makes the
            // getter throw.
            get { return (double)_GetI(9); }
            set { _SetI(9, (object)value); }
        }
        public object o_Stunden { set { _SetI(9, value); } }

        public double x_Stunden
        {
            get { return (double)_xGetI(9); }
            set { _xSetI(9, (object)value); }
        }


        // Property Accessor for Field Betrag
        public double m_Betrag
        {
            get { return (double)_GetI(10); }
            set { _SetI(10, (object)value); }
        }
        public object o_Betrag { set { _SetI(10, value); } }

        public double x_Betrag
        {
            get { return (double)_xGetI(10); }
            set { _xSetI(10, (object)value); }
        }


        // Property Accessor for Field EkLohn
        public double m_EkLohn
        {
            get { return (double)_GetI(11); }
            set { _SetI(11, (object)value); }
        }
        public object o_EkLohn { set { _SetI(11, value); } }

        public double x_EkLohn
        {
            get { return (double)_xGetI(11); }
            set { _xSetI(11, (object)value); }
        }


        // Property Accessor for Field Brutto
        public double m_Brutto
        {
            get { return (double)_GetI(12); }
            set { _SetI(12, (object)value); }
        }
        public object o_Brutto { set { _SetI(12, value); } }

        public double x_Brutto
        {
            get { return (double)_xGetI(12); }
            set { _xSetI(12, (object)value); }
        }


        // Property Accessor for Field PrjNr
        public string m_PrjNr
        {
            get { return (string)_GetI(13); }
            set { _SetI(13, value); }
        }
        public object o_PrjNr { set { _SetI(13, value); } }

        public string x_PrjNr
        {
            get { return (string)_xGetI(13); }
            set { _xSetI(13, value); }
        }


        // Property Accessor for Field BelArt
        public string m_BelArt
        {
            get { return (string)_GetI(14); }
            set { _SetI(14, value); }
        }
        public object o_BelArt { set { _SetI(14, value); } }

        public string x_BelArt
        {
            get { return (string)_xGetI(14); }
            set { _xSetI(14, value); }
        }


        // Property Accessor for Field BelNr
        public string m_BelNr
        {
            get { return (string)_GetI(15); }
            set { _SetI(15, value); }
        }
        public object o_BelNr { set { _SetI(15, value); } }

        public string x_BelNr
        {
            get { return (string)_xGetI(15); }
            set { _xSetI(15, value); }
        }


        // Property Accessor for Field ExtBelNr
        public string m_ExtBelNr
        {
            get { return (string)_GetI(16); }
            set { _SetI(16, value); }
        }
        public object o_ExtBelNr { set { _SetI(16, value); } }

        public string x_ExtBelNr
        {
            get { return (string)_xGetI(16); }
            set { _xSetI(16, value); }
        }


        // Property Accessor for Field Kst
        public string m_Kst
        {
            get { return (string)_GetI(17); }
            set { _SetI(17, value); }
        }
        public object o_Kst { set { _SetI(17, value); } }

        public string x_Kst
        {
            get { return (string)_xGetI(17); }
            set { _xSetI(17, value); }
        }


        // Property Accessor for Field Ktr
        public string m_Ktr
        {
            get { return (string)_GetI(18); }
            set { _SetI(18, value); }
        }
        public object o_Ktr { set { _SetI(18, value); } }

        public string x_Ktr
        {
            get { return (string)_xGetI(18); }
            set { _xSetI(18, value); }
        }


        // Property Accessor for Field BuText
        public string m_BuText
        {
            get { return (string)_GetI(19); }
            set { _SetI(19, value); }
        }
        public object o_BuText { set { _SetI(19, value); } }

        public string x_BuText
        {
            get { return (string)_xGetI(19); }
            set { _xSetI(19, value); }
        }


        // Property Accessor for Field Herkunft
        public int m_Herkunft
        {
            // Herkunft, field 20, unboxes to int like LfdNr.
            get { return (int)_GetI(20); }
            set { _SetI(20, (object)value); }
        }
        public object o_Herkunft { set { _SetI(20, value); } }

        public int x_Herkunft
        {
            get { return (int)_xGetI(20); }
            set { _xSetI(20, (object)value); }
        }


        // Property Accessor for Field Gesperrt
        public bool m_Gesperrt
        {
            // Gesperrt and GebZeitw (21, 22) unbox to bool, so the record must hold a boxed bool
            // there.
            get { return (bool)_GetI(21); }
            set { _SetI(21, (object)value); }
        }
        public object o_Gesperrt { set { _SetI(21, value); } }

        public bool x_Gesperrt
        {
            get { return (bool)_xGetI(21); }
            set { _xSetI(21, (object)value); }
        }


        // Property Accessor for Field GebZeitw
        public bool m_GebZeitw
        {
            get { return (bool)_GetI(22); }
            set { _SetI(22, (object)value); }
        }
        public object o_GebZeitw { set { _SetI(22, value); } }

        public bool x_GebZeitw
        {
            get { return (bool)_xGetI(22); }
            set { _xSetI(22, (object)value); }
        }


        // Property Accessor for Field Vorgang
        public string m_Vorgang
        {
            get { return (string)_GetI(23); }
            set { _SetI(23, value); }
        }
        public object o_Vorgang { set { _SetI(23, value); } }

        public string x_Vorgang
        {
            get { return (string)_xGetI(23); }
            set { _xSetI(23, value); }
        }


        // Property Accessor for Field ServiceBer
        public string m_ServiceBer
        {
            get { return (string)_GetI(24); }
            set { _SetI(24, value); }
        }
        public object o_ServiceBer { set { _SetI(24, value); } }

        public string x_ServiceBer
        {
            get { return (string)_xGetI(24); }
            set { _xSetI(24, value); }
        }


        // Property Accessor for Field AbzugStd
        public double m_AbzugStd
        {
            // AbzugStd, field 25, is the highest index used here and unboxes to double.
            get { return (double)_GetI(25); }
            set { _SetI(25, (object)value); }
        }
        public object o_AbzugStd { set { _SetI(25, value); } }

        public double x_AbzugStd
        {
            get { return (double)_xGetI(25); }
            set { _xSetI(25, (object)value); }
        }



        #endregion //Property-Access

        /// <summary>
        /// CreateNewInstance gibt eine weitere Instanz des IZeitKladdenZeile-Interfaces zurück
        /// </summary>
        public IZeitKladdenZeile CreateNewInstance()
        {
            // Wraps whatever the inner CreateRecord returns in a new CZeitKladdenZeile, so the new
            // object has its own wrapped record.
            return new CZeitKladdenZeile(m_rec.CreateRecord());
        }

        /// <summary>
        /// Setzt alle Felder dieses Datensatzes auf Leer
        /// </summary>
        public void Init()
        {
            // Runs j from 1 up to FieldCount inclusive, so index 0 is never touched; with 25
            // fields it writes "" to indexes 1 to 25, including the int, double and bool fields,
            // through _SetI.
            for (int i = FieldCount, j = 1; j <= i; j++)
                _SetI(j, "");
        }

    }

    /// <summary>
    /// Same fields as CZeitKladdenZeile, but stored as text in a SqlCsvResult; the accessors read
    /// and write the row the base class is positioned on.
    /// </summary>
    public class CZeitKladdenZeile_Csv : SqlCsvResult
    {
        public CZeitKladdenZeile_Csv()
        {
            // The header defines 26 columns: RecId is column 0 and Code to AbzugStd are 1 to 25,
            // the indexes every accessor below uses.
            Attach("RecId;Code;LfdNr;Annr;Loa;BuchDatum;ErfDatum;Beginn;Ende;Stunden;Betrag;EkLohn;Brutto;PrjNr;BelArt;BelNr;ExtBelNr;Kst;Ktr;BuText;Herkunft;Gesperrt;GebZeitw;Vorgang;ServiceBer;AbzugStd");
        }

        #region Property-Access

        // Property Accessor for Field RecId
        public int RecId
        {
            // RecId converts with StringToInt on read but writes value.ToString(), not IntToString
            // as the other int fields do.
            get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
            set { setFieldValue(0, value.ToString()); }
        }


        // Property Accessor for Field Code
        public string m_Code
        {
            // String fields decode the stored text with csvDecode(..., false) on read; on write
            // the value goes through NormalizeString with a per-field number, here 20, and then
            // csvEncode.
            get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
            set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        /// <summary>
        /// core_ accessors skip all conversion and read or write the stored column text as it is,
        /// so a value can be copied between rows without a decode and encode round trip.
        /// </summary>
        public string core_Code
        {
            get { return getFieldValue(1); }
            set { setFieldValue(1, value); }
        }


        // Property Accessor for Field LfdNr
        public int m_LfdNr
        {
            // int fields use StringToInt on read and IntToString on write.
            get { return craftsMgtTools.StringToInt(getFieldValue(2)); }
            set { setFieldValue(2, craftsMgtTools.IntToString(value)); }
        }
        public string core_LfdNr
        {
            get { return getFieldValue(2); }
            set { setFieldValue(2, value); }
        }


        // Property Accessor for Field Annr
        public string m_Annr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
            // Annr passes 8 to NormalizeString.
            set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_Annr
        {
            get { return getFieldValue(3); }
            set { setFieldValue(3, value); }
        }


        // Property Accessor for Field Loa
        public string m_Loa
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
            // Loa passes 3 to NormalizeString.
            set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 3))); }
        }
        public string core_Loa
        {
            get { return getFieldValue(4); }
            set { setFieldValue(4, value); }
        }


        // Property Accessor for Field BuchDatum
        public string m_BuchDatum
        {
            // Dates go through DateStr_ODBC on both read and write, so the getter returns the
            // converted form rather than the raw column; core_BuchDatum gives the raw text.
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(5)); }
            set { setFieldValue(5, craftsMgtTools.DateStr_ODBC(value)); }
        }
        public string core_BuchDatum
        {
            get { return getFieldValue(5); }
            set { setFieldValue(5, value); }
        }


        // Property Accessor for Field ErfDatum
        public string m_ErfDatum
        {
            get { return craftsMgtTools.DateStr_ODBC(getFieldValue(6)); }
            set { setFieldValue(6, craftsMgtTools.DateStr_ODBC(value)); }
        }
        public string core_ErfDatum
        {
            get { return getFieldValue(6); }
            set { setFieldValue(6, value); }
        }


        // Property Accessor for Field Beginn
        public string m_Beginn
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(7), false); }
            // Beginn and Ende pass 5 to NormalizeString.
            set { setFieldValue(7, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 5))); }
        }
        public string core_Beginn
        {
            get { return getFieldValue(7); }
            set { setFieldValue(7, value); }
        }


        // Property Accessor for Field Ende
        public string m_Ende
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(8), false); }
            set { setFieldValue(8, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 5))); }
        }
        public string core_Ende
        {
            get { return getFieldValue(8); }
            set { setFieldValue(8, value); }
        }


        // Property Accessor for Field Stunden
        public double m_Stunden
        {
            // double fields parse with StringToDouble and write with DoubleToCoreString_EN.
            get { return craftsMgtTools.StringToDouble(getFieldValue(9)); }
            set { setFieldValue(9, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Stunden
        {
            get { return getFieldValue(9); }
            set { setFieldValue(9, value); }
        }


        // Property Accessor for Field Betrag
        public double m_Betrag
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(10)); }
            set { setFieldValue(10, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Betrag
        {
            get { return getFieldValue(10); }
            set { setFieldValue(10, value); }
        }


        // Property Accessor for Field EkLohn
        public double m_EkLohn
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(11)); }
            set { setFieldValue(11, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_EkLohn
        {
            get { return getFieldValue(11); }
            set { setFieldValue(11, value); }
        }


        // Property Accessor for Field Brutto
        public double m_Brutto
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(12)); }
            set { setFieldValue(12, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_Brutto
        {
            get { return getFieldValue(12); }
            set { setFieldValue(12, value); }
        }


        // Property Accessor for Field PrjNr
        public string m_PrjNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(13), false); }
            // PrjNr passes 8 to NormalizeString.
            set { setFieldValue(13, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_PrjNr
        {
            get { return getFieldValue(13); }
            set { setFieldValue(13, value); }
        }


        // Property Accessor for Field BelArt
        public string m_BelArt
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(14), false); }
            // BelArt passes 2, the smallest number used in this class.
            set { setFieldValue(14, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
        }
        public string core_BelArt
        {
            get { return getFieldValue(14); }
            set { setFieldValue(14, value); }
        }


        // Property Accessor for Field BelNr
        public string m_BelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(15), false); }
            // BelNr passes 8, like PrjNr and Annr.
            set { setFieldValue(15, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
        }
        public string core_BelNr
        {
            get { return getFieldValue(15); }
            set { setFieldValue(15, value); }
        }


        // Property Accessor for Field ExtBelNr
        public string m_ExtBelNr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(16), false); }
            // ExtBelNr, Kst and Ktr each pass 20 to NormalizeString.
            set { setFieldValue(16, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_ExtBelNr
        {
            get { return getFieldValue(16); }
            set { setFieldValue(16, value); }
        }


        // Property Accessor for Field Kst
        public string m_Kst
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(17), false); }
            set { setFieldValue(17, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_Kst
        {
            get { return getFieldValue(17); }
            set { setFieldValue(17, value); }
        }


        // Property Accessor for Field Ktr
        public string m_Ktr
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(18), false); }
            set { setFieldValue(18, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_Ktr
        {
            get { return getFieldValue(18); }
            set { setFieldValue(18, value); }
        }


        // Property Accessor for Field BuText
        public string m_BuText
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(19), false); }
            // BuText passes 50, the largest number used in this class.
            set { setFieldValue(19, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 50))); }
        }
        public string core_BuText
        {
            get { return getFieldValue(19); }
            set { setFieldValue(19, value); }
        }


        // Property Accessor for Field Herkunft
        public int m_Herkunft
        {
            // Herkunft converts like LfdNr, through StringToInt and IntToString.
            get { return craftsMgtTools.StringToInt(getFieldValue(20)); }
            set { setFieldValue(20, craftsMgtTools.IntToString(value)); }
        }
        public string core_Herkunft
        {
            get { return getFieldValue(20); }
            set { setFieldValue(20, value); }
        }


        // Property Accessor for Field Gesperrt
        public bool m_Gesperrt
        {
            // bool fields use StringToBool on read and BoolToString on write.
            get { return craftsMgtTools.StringToBool(getFieldValue(21)); }
            set { setFieldValue(21, craftsMgtTools.BoolToString(value)); }
        }
        public string core_Gesperrt
        {
            get { return getFieldValue(21); }
            set { setFieldValue(21, value); }
        }


        // Property Accessor for Field GebZeitw
        public bool m_GebZeitw
        {
            get { return craftsMgtTools.StringToBool(getFieldValue(22)); }
            set { setFieldValue(22, craftsMgtTools.BoolToString(value)); }
        }
        public string core_GebZeitw
        {
            get { return getFieldValue(22); }
            set { setFieldValue(22, value); }
        }


        // Property Accessor for Field Vorgang
        public string m_Vorgang
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(23), false); }
            // Vorgang and ServiceBer pass 20 to NormalizeString.
            set { setFieldValue(23, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_Vorgang
        {
            get { return getFieldValue(23); }
            set { setFieldValue(23, value); }
        }


        // Property Accessor for Field ServiceBer
        public string m_ServiceBer
        {
            get { return craftsMgtTools.csvDecode(getFieldValue(24), false); }
            set { setFieldValue(24, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 20))); }
        }
        public string core_ServiceBer
        {
            get { return getFieldValue(24); }
            set { setFieldValue(24, value); }
        }


        // Property Accessor for Field AbzugStd
        public double m_AbzugStd
        {
            get { return craftsMgtTools.StringToDouble(getFieldValue(25)); }
            // AbzugStd is the last column, 25, and converts like the other double fields.
            set { setFieldValue(25, craftsMgtTools.DoubleToCoreString_EN(value)); }
        }
        public string core_AbzugStd
        {
            // Raw text of the last column, without StringToDouble or DoubleToCoreString_EN.
            get { return getFieldValue(25); }
            set { setFieldValue(25, value); }
        }

        #endregion //Property-Access
    }
}
