/*
 * Wraps one row of tmpWart around an inner IsaRecord, with a text field Datum at index 1 and three
 * int fields, AnlagenId, Mark and LfdNr, at indexes 2 to 4. IsaRecord members forward to m_rec, so
 * cursor, buffer and key state live there and are shared with innerRecord. CreateRecord yields a
 * new CtmpWart instead, and assigning TableName is ignored. The m_, x_ and o_ forms differ only in
 * using GetI/SetI, xGetI/xSetI, or a write-only untyped object.
 */
namespace craftsMgt.Database
{
	using saRecordLib;

	public class CtmpWart : ItmpWart, IsaRecord  // implements one row of tmpWart
	{

		// inner record
		protected IsaRecord m_rec;
		/// <summary>
		/// No null check; a null rec fails on the first forwarded member with
		/// NullReferenceException.
		/// </summary>
		public CtmpWart(IsaRecord rec) { m_rec = rec; }

		// field accessors
		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// pValue is this method's own copy, so the inner SetI cannot write a value back to the
		/// property setter's caller.
		/// </summary>
		protected void  _SetI(int nFieldIndex, object  pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object  pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

		// IsaRecord properties
		public int FieldCount { get { return m_rec.FieldCount; } }
		public int KeyCount { get { return m_rec.KeyCount; } }
		/// <summary>
		/// The only forwarded setter among these properties; changing it alters the inner record
		/// for anyone sharing innerRecord.
		/// </summary>
		public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
		public int Recno { get { return m_rec.Recno; } }
		public int BufferAddr { get { return m_rec.BufferAddr; } }
		public int DbHandle { get { return m_rec.DbHandle; } }
	
		// IsaRecord functions
		public int FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
		public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
		public int FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
		public int FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
		public int FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }
		public object Get(string bsName) { return m_rec.Get(bsName); }
		/// <summary>
		/// Passes a local copy by ref, so whatever the inner xSet writes back is discarded; xSetI
		/// below passes the caller's reference through instead.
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
		public bool FindLast (string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
		public bool SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
		public bool FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }
		public object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		/// <summary>
		/// The caller's reference goes through unchanged, so a write-back by the inner record
		/// reaches the caller.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// The empty setter accepts and drops any new name.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set {} }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Wraps the new inner record as CtmpWart so the result keeps the typed int accessors.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }
		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner,bHochkomma); }
		public IsaRecord innerRecord { get { return m_rec; } } //de-facade
		public string GetKeyExpression (int nIndex) { return m_rec.GetKeyExpression(nIndex); }
		
		// properties to access fields
		public string m_Datum { get { return (string)_GetI(1); } set {_SetI(1, value); } }
		/// <summary>
		/// Write-only; the object is handed to SetI as is, with no string cast.
		/// </summary>
		public object o_Datum { set {_SetI(1, value); } }
		public string x_Datum { get { return (string)_xGetI(1); } set {_xSetI(1, value); } }
		/// <summary>
		/// (int) unboxes, so the inner record must return a boxed int: a boxed long, short or
		/// double throws InvalidCastException, and null throws NullReferenceException. The setter
		/// boxes explicitly before SetI.
		/// </summary>
		public int m_AnlagenId { get { return (int)_GetI(2); } set {_SetI(2, (object)value); } }
		/// <summary>
		/// Lets a caller store any object at index 2 without going through int.
		/// </summary>
		public object o_AnlagenId { set {_SetI(2, value); } }
		/// <summary>
		/// Follows the same unboxing rule as m_AnlagenId, through the x-variant accessors.
		/// </summary>
		public int x_AnlagenId { get { return (int)_xGetI(2); } set {_xSetI(2, (object)value); } }
		public int m_Mark { get { return (int)_GetI(3); } set {_SetI(3, (object)value); } }
		public object o_Mark { set {_SetI(3, value); } }
		public int x_Mark { get { return (int)_xGetI(3); } set {_xSetI(3, (object)value); } }
		public int m_LfdNr { get { return (int)_GetI(4); } set {_SetI(4, (object)value); } }
		public object o_LfdNr { set {_SetI(4, value); } }
		public int x_LfdNr { get { return (int)_xGetI(4); } set {_xSetI(4, (object)value); } }

		// ItmpWart functions
		public ItmpWart CreateNewInstance() { return new CtmpWart(m_rec.CreateRecord()); }
		/// <summary>
		/// Writes an empty string to each index from 1 to FieldCount inclusive; for example, a
		/// FieldCount of 4 covers Datum through LfdNr, and 0 writes nothing.
		/// </summary>
		public void Init()
		{
			for (int i = FieldCount, idx = 1; idx <= i; idx++)
				_SetI(idx, "");
		}

	} // end of CtmpWart
}
