/*
 * Wraps an existing IsaRecord and forwards every IsaRecord member to it, so the wrapper can be
 * used wherever the record interface is expected while adding named, typed properties for fields 1
 * to 10 of a dimension row. Each field has three forms: m_ reads and writes through GetI and SetI,
 * o_ is a write-only setter taking any object, and x_ uses xGetI and xSetI. Getters cast the
 * returned object directly, so a null or differently typed value in a Double or Boolean field
 * throws at the cast. New rows come from CreateNewInstance, which asks the wrapped record for a
 * fresh record and wraps that.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database {
	public class CBelPosDimension: IBelPosDimension, IsaRecord {
		/// <summary>
		/// All state lives in this wrapped record. The constructor does not check it, so a null
		/// record fails only on the first forwarded call.
		/// </summary>
		protected IsaRecord m_rec;
		public CBelPosDimension(IsaRecord rec) {
			m_rec = rec;
		}

		#region IsaRecord Members

		/// <summary>
		/// These helpers take the value as a plain parameter and pass that parameter by ref, so
		/// whatever the record writes back into it never reaches the caller of the property setter.
		/// </summary>
		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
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
		/// Set and xSet copy pValue into a local before forwarding, so the caller's variable is not
		/// changed by the record. SetI and xSetI below forward pValue itself, so their callers do
		/// see any change the record makes.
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
		public bool FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
		public bool FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
		public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
		public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
		public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// Assignments to TableName are discarded; the name is always read from the wrapped record.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Returns a new wrapper around a new inner record rather than the inner record's own
		/// CreateRecord result, so callers keep the typed properties.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }
		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }

		#endregion

		/// <summary>
		/// Gives callers direct access to the wrapped record, whose state this wrapper shares
		/// rather than copies.
		/// </summary>
		public IsaRecord innerRecord { get { return m_rec; } }
		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex);}
		/// <summary>
		/// Field 0 has no named property here; the named fields start at index 1.
		/// </summary>
		public String m_PrjNr { get { return (String)_GetI(1); } set{ _SetI(1, value); } }
		public Object o_PrjNr { set { _SetI(1, value); } }
		public String x_PrjNr { get { return (String)_xGetI(1); } set{ _xSetI(1, value); } }
		public String m_BelArt { get { return (String)_GetI(2); } set{ _SetI(2, value); } }
		public Object o_BelArt { set { _SetI(2, value); } }
		public String x_BelArt { get { return (String)_xGetI(2); } set{ _xSetI(2, value); } }
		public String m_BelNr { get { return (String)_GetI(3); } set{ _SetI(3, value); } }
		public Object o_BelNr { set { _SetI(3, value); } }
		public String x_BelNr { get { return (String)_xGetI(3); } set{ _xSetI(3, value); } }
		public String m_RefKey { get { return (String)_GetI(4); } set{ _SetI(4, value); } }
		public Object o_RefKey { set { _SetI(4, value); } }
		public String x_RefKey { get { return (String)_xGetI(4); } set{ _xSetI(4, value); } }
		public String m_DimCode { get { return (String)_GetI(5); } set{ _SetI(5, value); } }
		public Object o_DimCode { set { _SetI(5, value); } }
		public String x_DimCode { get { return (String)_xGetI(5); } set{ _xSetI(5, value); } }
		public String m_DimValue { get { return (String)_GetI(6); } set{ _SetI(6, value); } }
		public Object o_DimValue { set { _SetI(6, value); } }
		public String x_DimValue { get { return (String)_xGetI(6); } set{ _xSetI(6, value); } }
		/// <summary>
		/// Unboxing to Double throws NullReferenceException for a null value and
		/// InvalidCastException for a boxed value of another type, such as a string.
		/// </summary>
		public Double m_Quantity { get { return (Double)_GetI(7); } set{ _SetI(7, value); } }
		public Object o_Quantity { set { _SetI(7, value); } }
		public Double x_Quantity { get { return (Double)_xGetI(7); } set{ _xSetI(7, value); } }
		public String m_Comment { get { return (String)_GetI(8); } set{ _SetI(8, value); } }
		public Object o_Comment { set { _SetI(8, value); } }
		public String x_Comment { get { return (String)_xGetI(8); } set{ _xSetI(8, value); } }
		/// <summary>
		/// The same unboxing rule holds for Boolean, so this field must hold a boxed bool before
		/// m_CalcSumm or x_CalcSumm is read.
		/// </summary>
		public Boolean m_CalcSumm { get { return (Boolean)_GetI(9); } set{ _SetI(9, value); } }
		public Object o_CalcSumm { set { _SetI(9, value); } }
		public Boolean x_CalcSumm { get { return (Boolean)_xGetI(9); } set{ _xSetI(9, value); } }
		public String m_AttmStamp { get { return (String)_GetI(10); } set{ _SetI(10, value); } }
		public Object o_AttmStamp { set { _SetI(10, value); } }
		public String x_AttmStamp { get { return (String)_xGetI(10); } set{ _xSetI(10, value); } }
		public IBelPosDimension CreateNewInstance() {
			return new CBelPosDimension(m_rec.CreateRecord());
		}
		/// <summary>
		/// Writes an empty string into every index from 1 up to and including FieldCount and leaves
		/// index 0 as it was; with a FieldCount of 11 that is indexes 1 to 11.
		/// </summary>
		public void Init() { for (int lCnt = FieldCount, nCnt = 1; nCnt <= lCnt; nCnt++) _SetI(nCnt, ""); }

	}

}
