/*
 * Wraps a saRecordLib record so it can serve both as an IBelTransaction and as an IsaRecord,
 * forwarding the IsaRecord members to the instance held in m_rec. Typed properties address fields
 * 1 to 5 by index, namely PrjNr, BelArt, BelNr, TransNo and Status. Each field is offered through
 * GetI/SetI, through a write-only object setter, and through the xGetI/xSetI pair.
 * CBelTransaction_Csv describes the same five columns, plus RecId at position 0, as a CSV row that
 * normalizes and encodes text on write and decodes it on read. The wrapper keeps no state beyond
 * m_rec, so record position and buffer contents belong to the wrapped record.
 */
using System;
using craftsMgt.CsvObjects;
using saRecordLib;

namespace craftsMgt.Database {
#region CBelTransaction

	public class CBelTransaction : IBelTransaction, IsaRecord {

		/// <summary>
		/// The wrapped record; navigation, field and export calls go through it, and
		/// CreateNewInstance asks it for a fresh record to wrap.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		/// <summary>
		/// The record is stored as given with no null check, so a null rec only fails with a
		/// NullReferenceException at the first forwarded call.
		/// </summary>
		public CBelTransaction (saRecordLib.IsaRecord rec) {
			m_rec = rec;
		}

		/// <summary>
		/// Helpers for the typed properties; pValue is a local parameter, so passing it by ref to
		/// SetI or xSetI cannot change the caller's variable.
		/// </summary>
		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

	// IsaRecord ==========================================
		public int FieldCount { get { return m_rec.FieldCount; } }
		public int KeyCount { get { return m_rec.KeyCount; } }
		public int CurrentKey {
			get { return m_rec.CurrentKey; }
			set { m_rec.CurrentKey = value; }
		}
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
		/// Set and xSet copy pValue into a local before forwarding, so anything the inner record
		/// writes back through ref does not reach the caller; SetI and xSetI below pass the
		/// caller's reference straight through.
		/// </summary>
		public void Set(string bsName, ref object pValue) { object value = pValue; m_rec.Set(bsName, ref value); }
		public object xGet(string bsName) { return m_rec.xGet(bsName); }
		public void xSet(string bsName, ref object pValue) { object value = pValue; m_rec.xSet(bsName, ref value); }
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
		public bool FindAndSave(String bsSearch, int nLen)	{ return m_rec.FindAndSave(bsSearch, nLen); }
		public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Returns a new CBelTransaction around the inner record's CreateRecord result, so callers
		/// get a wrapper rather than the bare record.
		/// </summary>
		public IsaRecord CreateRecord() { return this.CreateNewInstance(); }
		public String GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public String GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(String bsLine, String bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
		/// <summary>
		/// Exposes the wrapped record itself for callers that need to bypass this wrapper.
		/// </summary>
		public saRecordLib.IsaRecord innerRecord { get { return m_rec; } }
		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }
	// /IsaRecord ==========================================

		public string m_PrjNr  {
			// The string cast makes a null field read as null, while a non-string value throws
			// InvalidCastException.
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Write-only and typed object, so a value that is not a string reaches SetI without a cast
		/// here.
		/// </summary>
		public object o_PrjNr  {
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Same field through xGetI and xSetI, the record's second accessor pair, with the same
		/// cast rules as m_PrjNr.
		/// </summary>
		public string x_PrjNr  {
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}
		public string m_BelArt  {
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}
		public object o_BelArt  {
			set { _SetI(2, value); }
		}
		public string x_BelArt  {
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}
		public string m_BelNr  {
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public object o_BelNr  {
			set { _SetI(3, value); }
		}
		public string x_BelNr  {
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}
		/// <summary>
		/// TransNo and Status take indices 4 and 5, matching their positions in the
		/// CBelTransaction_Csv column list.
		/// </summary>
		public string m_TransNo  {
			get { return (string)_GetI(4); }
			set { _SetI(4, value); }
		}
		public object o_TransNo  {
			set { _SetI(4, value); }
		}
		public string x_TransNo  {
			get { return (string)_xGetI(4); }
			set { _xSetI(4, value); }
		}
		public string m_Status  {
			get { return (string)_GetI(5); }
			set { _SetI(5, value); }
		}
		public object o_Status  {
			set { _SetI(5, value); }
		}
		public string x_Status  {
			get { return (string)_xGetI(5); }
			set { _xSetI(5, value); }
		}

		public IBelTransaction CreateNewInstance() { return new CBelTransaction(m_rec.CreateRecord()); }
		/// <summary>
		/// Sets fields 1 through FieldCount, inclusive, to an empty string; with a FieldCount of 6
		/// this writes indices 1 to 6, and index 0 is never touched.
		/// </summary>
		public void Init() { for (int nrField = this.FieldCount, i = 1; i <= nrField; i++) _SetI(i, ""); }
	}

#endregion

#region CBelTransaction_Csv

	/// <summary>
	/// CSV counterpart of CBelTransaction, with RecId at index 0 followed by the same five columns
	/// at the same indices 1 to 5 that the record wrapper uses.
	/// </summary>
	public class CBelTransaction_Csv : SqlCsvResult {
		public CBelTransaction_Csv () {
			// The names in this order define indices 0 to 5 for the accessors below.
			Attach("RecId;PrjNr;BelArt;BelNr;TransNo;Status");
		}

		public int RecId  {
			get { return craftsMgtTools.StringToInt(getFieldValue(0)); }
			set { setFieldValue(0, value.ToString()); }
		}

		public string m_PrjNr  {
			get { return craftsMgtTools.csvDecode(getFieldValue(1), false); }
			// NormalizeString gets the length 8 here and for BelNr and TransNo, 2 for BelArt and 1
			// for Status, always applied before csvEncode.
			set { setFieldValue(1, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		/// <summary>
		/// The core_ accessors move the stored text unchanged, bypassing csvDecode, csvEncode and
		/// NormalizeString.
		/// </summary>
		public string core_PrjNr {
			get { return getFieldValue(1); }
			set { setFieldValue(1, value); }
		}
		public string m_BelArt  {
			get { return craftsMgtTools.csvDecode(getFieldValue(2), false); }
			set { setFieldValue(2, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 2))); }
		}
		public string core_BelArt {
			get { return getFieldValue(2); }
			set { setFieldValue(2, value); }
		}
		public string m_BelNr  {
			get { return craftsMgtTools.csvDecode(getFieldValue(3), false); }
			set { setFieldValue(3, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		public string core_BelNr {
			get { return getFieldValue(3); }
			set { setFieldValue(3, value); }
		}
		public string m_TransNo  {
			get { return craftsMgtTools.csvDecode(getFieldValue(4), false); }
			set { setFieldValue(4, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 8))); }
		}
		public string core_TransNo {
			get { return getFieldValue(4); }
			set { setFieldValue(4, value); }
		}
		public string m_Status  {
			get { return craftsMgtTools.csvDecode(getFieldValue(5), false); }
			set { setFieldValue(5, craftsMgtTools.csvEncode(craftsMgtTools.NormalizeString(value, 1))); }
		}
		public string core_Status {
			get { return getFieldValue(5); }
			set { setFieldValue(5, value); }
		}

	}

#endregion

}
