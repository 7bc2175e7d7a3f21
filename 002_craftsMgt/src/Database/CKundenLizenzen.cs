/*
 * Wraps an IsaRecord so that one row of a licence table can be read and written through named,
 * typed properties instead of numeric field indexes. Every navigation, search, persistence and
 * import/export call is passed straight to the wrapped record, so the wrapper holds no row data of
 * its own. Each column has three accessors sharing one field index: a typed pair that goes through
 * GetI/SetI, a write-only Object setter, and a typed pair that goes through xGetI/xSetI. Field
 * indexes run from 1 to 35; index 0 is not used by any property here.
 */
using System;
using saRecordLib;
using static craftsMgt.craftsMgtTools;
namespace craftsMgt.Database
{
    /// <summary>
    /// Implements IsaRecord by pure delegation, so a CKundenLizenzen can be handed to any code
    /// expecting a plain record while it also exposes the IKundenLizenzen column properties.
    /// </summary>
    public class CKundenLizenzen : IKundenLizenzen, IsaRecord
    {
        /// <summary>
        /// The wrapped record set in the constructor; it is the only state, and every member reads
        /// from or writes to it, so two wrappers built on the same record see the same current row.
        /// </summary>
        protected IsaRecord m_rec;
        public CKundenLizenzen(IsaRecord rec) { m_rec = rec; }
        /// <summary>
        /// Protected helpers used by the column properties; they return the raw boxed Object, and
        /// the typed property that calls them does the cast.
        /// </summary>
        protected Object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        protected Object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        /// <summary>
        /// pValue is this method's own parameter, so when SetI or xSetI reassigns the ref argument,
        /// only this local copy changes and the property's caller never sees it.
        /// </summary>
        protected void _SetI(int nFieldIndex, Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        protected void _xSetI(int nFieldIndex, Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        public int FieldCount { get { return m_rec.FieldCount; } }
        public int KeyCount { get { return m_rec.KeyCount; } }
        public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
        public int Recno { get { return m_rec.Recno; } }
        public int BufferAddr { get { return m_rec.BufferAddr; } }
        public int DbHandle { get { return m_rec.DbHandle; } }
        public int FieldIndex(String bsName) { return m_rec.FieldIndex(bsName); }
        public String FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
        public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
        public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
        public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
        public Object Get(String bsName) { return m_rec.Get(bsName); }
        /// <summary>
        /// The value is copied into v before being passed by ref, so any reassignment made by the
        /// wrapped record's Set does not reach the caller's pValue variable; xSet below does the
        /// same.
        /// </summary>
        public void Set(String bsName, ref Object pValue) { Object v = pValue; m_rec.Set(bsName, ref v); }
        public Object xGet(String bsName) { return m_rec.xGet(bsName); }
        public void xSet(String bsName, ref Object pValue) { Object v = pValue; m_rec.xSet(bsName, ref v); }
        public void GoTop() { m_rec.GoTop(); }
        public void GoBottom() { m_rec.GoBottom(); }
        public void GoNext() { m_rec.GoNext(); }
        public void GoPrev() { m_rec.GoPrev(); }
        public void Refresh() { m_rec.Refresh(); }
        public void Update() { m_rec.Update(); }
        public void Insert() { m_rec.Insert(); }
        public void Delete() { m_rec.Delete(); }
        public bool FindFirst(String bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
        public bool FindLast(String bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
        public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
        public bool FindAndSave(String bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
        public Object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
        /// <summary>
        /// Unlike Set and xSet, SetI and xSetI pass the caller's ref parameter straight through, so
        /// a reassignment by the wrapped record does reach the caller's variable.
        /// </summary>
        public void SetI(int nFieldIndex, ref Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
        public Object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
        public void xSetI(int nFieldIndex, ref Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
        /// <summary>
        /// The getter reads the wrapped record's name, but the setter body is empty, so an
        /// assignment to TableName leaves it unchanged.
        /// </summary>
        public String TableName { get { return m_rec.TableName; } set { } }
        public bool CopyBufferFrom(Object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
        /// <summary>
        /// Returns a new wrapper around a fresh record rather than the bare record from
        /// m_rec.CreateRecord, so callers going through IsaRecord still get the typed column
        /// properties.
        /// </summary>
        public IsaRecord CreateRecord() { return CreateNewInstance(); }
        public String GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
        public String GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
        public bool ScanImportLine(String bsLine, String bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
        /// <summary>
        /// Exposes the wrapped record itself, for callers that need the original object rather than
        /// this delegating wrapper.
        /// </summary>
        public IsaRecord innerRecord { get { return m_rec; } }
        public String GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

		/// <summary>
		/// Pattern repeated for every column: m_ reads and writes through GetI/SetI, o_ is a
		/// write-only setter taking any Object, and x_ uses xGetI/xSetI; all three use the same
		/// index, here 1 for DestNr. A String cast of a null field yields null rather than
		/// throwing.
		/// </summary>
		public String m_DestNr { get { return (String)_GetI(1); } set { _SetI(1, (object)value); } }
		public Object o_DestNr { set { _SetI(1, (object)value); } }
		public String x_DestNr { get { return (String)_xGetI(1); } set { _xSetI(1, (object)value); } }

		public String m_SyncId { get { return (String)_GetI(2); } set { _SetI(2, (object)value); } }
		public Object o_SyncId { set { _SetI(2, (object)value); } }
		public String x_SyncId { get { return (String)_xGetI(2); } set { _xSetI(2, (object)value); } }

		/// <summary>
		/// The int getters unbox the Object returned by GetI, so they throw if the stored value is
		/// null or is boxed as any type other than int. For example, a field holding the string ""
		/// makes m_SyncState throw an InvalidCastException.
		/// </summary>
		public int m_SyncState { get { return (int)_GetI(3); } set { _SetI(3, (object)value); } }
		public Object o_SyncState { set { _SetI(3, (object)value); } }
		public int x_SyncState { get { return (int)_xGetI(3); } set { _xSetI(3, (object)value); } }

		public int m_SyncWeb { get { return (int)_GetI(4); } set { _SetI(4, (object)value); } }
		public Object o_SyncWeb { set { _SetI(4, (object)value); } }
		public int x_SyncWeb { get { return (int)_xGetI(4); } set { _xSetI(4, (object)value); } }

		public String m_AnlageAm { get { return (String)_GetI(5); } set { _SetI(5, (object)value); } }
		public Object o_AnlageAm { set { _SetI(5, (object)value); } }
		public String x_AnlageAm { get { return (String)_xGetI(5); } set { _xSetI(5, (object)value); } }

		public String m_BeginnAm { get { return (String)_GetI(6); } set { _SetI(6, (object)value); } }
		public Object o_BeginnAm { set { _SetI(6, (object)value); } }
		public String x_BeginnAm { get { return (String)_xGetI(6); } set { _xSetI(6, (object)value); } }

		public String m_EndetAm { get { return (String)_GetI(7); } set { _SetI(7, (object)value); } }
		public Object o_EndetAm { set { _SetI(7, (object)value); } }
		public String x_EndetAm { get { return (String)_xGetI(7); } set { _xSetI(7, (object)value); } }

		public String m_VertrNr { get { return (String)_GetI(8); } set { _SetI(8, (object)value); } }
		public Object o_VertrNr { set { _SetI(8, (object)value); } }
		public String x_VertrNr { get { return (String)_xGetI(8); } set { _xSetI(8, (object)value); } }

		public String m_Bemerkung { get { return (String)_GetI(9); } set { _SetI(9, (object)value); } }
		public Object o_Bemerkung { set { _SetI(9, (object)value); } }
		public String x_Bemerkung { get { return (String)_xGetI(9); } set { _xSetI(9, (object)value); } }

		public String m_SerienNr { get { return (String)_GetI(10); } set { _SetI(10, (object)value); } }
		public Object o_SerienNr { set { _SetI(10, (object)value); } }
		public String x_SerienNr { get { return (String)_xGetI(10); } set { _xSetI(10, (object)value); } }

		public String m_Freigabe { get { return (String)_GetI(11); } set { _SetI(11, (object)value); } }
		public Object o_Freigabe { set { _SetI(11, (object)value); } }
		public String x_Freigabe { get { return (String)_xGetI(11); } set { _xSetI(11, (object)value); } }

		/// <summary>
		/// Bool columns unbox the same way as the int ones: the getter works only when GetI returns
		/// a boxed bool, and a null value makes it throw.
		/// </summary>
		public bool m_HWP300 { get { return (bool)_GetI(12); } set { _SetI(12, (object)value); } }
		public Object o_HWP300 { set { _SetI(12, (object)value); } }
		public bool x_HWP300 { get { return (bool)_xGetI(12); } set { _xSetI(12, (object)value); } }

		public bool m_HWP500 { get { return (bool)_GetI(13); } set { _SetI(13, (object)value); } }
		public Object o_HWP500 { set { _SetI(13, (object)value); } }
		public bool x_HWP500 { get { return (bool)_xGetI(13); } set { _xSetI(13, (object)value); } }

		public bool m_HWP700 { get { return (bool)_GetI(14); } set { _SetI(14, (object)value); } }
		public Object o_HWP700 { set { _SetI(14, (object)value); } }
		public bool x_HWP700 { get { return (bool)_xGetI(14); } set { _xSetI(14, (object)value); } }

		public int m_CountEIN { get { return (int)_GetI(15); } set { _SetI(15, (object)value); } }
		public Object o_CountEIN { set { _SetI(15, (object)value); } }
		public int x_CountEIN { get { return (int)_xGetI(15); } set { _xSetI(15, (object)value); } }

		public bool m_ZweitLiz { get { return (bool)_GetI(16); } set { _SetI(16, (object)value); } }
		public Object o_ZweitLiz { set { _SetI(16, (object)value); } }
		public bool x_ZweitLiz { get { return (bool)_xGetI(16); } set { _xSetI(16, (object)value); } }

		public bool m_GAEB { get { return (bool)_GetI(17); } set { _SetI(17, (object)value); } }
		public Object o_GAEB { set { _SetI(17, (object)value); } }
		public bool x_GAEB { get { return (bool)_xGetI(17); } set { _xSetI(17, (object)value); } }

		public bool m_DATEV { get { return (bool)_GetI(18); } set { _SetI(18, (object)value); } }
		public Object o_DATEV { set { _SetI(18, (object)value); } }
		public bool x_DATEV { get { return (bool)_xGetI(18); } set { _xSetI(18, (object)value); } }

		public bool m_Wartung { get { return (bool)_GetI(19); } set { _SetI(19, (object)value); } }
		public Object o_Wartung { set { _SetI(19, (object)value); } }
		public bool x_Wartung { get { return (bool)_xGetI(19); } set { _xSetI(19, (object)value); } }

		public bool m_MfrPortal { get { return (bool)_GetI(20); } set { _SetI(20, (object)value); } }
		public Object o_MfrPortal { set { _SetI(20, (object)value); } }
		public bool x_MfrPortal { get { return (bool)_xGetI(20); } set { _xSetI(20, (object)value); } }

		public bool m_WsWgBel { get { return (bool)_GetI(21); } set { _SetI(21, (object)value); } }
		public Object o_WsWgBel { set { _SetI(21, (object)value); } }
		public bool x_WsWgBel { get { return (bool)_xGetI(21); } set { _xSetI(21, (object)value); } }

		public bool m_Mareon { get { return (bool)_GetI(22); } set { _SetI(22, (object)value); } }
		public Object o_Mareon { set { _SetI(22, (object)value); } }
		public bool x_Mareon { get { return (bool)_xGetI(22); } set { _xSetI(22, (object)value); } }

		public bool m_Provider { get { return (bool)_GetI(23); } set { _SetI(23, (object)value); } }
		public Object o_Provider { set { _SetI(23, (object)value); } }
		public bool x_Provider { get { return (bool)_xGetI(23); } set { _xSetI(23, (object)value); } }

		/// <summary>
		/// The double getters need a boxed double; a boxed int or decimal in this field makes the
		/// cast throw an InvalidCastException rather than convert the value.
		/// </summary>
		public double m_Abzug { get { return (double)_GetI(24); } set { _SetI(24, (object)value); } }
		public Object o_Abzug { set { _SetI(24, (object)value); } }
		public double x_Abzug { get { return (double)_xGetI(24); } set { _xSetI(24, (object)value); } }

		public String m_AbzugGrund { get { return (String)_GetI(25); } set { _SetI(25, (object)value); } }
		public Object o_AbzugGrund { set { _SetI(25, (object)value); } }
		public String x_AbzugGrund { get { return (String)_xGetI(25); } set { _xSetI(25, (object)value); } }

		public double m_GP { get { return (double)_GetI(26); } set { _SetI(26, (object)value); } }
		public Object o_GP { set { _SetI(26, (object)value); } }
		public double x_GP { get { return (double)_xGetI(26); } set { _xSetI(26, (object)value); } }

		public int m_Status { get { return (int)_GetI(27); } set { _SetI(27, (object)value); } }
		public Object o_Status { set { _SetI(27, (object)value); } }
		public int x_Status { get { return (int)_xGetI(27); } set { _xSetI(27, (object)value); } }

		public bool m_WebPortal { get { return (bool)_GetI(28); } set { _SetI(28, (object)value); } }
		public Object o_WebPortal { set { _SetI(28, (object)value); } }
		public bool x_WebPortal { get { return (bool)_xGetI(28); } set { _xSetI(28, (object)value); } }

		public int m_Action { get { return (int)_GetI(29); } set { _SetI(29, (object)value); } }
		public Object o_Action { set { _SetI(29, (object)value); } }
		public int x_Action { get { return (int)_xGetI(29); } set { _xSetI(29, (object)value); } }

		public int m_SyncError { get { return (int)_GetI(30); } set { _SetI(30, (object)value); } }
		public Object o_SyncError { set { _SetI(30, (object)value); } }
		public int x_SyncError { get { return (int)_xGetI(30); } set { _xSetI(30, (object)value); } }

		public int m_WiederVorl { get { return (int)_GetI(31); } set { _SetI(31, (object)value); } }
		public Object o_WiederVorl { set { _SetI(31, (object)value); } }
		public int x_WiederVorl { get { return (int)_xGetI(31); } set { _xSetI(31, (object)value); } }

		public String m_ErsatzFuer { get { return (String)_GetI(32); } set { _SetI(32, (object)value); } }
		public Object o_ErsatzFuer { set { _SetI(32, (object)value); } }
		public String x_ErsatzFuer { get { return (String)_xGetI(32); } set { _xSetI(32, (object)value); } }

		public String m_ErsetztDur { get { return (String)_GetI(33); } set { _SetI(33, (object)value); } }
		public Object o_ErsetztDur { set { _SetI(33, (object)value); } }
		public String x_ErsetztDur { get { return (String)_xGetI(33); } set { _xSetI(33, (object)value); } }

		public bool m_ZUGFeRD { get { return (bool)_GetI(34); } set { _SetI(34, (object)value); } }
		public Object o_ZUGFeRD { set { _SetI(34, (object)value); } }
		public bool x_ZUGFeRD { get { return (bool)_xGetI(34); } set { _xSetI(34, (object)value); } }

		/// <summary>
		/// Index 35 is the highest index any property uses; the CSV counterpart maps the same
		/// column to position 35 as well.
		/// </summary>
		public bool m_HWP100 { get { return (bool)_GetI(35); } set { _SetI(35, (object)value); } }
		public Object o_HWP100 { set { _SetI(35, (object)value); } }
		public bool x_HWP100 { get { return (bool)_xGetI(35); } set { _xSetI(35, (object)value); } }


        /// <summary>
        /// Asks the wrapped record to create a new record and wraps that, so the new instance does
        /// not share m_rec with this one.
        /// </summary>
        public IKundenLizenzen CreateNewInstance() { return new CKundenLizenzen(m_rec.CreateRecord()); }
        /// <summary>
        /// Writes an empty string to every index from 1 through FieldCount inclusive, skipping
        /// index 0; with a FieldCount of 35 that covers exactly the indexes the properties use.
        /// Because the int, bool and double getters unbox directly, reading them after Init works
        /// only if SetI turns "" into a value of the matching type.
        /// </summary>
        public void Init() { for (int i=FieldCount,k=1; k <= i; k++) { _SetI(k, ""); }}

    }
}
