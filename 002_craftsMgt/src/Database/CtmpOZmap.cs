/*
 * Wraps one row of the tmpOZmap table around an inner IsaRecord and adds typed access to its seven
 * text fields. Navigation, search, import/export and field access are forwarded to m_rec, so the
 * cursor, buffer and current key live in the inner record. Anyone holding innerRecord sees the
 * same state. CreateRecord and the TableName setter are the exceptions and do not forward. The
 * typed properties use fixed field indexes 1 to 7. The m_ forms go through GetI/SetI and the x_
 * forms through xGetI/xSetI, while the o_ forms are write-only and take an untyped object.
 */
namespace craftsMgt.Database
{
	using saRecordLib;

	public class CtmpOZmap : ItmpOZmap, IsaRecord  // implements one row of tmpOZmap
	{

		// inner record
		protected IsaRecord m_rec;
		/// <summary>
		/// Stores the record without a null check, so a null rec fails only later, with
		/// NullReferenceException on the first forwarded member.
		/// </summary>
		public CtmpOZmap(IsaRecord rec) { m_rec = rec; }

		// field accessors
		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// pValue is this method's own parameter, so anything the inner SetI writes back through
		/// ref is dropped and never reaches the caller of a property setter.
		/// </summary>
		protected void  _SetI(int nFieldIndex, object  pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object  pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

		// IsaRecord properties
		public int FieldCount { get { return m_rec.FieldCount; } }
		public int KeyCount { get { return m_rec.KeyCount; } }
		/// <summary>
		/// CurrentKey is the only IsaRecord property here whose setter forwards, so writing it
		/// changes the inner record's state for any code holding innerRecord.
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
		/// Copies pValue into a local before the ref call, so a write-back by the inner Set never
		/// reaches the caller's variable. SetI below passes the caller's reference straight through
		/// instead.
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
		/// Passes the caller's ref directly, so unlike Set, a value the inner SetI writes back does
		/// land in the caller's variable.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// The setter is empty: assigning TableName is accepted and ignored, and the getter keeps
		/// returning the inner record's name.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set {} }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Returns a new CtmpOZmap around a fresh inner record rather than the inner record's own
		/// result, so callers working through IsaRecord still get the typed wrapper.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }
		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner,bHochkomma); }
		/// <summary>
		/// Hands out the wrapped record itself, so moving or editing through it changes what this
		/// wrapper reads.
		/// </summary>
		public IsaRecord innerRecord { get { return m_rec; } } //de-facade
		public string GetKeyExpression (int nIndex) { return m_rec.GetKeyExpression(nIndex); }
		
		// properties to access fields
		public string m_PrjNr { get { return (string)_GetI(1); } set {_SetI(1, value); } }
		/// <summary>
		/// Write-only and untyped: the object goes to SetI unchanged, with no string cast in
		/// between.
		/// </summary>
		public object o_PrjNr { set {_SetI(1, value); } }
		/// <summary>
		/// The (string) cast yields null for a null value and throws InvalidCastException if xGetI
		/// returns anything other than a string.
		/// </summary>
		public string x_PrjNr { get { return (string)_xGetI(1); } set {_xSetI(1, value); } }
		public string m_BelArt { get { return (string)_GetI(2); } set {_SetI(2, value); } }
		public object o_BelArt { set {_SetI(2, value); } }
		public string x_BelArt { get { return (string)_xGetI(2); } set {_xSetI(2, value); } }
		public string m_BelNr { get { return (string)_GetI(3); } set {_SetI(3, value); } }
		public object o_BelNr { set {_SetI(3, value); } }
		public string x_BelNr { get { return (string)_xGetI(3); } set {_xSetI(3, value); } }
		public string m_RefKey { get { return (string)_GetI(4); } set {_SetI(4, value); } }
		public object o_RefKey { set {_SetI(4, value); } }
		public string x_RefKey { get { return (string)_xGetI(4); } set {_xSetI(4, value); } }
		public string m_PosNr { get { return (string)_GetI(5); } set {_SetI(5, value); } }
		public object o_PosNr { set {_SetI(5, value); } }
		public string x_PosNr { get { return (string)_xGetI(5); } set {_xSetI(5, value); } }
		public string m_GaebOZ { get { return (string)_GetI(6); } set {_SetI(6, value); } }
		public object o_GaebOZ { set {_SetI(6, value); } }
		public string x_GaebOZ { get { return (string)_xGetI(6); } set {_xSetI(6, value); } }
		public string m_ShortPosNr { get { return (string)_GetI(7); } set {_SetI(7, value); } }
		public object o_ShortPosNr { set {_SetI(7, value); } }
		public string x_ShortPosNr { get { return (string)_xGetI(7); } set {_xSetI(7, value); } }

		// ItmpOZmap functions
		public ItmpOZmap CreateNewInstance() { return new CtmpOZmap(m_rec.CreateRecord()); }
		/// <summary>
		/// Blanks the row by writing an empty string to each field index from 1 up to and including
		/// FieldCount. For example, if FieldCount is 7, indexes 1 to 7 are written, which matches
		/// the typed properties.
		/// </summary>
		public void Init()
		{
			// FieldCount is read once, into i, before the loop starts; with FieldCount 0 the body
			// never runs.
			for (int i = FieldCount, idx = 1; idx <= i; idx++)
				_SetI(idx, "");
		}

	} // end of CtmpOZmap
}
