/*
 * Wraps a saRecordLib record and presents one row of twenty fields, at indexes 1 to 20, as named
 * properties holding strings, bools and ints. Navigation, search, update and export calls go
 * straight to the wrapped record in m_rec. The field properties read and write through it on every
 * access, so they show the row at the record's current position. Each field gets an m_ accessor
 * via GetI and SetI, an x_ accessor via xGetI and xSetI, and an untyped set-only o_ accessor.
 * CreateNewInstance makes a new wrapped row and Init fills every field with the empty string.
 */
using saRecordLib;

namespace craftsMgt.Database {
    /// <summary>
    /// No base class is involved: every IsaRecord member is written out here as a one-line forward,
    /// so any member added to IsaRecord has to be forwarded here by hand.
    /// </summary>
    public class CKladdenKopf : IKladdenKopf, IsaRecord {
        /// <summary>
        /// Sole state of the wrapper. It is protected, so a derived class works on the same record,
        /// and it is never reassigned after construction.
        /// </summary>
        protected IsaRecord m_rec;
        public CKladdenKopf(IsaRecord rec) {
            m_rec = rec;
        }

        /// <summary>
        /// Index-based helpers behind all the typed properties below. Getters cast their result,
        /// and setters box the value into an object before it reaches the record.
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
        /// Setting this changes the key on the wrapped record itself; the wrapper does not remember
        /// it, so reading it back always asks the record.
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
        /// Named access passes a copy of pValue, whereas SetI further down passes the caller's ref
        /// through, so only the indexed form lets a value written back by the record reach the
        /// caller.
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
        /// Moves only the wrapped record; reading m_Code or any other field after a move returns
        /// the values of the row now at the record's position.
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

        /// <summary>
        /// Update, Insert and Delete act on the wrapped record as it stands. Values set through the
        /// field properties are already in that record, since nothing is buffered in the wrapper.
        /// </summary>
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

        /// <summary>
        /// Returns the record's own success flag unchanged; the wrapper does nothing further when
        /// it is false.
        /// </summary>
        public bool SeekTo(int lRecno) {
            return m_rec.SeekTo(lRecno);
        }

        public bool FindAndSave(string bsSearch, int nLen) {
            return m_rec.FindAndSave(bsSearch, nLen);
        }

        public object GetI(int nFieldIndex) {
            return m_rec.GetI(nFieldIndex);
        }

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
        /// Goes through CreateNewInstance, so the new row comes back as a CKladdenKopf wrapper even
        /// when requested through the IsaRecord interface.
        /// </summary>
        public IsaRecord CreateRecord() {
            return CreateNewInstance();
        }

