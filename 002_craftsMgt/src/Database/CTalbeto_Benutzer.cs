/*
 * Wraps a generic IsaRecord and presents it as a user record with typed properties, forwarding the
 * IsaRecord members to the wrapped instance held in m_rec. The wrapper keeps no data of its own:
 * the cursor position, current key and field values all live in the wrapped record. A property
 * read therefore returns the value of whichever row the last GoTop, GoNext, FindFirst or SeekTo
 * call positioned it on. Properties address fields by fixed index from 1 to 49, with three
 * accessors each. CreateNewInstance and Init build and blank a fresh wrapper.
 */
using saRecordLib;
using System.Windows.Forms;
using craftsMgt;
using System.Security.Cryptography;
using System.Runtime.Remoting.Proxies;

namespace craftsMgt.Database
{
    /// <summary>
    /// Code holding this object as IsaRecord gets the wrapped record's behaviour, except for
    /// TableName assignment and CreateRecord, which are handled here.
    /// </summary>
    public class CTalbeto_Benutzer : ITalbeto_Benutzer, IsaRecord
    {
        /// <summary>
        /// The single wrapped record, assigned only in the constructor; every field read and write
        /// goes through it.
        /// </summary>
        protected IsaRecord m_rec = null;

        /// <summary>
        /// The argument is stored without a null check, so passing null defers the failure to the
        /// first member call, which then throws NullReferenceException.
        /// </summary>
        public CTalbeto_Benutzer(IsaRecord rec)
        {
            m_rec = rec;
        }

        /// <summary>
        /// Index-based helpers used by the typed properties below. The GetI/SetI pair and the
        /// xGetI/xSetI pair are both forwarded, and the wrapped record decides what each pair reads
        /// or writes.
        /// </summary>
        protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// pValue is the helper's own parameter, so passing it by ref lets the wrapped record
        /// rewrite only that local, never the property setter's value.
        /// </summary>
        protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        #region IsaRecord implementation

        /// <summary>
        /// Metadata and cursor properties are read from the wrapped record on every access, so
        /// FieldCount or Recno can differ after navigation or Insert with nothing cached here.
        /// </summary>
        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }

