/*
 * Wraps a record object from saRecordLib and exposes one table row as typed properties for the
 * fields at indexes 1 to 13. Every member forwards to the wrapped record held in m_rec, which is
 * the only state. The wrapper caches nothing, so after a move such as GoNext or SeekTo the typed
 * properties read the row the record now points at. Each field has three accessors: an m_ pair
 * going through GetI and SetI, an x_ pair going through xGetI and xSetI, and a set-only o_
 * property that passes an untyped object to SetI. CreateNewInstance builds a new row and Init
 * blanks one.
 */
using saRecordLib;

namespace craftsMgt.Database {
    /// <summary>
    /// Implements both the table-specific interface and IsaRecord, so an instance can stand
    /// wherever a plain record is expected while adding the named field accessors.
    /// </summary>
    public class CKGrpSummenWerte : IKGrpSummenWerte, IsaRecord {
        /// <summary>
        /// The wrapped record, assigned once in the constructor and never replaced. The constructor
        /// does not check it, so a null record fails only on the first member access, with a
        /// NullReferenceException.
        /// </summary>
        protected IsaRecord m_rec;
        public CKGrpSummenWerte(IsaRecord rec) {
            m_rec = rec;
        }

        /// <summary>
        /// Protected helpers used by the typed properties. _SetI and _xSetI take the value by value
        /// and pass a reference to their own parameter, so if the record reassigns it, the change
        /// stays inside the helper and never reaches the property caller.
        /// </summary>
        protected object _GetI(int nFieldIndex) {
            return m_rec.GetI(nFieldIndex);
        }

        protected object _xGetI(int nFieldIndex) {
            return m_rec.xGetI(nFieldIndex);
        }