        /// <summary>
        /// Export and import pass the separator code and the quoting flag through unchanged, so the
        /// line is built and parsed entirely by the wrapped record.
        /// </summary>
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
        /// Exposes the wrapped record itself; moving or changing it also moves and changes what
        /// this wrapper reads.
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
        /// Field 1, read with a string cast that returns null for a null field and throws
        /// InvalidCastException for a stored value of another type.
        /// </summary>
        public string m_Code {
            get {
                return (string)_GetI(1);
            }
            set {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Accepts any object and stores it without a cast. Passing something the m_Code getter
        /// cannot cast to string makes that getter throw unless the record converts it.
        /// </summary>
        public object o_Code {
            set {
                _SetI(1, value);
            }
        }

        /// <summary>
        /// Mirror of m_Code, routed through the record's xGetI and xSetI.
        /// </summary>
        public string x_Code {
            get {
                return (string)_xGetI(1);
            }
            set {
                _xSetI(1, value);
            }
        }

        public string m_Bez {
            get {
                return (string)_GetI(2);
            }
            set {
                _SetI(2, value);
            }
        }

        public object o_Bez {
            set {
                _SetI(2, value);
            }
        }

        public string x_Bez {
            get {
                return (string)_xGetI(2);
            }
            set {
                _xSetI(2, value);
            }
        }

        public string m_Kto {
            get {
                return (string)_GetI(3);
            }
            set {
                _SetI(3, value);
            }
        }

        public object o_Kto {
            set {
                _SetI(3, value);
            }
        }

        public string x_Kto {
            get {
                return (string)_xGetI(3);
            }
            set {
                _xSetI(3, value);
            }
        }

        public string m_GK_Kto {
            get {
                return (string)_GetI(4);
            }
            set {
                _SetI(4, value);
            }
        }

        public object o_GK_Kto {
            set {
                _SetI(4, value);
            }
        }

        public string x_GK_Kto {
            get {
                return (string)_xGetI(4);
            }
            set {
                _xSetI(4, value);
            }
        }

        /// <summary>
        /// Unboxing to bool requires a boxed bool. A null field throws NullReferenceException, and
        /// a boxed int such as 1 throws InvalidCastException rather than reading as true. The same
        /// holds for every bool field here that uses this cast.
        /// </summary>
        public bool m_DupBuchDat {
            get {
                return (bool)_GetI(5);
            }
            set {
                _SetI(5, value);
            }
        }

        public object o_DupBuchDat {
            set {
                _SetI(5, value);
            }
        }

        public bool x_DupBuchDat {
            get {
                return (bool)_xGetI(5);
            }
            set {
                _xSetI(5, value);
            }
        }

        public bool m_DupBelDat {
            get {
                return (bool)_GetI(6);
            }
            set {
                _SetI(6, value);
            }
        }

        public object o_DupBelDat {
            set {
                _SetI(6, value);
            }
        }

        public bool x_DupBelDat {
            get {
                return (bool)_xGetI(6);
            }
            set {
                _xSetI(6, value);
            }
        }

        /// <summary>
        /// Indexes 7 through 15 are all bool fields, using the same accessor scheme as index 5.
        /// </summary>
        public bool m_CpyBuchDat {
            get {
                return (bool)_GetI(7);
            }
            set {
                _SetI(7, value);
            }
        }

        public object o_CpyBuchDat {
            set {
                _SetI(7, value);
            }
        }

        public bool x_CpyBuchDat {
            get {
                return (bool)_xGetI(7);
            }
            set {
                _xSetI(7, value);
            }
        }

        public bool m_CpyBelDat {
            get {
                return (bool)_GetI(8);
            }
            set {
                _SetI(8, value);
            }
        }

        public object o_CpyBelDat {
            set {
                _SetI(8, value);
            }
        }

        public bool x_CpyBelDat {
            get {
                return (bool)_xGetI(8);
            }
            set {
                _xSetI(8, value);
            }
        }

        public bool m_CpyKto {
            get {
                return (bool)_GetI(9);
            }
            set {
                _SetI(9, value);
            }
        }

        public object o_CpyKto {
            set {
                _SetI(9, value);
            }
        }

        public bool x_CpyKto {
            get {
                return (bool)_xGetI(9);
            }
            set {
                _xSetI(9, value);
            }
        }

        public bool m_CpyGK_Kto {
            get {
                return (bool)_GetI(10);
            }
            set {
                _SetI(10, value);
            }
        }

        public object o_CpyGK_Kto {
            set {
                _SetI(10, value);
            }
        }

        public bool x_CpyGK_Kto {
            get {
                return (bool)_xGetI(10);
            }
            set {
                _xSetI(10, value);
            }
        }

        public bool m_CpyBelNr {
            get {
                return (bool)_GetI(11);
            }
            set {
                _SetI(11, value);
            }
        }

        public object o_CpyBelNr {
            set {
                _SetI(11, value);
            }
        }

        public bool x_CpyBelNr {
            get {
                return (bool)_xGetI(11);
            }
            set {
                _xSetI(11, value);
            }
        }

        public bool m_CpyKst {
            get {
                return (bool)_GetI(12);
            }
            set {
                _SetI(12, value);
            }
        }

        public object o_CpyKst {
            set {
                _SetI(12, value);
            }
        }

        public bool x_CpyKst {
            get {
                return (bool)_xGetI(12);
            }
            set {
                _xSetI(12, value);
            }
        }

        public bool m_CpyKtr {
            get {
                return (bool)_GetI(13);
            }
            set {
                _SetI(13, value);
            }
        }

        public object o_CpyKtr {
            set {
                _SetI(13, value);
            }
        }

        public bool x_CpyKtr {
            get {
                return (bool)_xGetI(13);
            }
            set {
                _xSetI(13, value);
            }
        }

        public bool m_CpyExtBelN {
            get {
                return (bool)_GetI(14);
            }
            set {
                _SetI(14, value);
            }
        }

        public object o_CpyExtBelN {
            set {
                _SetI(14, value);
            }
        }

        public bool x_CpyExtBelN {
            get {
                return (bool)_xGetI(14);
            }
            set {
                _xSetI(14, value);
            }
        }

        public bool m_CpyVorgang {
            get {
                return (bool)_GetI(15);
            }
            set {
                _SetI(15, value);
            }
        }

        public object o_CpyVorgang {
            set {
                _SetI(15, value);
            }
        }

        public bool x_CpyVorgang {
            get {
                return (bool)_xGetI(15);
            }
            set {
                _xSetI(15, value);
            }
        }

        /// <summary>
        /// Field 16 is the first int field. Unboxing needs an exact boxed int, so a stored short or
        /// long throws InvalidCastException.
        /// </summary>
        public int m_Layout {
            get {
                return (int)_GetI(16);
            }
            set {
                _SetI(16, value);
            }
        }

        public object o_Layout {
            set {
                _SetI(16, value);
            }
        }

        public int x_Layout {
            get {
                return (int)_xGetI(16);
            }
            set {
                _xSetI(16, value);
            }
        }

        /// <summary>
        /// Index 17 is a string field placed between the int at 16 and the bool at 18, so the
        /// indexes do not group fields by type.
        /// </summary>
        public string m_AbstKonto {
            get {
                return (string)_GetI(17);
            }
            set {
                _SetI(17, value);
            }
        }

        public object o_AbstKonto {
            set {
                _SetI(17, value);
            }
        }

        public string x_AbstKonto {
            get {
                return (string)_xGetI(17);
            }
            set {
                _xSetI(17, value);
            }
        }

        public bool m_ShowAll {
            get {
                return (bool)_GetI(18);
            }
            set {
                _SetI(18, value);
            }
        }

        public object o_ShowAll {
            set {
                _SetI(18, value);
            }
        }

        public bool x_ShowAll {
            get {
                return (bool)_xGetI(18);
            }
            set {
                _xSetI(18, value);
            }
        }

        public string m_AbwMandant {
            get {
                return (string)_GetI(19);
            }
            set {
                _SetI(19, value);
            }
        }

        public object o_AbwMandant {
            set {
                _SetI(19, value);
            }
        }

        public string x_AbwMandant {
            get {
                return (string)_xGetI(19);
            }
            set {
                _xSetI(19, value);
            }
        }

        /// <summary>
        /// Field 20 is the last index used by any property. If FieldCount is larger, Init also
        /// writes to the indexes above 20, though no property here reads them.
        /// </summary>
        public int m_VkzExport {
            get {
                return (int)_GetI(20);
            }
            set {
                _SetI(20, value);
            }
        }

        public object o_VkzExport {
            set {
                _SetI(20, value);
            }
        }

        public int x_VkzExport {
            get {
                return (int)_xGetI(20);
            }
            set {
                _xSetI(20, value);
            }
        }

        #endregion

        /// <summary>
        /// Wraps the result of m_rec.CreateRecord in a new CKladdenKopf; this method copies no
        /// field values from the current row.
        /// </summary>
        public IKladdenKopf CreateNewInstance() {
            return new CKladdenKopf(m_rec.CreateRecord());
        }

        /// <summary>
        /// The loop runs from 1 through FieldCount inclusive, matching the 1-based indexes of the
        /// properties; with a FieldCount of 20 it makes 20 calls. The empty string lands in the
        /// bool and int fields too, so m_DupBuchDat or m_Layout read back only if the record turns
        /// that string into a bool or an int.
        /// </summary>
        public void Init() {
            for (int i = 1, loopTo = FieldCount; i <= loopTo; i++) _SetI(i, "");
        }
    } // Class
} // Namespace
