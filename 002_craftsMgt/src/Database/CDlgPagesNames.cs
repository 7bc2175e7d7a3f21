/*
 * Wraps an IsaRecord and exposes the dialog-page fields of its current buffer as typed properties,
 * while every IsaRecord member is forwarded to the wrapped record in m_rec. Navigation, search,
 * insert, update and delete all act on that inner record, so the typed properties see whatever
 * state it holds after those calls. Each field has three forms: m_ reads and writes through
 * GetI/SetI with a cast, x_ does the same through xGetI/xSetI, and o_ is a write-only setter
 * taking an object. CreateRecord and CreateNewInstance return a new wrapper around a record made
 * by the inner one, and Init writes an empty string to every field.
 */
using saRecordLib;
using craftsMgt;

namespace craftsMgt.Database
{
	public class CDlgPagesNames : IDlgPagesNames, IsaRecord
	{
		/// <summary>
		/// The only state in the class; every member delegates to it, so two wrappers built on the
		/// same record share all of its state.
		/// </summary>
		protected IsaRecord m_rec;

		/// <summary>
		/// The record is stored without a check; with a null record every later member call throws
		/// NullReferenceException.
		/// </summary>
		public CDlgPagesNames(IsaRecord rec)
		{
			m_rec = rec;
		}

		#region ISaRecord Elements

		/// <summary>
		/// Field reads by numeric index; the property getters cast the returned object, so the
		/// stored type must match the cast.
		/// </summary>
		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// The value is copied into a local so it can be passed by ref; whatever the inner call
		/// writes back into that ref stays in the local and is dropped.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue) { object tmp=pValue; m_rec.SetI(nFieldIndex, ref tmp); }
		protected void _xSetI(int nFieldIndex, object pValue) { object tmp=pValue; m_rec.xSetI(nFieldIndex, ref tmp); }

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
		/// Set and xSet pass a local copy by ref, so a value the inner record writes back does not
		/// reach the caller.
		/// </summary>
		public void Set(string bsName, ref object pValue) { object tmp=pValue; m_rec.Set(bsName, ref tmp); }
		public object xGet(string bsName) { return m_rec.xGet(bsName); }
		public void xSet(string bsName, ref object pValue) { object tmp=pValue; m_rec.xSet(bsName, ref tmp); }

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
		/// Unlike Set and xSet, the caller's ref argument is passed straight through, so a
		/// replacement value written by the inner record reaches the caller.
		/// </summary>
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// The setter ignores its value, so the table name can only come from the inner record.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }

		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Returns a wrapper of this class around a new inner record rather than the bare record
		/// that m_rec.CreateRecord produces.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }

		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
		/// <summary>
		/// Exposes the wrapped record itself, bypassing the typed properties.
		/// </summary>
		public IsaRecord innerRecord { get { return m_rec; } }
		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

		#endregion

		#region Field access methods

		// DlgNr
		public int m_DlgNr
		{
			// Field 1 is unboxed as int: a null stored object throws NullReferenceException, and
			// an object boxed as another type, such as a long or a string, throws
			// InvalidCastException.
			get { return (int)_GetI(1); }
			set { _SetI(1, value); }
		}
		/// <summary>
		/// There is no getter, so reads must go through m_DlgNr or x_DlgNr.
		/// </summary>
		public object o_DlgNr
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(1, value); }
		}
		/// <summary>
		/// Same field index as m_DlgNr, but routed through xGetI/xSetI instead of GetI/SetI.
		/// </summary>
		public int x_DlgNr
		{
			get { return (int)_xGetI(1); }
			set { _xSetI(1, value); }
		}

		// SubType
		public int m_SubType
		{
			get { return (int)_GetI(2); }
			set { _SetI(2, value); }
		}
		public object o_SubType
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(2, value); }
		}
		public int x_SubType
		{
			get { return (int)_xGetI(2); }
			set { _xSetI(2, value); }
		}

		// View
		public int m_View
		{
			get { return (int)_GetI(3); }
			set { _SetI(3, value); }
		}
		public object o_View
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(3, value); }
		}
		public int x_View
		{
			get { return (int)_xGetI(3); }
			set { _xSetI(3, value); }
		}

		// PageNo
		public int m_PageNo
		{
			get { return (int)_GetI(4); }
			set { _SetI(4, value); }
		}
		public object o_PageNo
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(4, value); }
		}
		public int x_PageNo
		{
			get { return (int)_xGetI(4); }
			set { _xSetI(4, value); }
		}

		// Hidden
		public bool m_Hidden
		{
			// Hidden is unboxed as bool, so the stored object must be a boxed bool for this getter
			// to succeed.
			get { return (bool)_GetI(5); }
			set { _SetI(5, value); }
		}
		public object o_Hidden
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(5, value); }
		}
		public bool x_Hidden
		{
			get { return (bool)_xGetI(5); }
			set { _xSetI(5, value); }
		}

		// PageName
		public string m_PageName
		{
			// String fields use a reference cast, so a null stored value comes back as null
			// instead of throwing.
			get { return (string)_GetI(6); }
			set { _SetI(6, value); }
		}
		public object o_PageName
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(6, value); }
		}
		public string x_PageName
		{
			get { return (string)_xGetI(6); }
			set { _xSetI(6, value); }
		}

		// PageTitle
		public string m_PageTitle
		{
			get { return (string)_GetI(7); }
			set { _SetI(7, value); }
		}
		public object o_PageTitle
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(7, value); }
		}
		public string x_PageTitle
		{
			get { return (string)_xGetI(7); }
			set { _xSetI(7, value); }
		}

		// TestRights
		public string m_TestRights
		{
			get { return (string)_GetI(8); }
			set { _SetI(8, value); }
		}
		public object o_TestRights
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(8, value); }
		}
		public string x_TestRights
		{
			get { return (string)_xGetI(8); }
			set { _xSetI(8, value); }
		}

		// TestTables
		public string m_TestTables
		{
			get { return (string)_GetI(9); }
			set { _SetI(9, value); }
		}
		public object o_TestTables
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(9, value); }
		}
		public string x_TestTables
		{
			get { return (string)_xGetI(9); }
			set { _xSetI(9, value); }
		}


		#endregion

		/// <summary>
		/// Wraps whatever m_rec.CreateRecord returns in a new CDlgPagesNames; this instance and its
		/// m_rec are left as they are.
		/// </summary>
		public IDlgPagesNames CreateNewInstance()
		{
			return new CDlgPagesNames(m_rec.CreateRecord());
		}

		public void Init()
		{
			// Runs from 1 to FieldCount inclusive, matching the 1-based indexes the properties
			// use; with FieldCount 9 it writes "" to fields 1 through 9 and never touches index 0.
			// The int and bool fields also receive a string, so their typed getters only succeed
			// afterwards if the inner record converts it.
			for (int i = 1, n = FieldCount; i <= n; i++)
				_SetI(i, "");
		}
	}
}