        protected void _SetI(int nFieldIndex, object pValue) {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        protected void _xSetI(int nFieldIndex, object pValue) {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }


        #region  Property der Obejktvariablen 
        public int FieldCount {
            get {
                return m_rec.FieldCount;
            }
        }

        public int KeyCount {
            get {
                return m_rec.KeyCount;
            }
        }

        /// <summary>
        /// Forwards straight to the wrapped record, so the selected key lives there and is shared
        /// with any code holding the same record through innerRecord.
        /// </summary>
        public int CurrentKey {
            get {
                return m_rec.CurrentKey;
            }
            set {
                m_rec.CurrentKey = value;
            }
        }

        public int Recno {
            get {
                return m_rec.Recno;
            }
        }

        public int BufferAddr {
            get {
                return m_rec.BufferAddr;
            }
        }

        public int DbHandle {
            get {
                return m_rec.DbHandle;
            }
        }
        #endregion

        #region  generische Objektmethoden der Tabellen-Klasse 
        public int FieldIndex(string bsName) {
            return m_rec.FieldIndex(bsName);
        }

        public string FieldName(int nIndex) {
            return m_rec.FieldName(nIndex);
        }

        public int FieldType(int nIndex) {
            return m_rec.FieldType(nIndex);
        }

        public int FieldLen(int nIndex) {
            return m_rec.FieldLen(nIndex);
        }

        public int FieldDec(int nIndex) {
            return m_rec.FieldDec(nIndex);
        }

        public object Get(string bsName) {
            return m_rec.Get(bsName);
        }

        /// <summary>
        /// Copies pValue into a local before forwarding, so whatever the record writes back through
        /// its ref parameter is dropped and the caller's variable keeps its value; xSet below does
        /// the same.
        /// </summary>
        public void Set(string bsName, ref object pValue) {
            object value = pValue;
            m_rec.Set(bsName, ref value);
        }

        public object xGet(string bsName) {
            return m_rec.xGet(bsName);
        }

        public void xSet(string bsName, ref object pValue) {
            object value = pValue;
            m_rec.xSet(bsName, ref value);
        }

        /// <summary>
        /// Navigation only moves the wrapped record; because no field value is held here, the next
        /// read of any typed property returns data from the new position.
        /// </summary>
        public void GoTop() {
            m_rec.GoTop();
        }

        public void GoBottom() {
            m_rec.GoBottom();
        }

        public void GoNext() {
            m_rec.GoNext();
        }

        public void GoPrev() {
            m_rec.GoPrev();
        }

        public void Refresh() {
            m_rec.Refresh();
        }

        public void Update() {
            m_rec.Update();
        }

        public void Insert() {
            m_rec.Insert();
        }

        public void Delete() {
            m_rec.Delete();
        }

        public bool FindFirst(string bsSearch, int nLen) {
            return m_rec.FindFirst(bsSearch, nLen);
        }

        public bool FindLast(string bsSearch, int nLen) {
            return m_rec.FindLast(bsSearch, nLen);
        }

        public bool SeekTo(int lRecno) {
            return m_rec.SeekTo(lRecno);
        }

        public bool FindAndSave(string bsSearch, int nLen) {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        public object GetI(int nFieldIndex) {
            return m_rec.GetI(nFieldIndex);
        }

        /// <summary>
        /// Unlike Set, this passes the caller's own ref through, so a value the record writes back
        /// to pValue does reach the caller; xSetI behaves the same way.
        /// </summary>
        public void SetI(int nFieldIndex, ref object pValue) {
            m_rec.SetI(nFieldIndex, ref pValue);
        }

        public object xGetI(int nFieldIndex) {
            return m_rec.xGetI(nFieldIndex);
        }

        public void xSetI(int nFieldIndex, ref object pValue) {
            m_rec.xSetI(nFieldIndex, ref pValue);
        }

        public string TableName {
            get {
                return m_rec.TableName;
            }
            set {
            }
        }

        public bool CopyBufferFrom(object pSourceRecord) {
            return m_rec.CopyBufferFrom(pSourceRecord);
        }

        /// <summary>
        /// Satisfies IsaRecord by returning a new wrapper rather than the bare record from
        /// m_rec.CreateRecord, so callers going through IsaRecord still get the typed accessors.
        /// </summary>
        public IsaRecord CreateRecord() {
            return CreateNewInstance();
        }

        public string GenExportHeader(int lTrenner) {
            return m_rec.GenExportHeader(lTrenner);
        }

        public string GenExportLine(int lTrenner, bool bHochkomma) {
            return m_rec.GenExportLine(lTrenner, bHochkomma);
        }

        public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) {
            return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
        }

        /// <summary>
        /// Gives direct access to the wrapped record; calls made on it move and change the same row
        /// the wrapper reads, since both share one object.
        /// </summary>
        public IsaRecord innerRecord {
            get {
                return m_rec;
            }
        }

        public string GetKeyExpression(int nIndex) {
            return m_rec.GetKeyExpression(nIndex);
        }
        #endregion

        #region  generische Property-Methoden der Tabellen-Klasse 

        /// <summary>
        /// Field index 1. The string cast lets a null field pass through as null, while a stored
        /// value of another type throws InvalidCastException.
        /// </summary>
        public string m_PrjNr {
            get {
                return (string)_GetI(1);
            }
            set {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Set-only and untyped: the object goes to SetI without any cast. A value the m_ getter
        /// cannot cast back, for example an int stored here, will make that getter throw unless the
        /// record converts it.
        /// </summary>
        public object o_PrjNr {
            set {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Same index as m_PrjNr, but routed through xGetI and xSetI of the wrapped record.
        /// </summary>
        public string x_PrjNr {
            get {
                return (string)_xGetI(1);
            }
            set {
                _xSetI(1, value);
            }
        }

        public string m_BelArt {
            get {
                return (string)_GetI(2);
            }
            set {
                _SetI(2, value);
            }
        }

        public object o_BelArt {
            set {
                _SetI(2, value);
            }
        }

        public string x_BelArt {
            get {
                return (string)_xGetI(2);
            }
            set {
                _xSetI(2, value);
            }
        }

        public string m_BelNr {
            get {
                return (string)_GetI(3);
            }
            set {
                _SetI(3, value);
            }
        }

        public object o_BelNr {
            set {
                _SetI(3, value);
            }
        }

        public string x_BelNr {
            get {
                return (string)_xGetI(3);
            }
            set {
                _xSetI(3, value);
            }
        }

        /// <summary>
        /// Unboxing to int needs the stored object to be exactly a boxed int. A null field gives a
        /// NullReferenceException, and a boxed long or a string gives an InvalidCastException.
        /// </summary>
        public int m_NrSumme {
            get {
                return (int)_GetI(4);
            }
            set {
                _SetI(4, value);
            }
        }

        public object o_NrSumme {
            set {
                _SetI(4, value);
            }
        }

        public int x_NrSumme {
            get {
                return (int)_xGetI(4);
            }
            set {
                _xSetI(4, value);
            }
        }

        public string m_Datum {
            get {
                return (string)_GetI(5);
            }
            set {
                _SetI(5, value);
            }
        }

        public object o_Datum {
            set {
                _SetI(5, value);
            }
        }

        public string x_Datum {
            get {
                return (string)_xGetI(5);
            }
            set {
                _xSetI(5, value);
            }
        }

        public string m_Bez1 {
            get {
                return (string)_GetI(6);
            }
            set {
                _SetI(6, value);
            }
        }

        public object o_Bez1 {
            set {
                _SetI(6, value);
            }
        }

        public string x_Bez1 {
            get {
                return (string)_xGetI(6);
            }
            set {
                _xSetI(6, value);
            }
        }

        /// <summary>
        /// Unboxing to double likewise needs an exact boxed double: a field holding the boxed int 7
        /// throws InvalidCastException instead of yielding 7.0. The same holds for the other double
        /// fields up to index 13.
        /// </summary>
        public double m_EkMat {
            get {
                return (double)_GetI(7);
            }
            set {
                _SetI(7, value);
            }
        }

        public object o_EkMat {
            set {
                _SetI(7, value);
            }
        }

        public double x_EkMat {
            get {
                return (double)_xGetI(7);
            }
            set {
                _xSetI(7, value);
            }
        }

        public double m_VkMat {
            get {
                return (double)_GetI(8);
            }
            set {
                _SetI(8, value);
            }
        }

        public object o_VkMat {
            set {
                _SetI(8, value);
            }
        }

        public double x_VkMat {
            get {
                return (double)_xGetI(8);
            }
            set {
                _xSetI(8, value);
            }
        }

        public double m_EkLohn {
            get {
                return (double)_GetI(9);
            }
            set {
                _SetI(9, value);
            }
        }

        public object o_EkLohn {
            set {
                _SetI(9, value);
            }
        }

        public double x_EkLohn {
            get {
                return (double)_xGetI(9);
            }
            set {
                _xSetI(9, value);
            }
        }

        public double m_VkLohn {
            get {
                return (double)_GetI(10);
            }
            set {
                _SetI(10, value);
            }
        }

        public object o_VkLohn {
            set {
                _SetI(10, value);
            }
        }

        public double x_VkLohn {
            get {
                return (double)_xGetI(10);
            }
            set {
                _xSetI(10, value);
            }
        }

        public double m_EkFremd {
            get {
                return (double)_GetI(11);
            }
            set {
                _SetI(11, value);
            }
        }

        public object o_EkFremd {
            set {
                _SetI(11, value);
            }
        }

        public double x_EkFremd {
            get {
                return (double)_xGetI(11);
            }
            set {
                _xSetI(11, value);
            }
        }

        public double m_VkFremd {
            get {
                return (double)_GetI(12);
            }
            set {
                _SetI(12, value);
            }
        }

        public object o_VkFremd {
            set {
                _SetI(12, value);
            }
        }

        public double x_VkFremd {
            get {
                return (double)_xGetI(12);
            }
            set {
                _xSetI(12, value);
            }
        }

        public double m_Zeit {
            get {
                return (double)_GetI(13);
            }
            set {
                _SetI(13, value);
            }
        }

        public object o_Zeit {
            set {
                _SetI(13, value);
            }
        }

        public double x_Zeit {
            get {
                return (double)_xGetI(13);
            }
            set {
                _xSetI(13, value);
            }
        }

        #endregion

        /// <summary>
        /// Wraps whatever m_rec.CreateRecord returns in a new instance of this class; this method
        /// copies no field values from the current row.
        /// </summary>
        public IKGrpSummenWerte CreateNewInstance() {
            return new CKGrpSummenWerte(m_rec.CreateRecord());
        }

        /// <summary>
        /// Writes the empty string into every field from index 1 up to FieldCount inclusive and
        /// leaves index 0 alone; with a FieldCount of 13 that is 13 calls. FieldCount is read once
        /// before the loop. Fields the properties read as int or double receive the string too, so
        /// their getters work afterwards only if the record converts it to the field's type.
        /// </summary>
        public void Init() {
            for (int i = 1, loopTo = FieldCount; i <= loopTo; i++) _SetI(i, "");
        }
    } // Class
} // Namespace