        /// <summary>
        /// Name and index lookups are answered by the wrapped record; FieldIndex and FieldName map
        /// between column names and the numbers written into the properties below.
        /// </summary>
        public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
        public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }

        public object Get(string bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// Set and xSet copy pValue into a local before the ref call. Anything the wrapped record
        /// writes back therefore stays in pCopy, and the caller's variable keeps its value. SetI
        /// and xSetI further down pass the caller's ref through instead.
        /// </summary>
        public void Set(string bsName, ref object pValue) { object pCopy = pValue; m_rec.Set(bsName, ref pCopy); }
        public object xGet(string bsName) { return m_rec.xGet(bsName); }
        public void xSet(string bsName, ref object pValue) { object pCopy = pValue; m_rec.xSet(bsName, ref pCopy); }

        /// <summary>
        /// Navigation moves the cursor held by the wrapped record; every typed property afterwards
        /// reads the newly current row.
        /// </summary>
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        /// <summary>
        /// Update, Insert and Delete act on the wrapped record, which already holds any values
        /// assigned through the properties.
        /// </summary>
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }

        /// <summary>
        /// bsSearch and nLen are passed unchanged, and the wrapped record's boolean result is
        /// returned as is.
        /// </summary>
        public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

        public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Unlike Set, these forward the caller's ref directly, so a value the wrapped record
        /// writes back reaches the caller's variable.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        /// <summary>
        /// Reads come from the wrapped record; the setter body is empty, so assigning TableName
        /// changes nothing.
        /// </summary>
        public string TableName { get { return m_rec.TableName; } set { ; } }

        /// <summary>
        /// pSourceRecord goes to the wrapped record unchanged, and so does its boolean result.
        /// </summary>
        public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns a new typed wrapper rather than the bare record, so callers that create records
        /// through the IsaRecord interface keep the typed properties.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }

        /// <summary>
        /// Export and import use the wrapped record's field layout; lTrenner and bHochkomma are
        /// forwarded untouched, and ScanImportLine returns the wrapped record's result.
        /// </summary>
        public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

        /// <summary>
        /// Exposes the same instance held in m_rec, so changes made through it are visible through
        /// this wrapper and the other way round.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

        #endregion
        /// <summary>
        /// Each field has three accessors: m_ reads with GetI and casts, o_ is write-only and takes
        /// any object, and x_ reads and writes through xGetI/xSetI. Index 0 has no accessor here. A
        /// string cast accepts null, but it throws InvalidCastException if the stored object is of
        /// another type.
        /// </summary>
        public string m_LogName { get { return (string)_GetI(1); } set { _SetI(1, value); } }
        public object o_LogName { set { _SetI(1, value); } }
        public string x_LogName { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
        /// <summary>
        /// Unboxing to int needs exactly a boxed int. A null value throws NullReferenceException,
        /// and a boxed long or string throws InvalidCastException. The o_ setters do no conversion
        /// before handing the value on.
        /// </summary>
        public int m_LogCheck1 { get { return (int)_GetI(2); } set { _SetI(2, value); } }
        public object o_LogCheck1 { set { _SetI(2, value); } }
        public int x_LogCheck1 { get { return (int)_xGetI(2); } set { _xSetI(2, value); } }
        public string m_LogCheck2 { get { return (string)_GetI(3); } set { _SetI(3, value); } }
        public object o_LogCheck2 { set { _SetI(3, value); } }
        public string x_LogCheck2 { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
        /// <summary>
        /// The bool flags from index 4 to 37 follow the same unboxing rule: only a boxed bool can
        /// be read through m_ or x_.
        /// </summary>
        public bool m_Admin { get { return (bool)_GetI(4); } set { _SetI(4, value); } }
        public object o_Admin { set { _SetI(4, value); } }
        public bool x_Admin { get { return (bool)_xGetI(4); } set { _xSetI(4, value); } }
        public bool m_Prj_Neu { get { return (bool)_GetI(5); } set { _SetI(5, value); } }
        public object o_Prj_Neu { set { _SetI(5, value); } }
        public bool x_Prj_Neu { get { return (bool)_xGetI(5); } set { _xSetI(5, value); } }
        public bool m_Prj_Verw { get { return (bool)_GetI(6); } set { _SetI(6, value); } }
        public object o_Prj_Verw { set { _SetI(6, value); } }
        public bool x_Prj_Verw { get { return (bool)_xGetI(6); } set { _xSetI(6, value); } }
        public bool m_Prj_Loe { get { return (bool)_GetI(7); } set { _SetI(7, value); } }
        public object o_Prj_Loe { set { _SetI(7, value); } }
        public bool x_Prj_Loe { get { return (bool)_xGetI(7); } set { _xSetI(7, value); } }
        public bool m_Ang_Neu { get { return (bool)_GetI(8); } set { _SetI(8, value); } }
        public object o_Ang_Neu { set { _SetI(8, value); } }
        public bool x_Ang_Neu { get { return (bool)_xGetI(8); } set { _xSetI(8, value); } }
        public bool m_Ang_Verw { get { return (bool)_GetI(9); } set { _SetI(9, value); } }
        public object o_Ang_Verw { set { _SetI(9, value); } }
        public bool x_Ang_Verw { get { return (bool)_xGetI(9); } set { _xSetI(9, value); } }
        public bool m_Ang_Loe { get { return (bool)_GetI(10); } set { _SetI(10, value); } }
        public object o_Ang_Loe { set { _SetI(10, value); } }
        public bool x_Ang_Loe { get { return (bool)_xGetI(10); } set { _xSetI(10, value); } }
        public bool m_Auftr_Neu { get { return (bool)_GetI(11); } set { _SetI(11, value); } }
        public object o_Auftr_Neu { set { _SetI(11, value); } }
        public bool x_Auftr_Neu { get { return (bool)_xGetI(11); } set { _xSetI(11, value); } }
        public bool m_Auftr_Verw { get { return (bool)_GetI(12); } set { _SetI(12, value); } }
        public object o_Auftr_Verw { set { _SetI(12, value); } }
        public bool x_Auftr_Verw { get { return (bool)_xGetI(12); } set { _xSetI(12, value); } }
        public bool m_Auftr_Loe { get { return (bool)_GetI(13); } set { _SetI(13, value); } }
        public object o_Auftr_Loe { set { _SetI(13, value); } }
        public bool x_Auftr_Loe { get { return (bool)_xGetI(13); } set { _xSetI(13, value); } }
        public bool m_Rng_Neu { get { return (bool)_GetI(14); } set { _SetI(14, value); } }
        public object o_Rng_Neu { set { _SetI(14, value); } }
        public bool x_Rng_Neu { get { return (bool)_xGetI(14); } set { _xSetI(14, value); } }
        public bool m_Rng_Verw { get { return (bool)_GetI(15); } set { _SetI(15, value); } }
        public object o_Rng_Verw { set { _SetI(15, value); } }
        public bool x_Rng_Verw { get { return (bool)_xGetI(15); } set { _xSetI(15, value); } }
        public bool m_Rng_Loe { get { return (bool)_GetI(16); } set { _SetI(16, value); } }
        public object o_Rng_Loe { set { _SetI(16, value); } }
        public bool x_Rng_Loe { get { return (bool)_xGetI(16); } set { _xSetI(16, value); } }
        public bool m_Beleg_Verarb { get { return (bool)_GetI(17); } set { _SetI(17, value); } }
        public object o_Beleg_Verarb { set { _SetI(17, value); } }
        public bool x_Beleg_Verarb { get { return (bool)_xGetI(17); } set { _xSetI(17, value); } }
        public bool m_Aufmass { get { return (bool)_GetI(18); } set { _SetI(18, value); } }
        public object o_Aufmass { set { _SetI(18, value); } }
        public bool x_Aufmass { get { return (bool)_xGetI(18); } set { _xSetI(18, value); } }
        public bool m_Service { get { return (bool)_GetI(19); } set { _SetI(19, value); } }
        public object o_Service { set { _SetI(19, value); } }
        public bool x_Service { get { return (bool)_xGetI(19); } set { _xSetI(19, value); } }
        public bool m_Mahnwesen { get { return (bool)_GetI(20); } set { _SetI(20, value); } }
        public object o_Mahnwesen { set { _SetI(20, value); } }
        public bool x_Mahnwesen { get { return (bool)_xGetI(20); } set { _xSetI(20, value); } }
        public bool m_Ueberwachung { get { return (bool)_GetI(21); } set { _SetI(21, value); } }
        public object o_Ueberwachung { set { _SetI(21, value); } }
        public bool x_Ueberwachung { get { return (bool)_xGetI(21); } set { _xSetI(21, value); } }
        public bool m_Zeiterfassung { get { return (bool)_GetI(22); } set { _SetI(22, value); } }
        public object o_Zeiterfassung { set { _SetI(22, value); } }
        public bool x_Zeiterfassung { get { return (bool)_xGetI(22); } set { _xSetI(22, value); } }
        public bool m_Kassenbuch { get { return (bool)_GetI(23); } set { _SetI(23, value); } }
        public object o_Kassenbuch { set { _SetI(23, value); } }
        public bool x_Kassenbuch { get { return (bool)_xGetI(23); } set { _xSetI(23, value); } }
        public bool m_Lager { get { return (bool)_GetI(24); } set { _SetI(24, value); } }
        public object o_Lager { set { _SetI(24, value); } }
        public bool x_Lager { get { return (bool)_xGetI(24); } set { _xSetI(24, value); } }
        public bool m_Gaeb { get { return (bool)_GetI(25); } set { _SetI(25, value); } }
        public object o_Gaeb { set { _SetI(25, value); } }
        public bool x_Gaeb { get { return (bool)_xGetI(25); } set { _xSetI(25, value); } }
        public bool m_Wartung { get { return (bool)_GetI(26); } set { _SetI(26, value); } }
        public object o_Wartung { set { _SetI(26, value); } }
        public bool x_Wartung { get { return (bool)_xGetI(26); } set { _xSetI(26, value); } }
        public bool m_Kalkulation { get { return (bool)_GetI(27); } set { _SetI(27, value); } }
        public object o_Kalkulation { set { _SetI(27, value); } }
        public bool x_Kalkulation { get { return (bool)_xGetI(27); } set { _xSetI(27, value); } }
        public bool m_Mitarbeiter { get { return (bool)_GetI(28); } set { _SetI(28, value); } }
        public object o_Mitarbeiter { set { _SetI(28, value); } }
        public bool x_Mitarbeiter { get { return (bool)_xGetI(28); } set { _xSetI(28, value); } }
        public bool m_Lieferanten { get { return (bool)_GetI(29); } set { _SetI(29, value); } }
        public object o_Lieferanten { set { _SetI(29, value); } }
        public bool x_Lieferanten { get { return (bool)_xGetI(29); } set { _xSetI(29, value); } }
        public bool m_Adr_Neu { get { return (bool)_GetI(30); } set { _SetI(30, value); } }
        public object o_Adr_Neu { set { _SetI(30, value); } }
        public bool x_Adr_Neu { get { return (bool)_xGetI(30); } set { _xSetI(30, value); } }
        public bool m_Adr_Loe { get { return (bool)_GetI(31); } set { _SetI(31, value); } }
        public object o_Adr_Loe { set { _SetI(31, value); } }
        public bool x_Adr_Loe { get { return (bool)_xGetI(31); } set { _xSetI(31, value); } }
        public bool m_Stamm_Neu { get { return (bool)_GetI(32); } set { _SetI(32, value); } }
        public object o_Stamm_Neu { set { _SetI(32, value); } }
        public bool x_Stamm_Neu { get { return (bool)_xGetI(32); } set { _xSetI(32, value); } }
        public bool m_Stamm_Aend { get { return (bool)_GetI(33); } set { _SetI(33, value); } }
        public object o_Stamm_Aend { set { _SetI(33, value); } }
        public bool x_Stamm_Aend { get { return (bool)_xGetI(33); } set { _xSetI(33, value); } }
        public bool m_Stamm_Loe { get { return (bool)_GetI(34); } set { _SetI(34, value); } }
        public object o_Stamm_Loe { set { _SetI(34, value); } }
        public bool x_Stamm_Loe { get { return (bool)_xGetI(34); } set { _xSetI(34, value); } }
        public bool m_Datanorm { get { return (bool)_GetI(35); } set { _SetI(35, value); } }
        public object o_Datanorm { set { _SetI(35, value); } }
        public bool x_Datanorm { get { return (bool)_xGetI(35); } set { _xSetI(35, value); } }
        public bool m_StdImporte { get { return (bool)_GetI(36); } set { _SetI(36, value); } }
        public object o_StdImporte { set { _SetI(36, value); } }
        public bool x_StdImporte { get { return (bool)_xGetI(36); } set { _xSetI(36, value); } }
        public bool m_StdExporte { get { return (bool)_GetI(37); } set { _SetI(37, value); } }
        public object o_StdExporte { set { _SetI(37, value); } }
        public bool x_StdExporte { get { return (bool)_xGetI(37); } set { _xSetI(37, value); } }
        /// <summary>
        /// Indexes run without gaps, and each property's number has to match the wrapped record's
        /// field order, which FieldName can confirm.
        /// </summary>
        public string m_Gruppe { get { return (string)_GetI(38); } set { _SetI(38, value); } }
        public object o_Gruppe { set { _SetI(38, value); } }
        public string x_Gruppe { get { return (string)_xGetI(38); } set { _xSetI(38, value); } }
        /// <summary>
        /// SCMenu and LogCheck1 are the only int fields, so both have the exact-int unboxing
        /// requirement.
        /// </summary>
        public int m_SCMenu { get { return (int)_GetI(39); } set { _SetI(39, value); } }
        public object o_SCMenu { set { _SetI(39, value); } }
        public int x_SCMenu { get { return (int)_xGetI(39); } set { _xSetI(39, value); } }
        public string m_Zeichen { get { return (string)_GetI(40); } set { _SetI(40, value); } }
        public object o_Zeichen { set { _SetI(40, value); } }
        public string x_Zeichen { get { return (string)_xGetI(40); } set { _xSetI(40, value); } }
        /// <summary>
        /// Adr_Listen at 41 and BelArt05 to BelArt09 at 47 to 49 are the remaining bool fields;
        /// indexes 42 to 46 are all read as strings.
        /// </summary>
        public bool m_Adr_Listen { get { return (bool)_GetI(41); } set { _SetI(41, value); } }
        public object o_Adr_Listen { set { _SetI(41, value); } }
        public bool x_Adr_Listen { get { return (bool)_xGetI(41); } set { _xSetI(41, value); } }
        public string m_MailRng { get { return (string)_GetI(42); } set { _SetI(42, value); } }
        public object o_MailRng { set { _SetI(42, value); } }
        public string x_MailRng { get { return (string)_xGetI(42); } set { _xSetI(42, value); } }
        public string m_WebPwd { get { return (string)_GetI(43); } set { _SetI(43, value); } }
        public object o_WebPwd { set { _SetI(43, value); } }
        public string x_WebPwd { get { return (string)_xGetI(43); } set { _xSetI(43, value); } }
        public string m_EMail { get { return (string)_GetI(44); } set { _SetI(44, value); } }
        public object o_EMail { set { _SetI(44, value); } }
        public string x_EMail { get { return (string)_xGetI(44); } set { _xSetI(44, value); } }
        public string m_Phone { get { return (string)_GetI(45); } set { _SetI(45, value); } }
        public object o_Phone { set { _SetI(45, value); } }
        public string x_Phone { get { return (string)_xGetI(45); } set { _xSetI(45, value); } }
        public string m_WebCode { get { return (string)_GetI(46); } set { _SetI(46, value); } }
        public object o_WebCode { set { _SetI(46, value); } }
        public string x_WebCode { get { return (string)_xGetI(46); } set { _xSetI(46, value); } }
        public bool m_BelArt05 { get { return (bool)_GetI(47); } set { _SetI(47, value); } }
        public object o_BelArt05 { set { _SetI(47, value); } }
        public bool x_BelArt05 { get { return (bool)_xGetI(47); } set { _xSetI(47, value); } }
        public bool m_BelArt06 { get { return (bool)_GetI(48); } set { _SetI(48, value); } }
        public object o_BelArt06 { set { _SetI(48, value); } }
        public bool x_BelArt06 { get { return (bool)_xGetI(48); } set { _xSetI(48, value); } }
        public bool m_BelArt09 { get { return (bool)_GetI(49); } set { _SetI(49, value); } }
        public object o_BelArt09 { set { _SetI(49, value); } }
        public bool x_BelArt09 { get { return (bool)_xGetI(49); } set { _xSetI(49, value); } }

        /// <summary>
        /// Wraps the record returned by m_rec.CreateRecord. This instance's m_rec is not reused, so
        /// calls on the new wrapper do not move this one's cursor.
        /// </summary>
        public ITalbeto_Benutzer CreateNewInstance()
        {
            return new CTalbeto_Benutzer(m_rec.CreateRecord());
        }

        /// <summary>
        /// Writes an empty string to each index from 1 through FieldCount inclusive and leaves
        /// index 0 as it was. The empty string is sent whatever the column type, so the wrapped
        /// record's SetI decides how bool and int columns treat it. For example, a later m_Admin
        /// read succeeds only if that record has stored a bool.
        /// </summary>
        public void Init()
        {
            for (int i = 1, i_e = this.FieldCount; i <= i_e; i++)
            {
                _SetI(i, "");
            }
        }

    }
}
