/*
 * Wraps an saRecordLib record and gives typed, named access to the menu columns held in its field
 * slots 1 to 10. Every IsaRecord member forwards to the wrapped record, so navigation, search,
 * update and export all act on that record's current position and buffer. On top of that, each
 * column has an m_ property over GetI/SetI, a write-only o_ property taking any object, and an x_
 * property over xGetI/xSetI, all addressing the same index.
 */
using saRecordLib;

namespace craftsMgt.Database
{
	public class CMenu : IMenu, IsaRecord
	{
		/// <summary>
		/// The wrapped record that receives every call; the constructor sets it once, nothing here
		/// replaces it, and innerRecord returns it.
		/// </summary>
		protected saRecordLib.IsaRecord m_rec;

		public CMenu(saRecordLib.IsaRecord rec)
		{
			m_rec = rec;
		}

		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// pValue is a by-value parameter, so passing it by ref lets the inner record change only
		/// this local copy, never the caller's variable.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		protected void _xSetI(int nFieldIndex, object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		#region IsaRecord Member-Implementierungen

		/// <summary>
		/// Each member in this region only forwards to m_rec, so its behavior and any exception
		/// come from the wrapped record.
		/// </summary>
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
		/// Copying pValue into v means whatever the inner record writes back through the ref
		/// reaches v only, so the caller's variable stays unchanged; SetI and xSetI below pass the
		/// caller's ref straight through instead.
		/// </summary>
		public void Set(string bsName, ref object pValue) { object v = pValue; m_rec.Set(bsName, ref v); }
		public object xGet(string bsName) { return m_rec.xGet(bsName); }
		public void xSet(string bsName, ref object pValue) { object v = pValue; m_rec.xSet(bsName, ref v); }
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
		/// The setter discards the value, so the name always comes from the wrapped record.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }

		/// <summary>
		/// Returns a new CMenu around a fresh record from the wrapped record rather than that raw
		/// record, so callers get the typed properties on the new object as well.
		/// </summary>
		public saRecordLib.IsaRecord CreateRecord()
		{
			return CreateNewInstance();
		}

		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma)
		{
			return m_rec.GenExportLine(lTrenner, bHochkomma);
		}

		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
		{
			return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
		}


		public saRecordLib.IsaRecord innerRecord
		{
			get { return m_rec; }
		}
		#endregion

		#region IsaRecord Member-Implementierungen (Interface)

		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }
		#endregion
		/// <summary>
		/// Getters cast the stored object straight to int, so a field holding another type (for
		/// instance a string) makes the cast throw.
		/// </summary>
		public int m_MenuId
		{
			set { _SetI(1, (object)value); }
			get { return (int)_GetI(1); }
		}
		/// <summary>
		/// Write-only and takes any object, which is passed to slot 1 with no cast; there is no
		/// matching getter.
		/// </summary>
		public object o_MenuId
		{
			set { _SetI(1, value); }
		}
		public int x_MenuId
		{
			set { _xSetI(1, (object)value); }
			get { return (int)_xGetI(1); }
		}

		public int m_EntryNo
		{
			set { _SetI(2, (object)value); }
			get { return (int)_GetI(2); }
		}
		public object o_EntryNo
		{
			set { _SetI(2, value); }
		}
		public int x_EntryNo
		{
			set { _xSetI(2, (object)value); }
			get { return (int)_xGetI(2); }
		}

		public int m_MenuType
		{
			set { _SetI(3, (object)value); }
			get { return (int)_GetI(3); }
		}
		public object o_MenuType
		{
			set { _SetI(3, value); }
		}
		public int x_MenuType
		{
			set { _xSetI(3, (object)value); }
			get { return (int)_xGetI(3); }
		}

		public int m_CommandId
		{
			set { _SetI(4, (object)value); }
			get { return (int)_GetI(4); }
		}
		public object o_CommandId
		{
			set { _SetI(4, value); }
		}
		public int x_CommandId
		{
			set { _xSetI(4, (object)value); }
			get { return (int)_xGetI(4); }
		}

		public string m_Descr
		{
			set { _SetI(5, value); }
			get { return (string)_GetI(5); }
		}
		public object o_Descr
		{
			set { _SetI(5, value); }
		}
		public string x_Descr
		{
			set { _xSetI(5, value); }
			get { return (string)_xGetI(5); }
		}

		public string m_Access
		{
			set { _SetI(6, value); }
			get { return (string)_GetI(6); }
		}
		public object o_Access
		{
			set { _SetI(6, value); }
		}
		public string x_Access
		{
			set { _xSetI(6, value); }
			get { return (string)_xGetI(6); }
		}

		public string m_EventName
		{
			set { _SetI(7, value); }
			get { return (string)_GetI(7); }
		}
		public object o_EventName
		{
			set { _SetI(7, value); }
		}
		public string x_EventName
		{
			set { _xSetI(7, value); }
			get { return (string)_xGetI(7); }
		}

		public string m_IconName
		{
			set { _SetI(8, value); }
			get { return (string)_GetI(8); }
		}
		public object o_IconName
		{
			set { _SetI(8, value); }
		}
		public string x_IconName
		{
			set { _xSetI(8, value); }
			get { return (string)_xGetI(8); }
		}

		public int m_ToolbarId
		{
			set { _SetI(9, (object)value); }
			get { return (int)_GetI(9); }
		}
		public object o_ToolbarId
		{
			set { _SetI(9, value); }
		}
		public int x_ToolbarId
		{
			set { _xSetI(9, (object)value); }
			get { return (int)_xGetI(9); }
		}

		public string m_ClientType
		{
			set { _SetI(10, value); }
			get { return (string)_GetI(10); }
		}
		public object o_ClientType
		{
			set { _SetI(10, value); }
		}
		public string x_ClientType
		{
			set { _xSetI(10, value); }
			get { return (string)_xGetI(10); }
		}

		/// <summary>
		/// Wraps whatever m_rec.CreateRecord returns in a new CMenu; this wrapper keeps its own
		/// m_rec.
		/// </summary>
		public IMenu CreateNewInstance()
		{
			return new CMenu(m_rec.CreateRecord());
		}

		/// <summary>
		/// Initializes the data object. 
		/// </summary>
		public void Init()
		{
			// Writes an empty string into each slot from 1 up to and including FieldCount,
			// matching the 1-based indices the properties use; slot 0 is never written. If
			// FieldCount is 10, slots 1 to 10 are cleared, including the int ones such as MenuId
			// and ToolbarId.
			int numFields = FieldCount;
			for (int x = 1; x <= numFields; x++)
				_SetI(x, "");
		}
	}
}
