/*
 * Presents the postal-code fields of an IsaRecord's current buffer as three string properties and
 * forwards the whole IsaRecord interface to the wrapped record in m_rec. Each field can be reached
 * as m_ through GetI/SetI, as x_ through xGetI/xSetI, and through a write-only o_ setter that
 * takes an object. CreateRecord returns a new wrapper of this class around a record made by the
 * inner one, and Init writes an empty string to every field from 1 to FieldCount.
 */
using saRecordLib;
using craftsMgt;

namespace craftsMgt.Database
{
	public class CPostleitzahlen : IPostleitzahlen, IsaRecord
	{
		/// <summary>
		/// All calls go through this reference; the class keeps no copy of any field value.
		/// </summary>
		protected IsaRecord m_rec;

		public CPostleitzahlen(IsaRecord rec)
		{
			m_rec = rec;
		}

		#region ISaRecord Elements

		protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
		protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		/// <summary>
		/// The value goes into a local so it can be passed by ref; anything the inner call writes
		/// back into it is dropped.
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
		/// Set and xSet pass a local copy by ref, so write-backs from the inner record never reach
		/// the caller, whereas SetI and xSetI pass the caller's reference straight through.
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
		public void SetI(int nFieldIndex, ref object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
		public object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
		public void xSetI(int nFieldIndex, ref object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }
		/// <summary>
		/// Assignments are ignored; the name always comes from m_rec.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }

		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Yields a CPostleitzahlen wrapper, not the raw record, so callers keep the typed
		/// properties.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }

		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
		public IsaRecord innerRecord { get { return m_rec; } }
		public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

		#endregion

		#region Field access methods

		// Plz
		public string m_Plz
		{
			// Plz is field 1; the string cast returns null for a null stored value and throws
			// InvalidCastException if a non-string object is stored.
			get { return (string)_GetI(1); }
			set { _SetI(1, value); }
		}
		public object o_Plz
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(1, value); }
		}
		public string x_Plz
		{
			get { return (string)_xGetI(1); }
			set { _xSetI(1, value); }
		}

		// PlzSub
		public string m_PlzSub
		{
			// PlzSub uses index 2 and Ort index 3, the same positions these names hold in the Csv
			// class's column list after RecId.
			get { return (string)_GetI(2); }
			set { _SetI(2, value); }
		}
		public object o_PlzSub
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(2, value); }
		}
		public string x_PlzSub
		{
			get { return (string)_xGetI(2); }
			set { _xSetI(2, value); }
		}

		// Ort
		public string m_Ort
		{
			get { return (string)_GetI(3); }
			set { _SetI(3, value); }
		}
		public object o_Ort
		{
			// virtual DB-Formfields can only be set with objects
			set { _SetI(3, value); }
		}
		public string x_Ort
		{
			get { return (string)_xGetI(3); }
			set { _xSetI(3, value); }
		}


		#endregion

		/// <summary>
		/// Wraps whatever m_rec.CreateRecord returns; this instance is left as it is.
		/// </summary>
		public IPostleitzahlen CreateNewInstance()
		{
			return new CPostleitzahlen(m_rec.CreateRecord());
		}

		public void Init()
		{
			// Indexes run from 1 to FieldCount inclusive and index 0 is never written; for a
			// record with three fields this sets Plz, PlzSub and Ort to "".
			for (int i = 1, n = FieldCount; i <= n; i++)
				_SetI(i, "");
		}
	}
}
