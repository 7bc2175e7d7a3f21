/*
 * Wraps an IsaRecord, forwards every IsaRecord member to it unchanged, and adds typed accessors
 * for fields 1 to 7. Each field has three accessors: the m_ pair goes through GetI/SetI, the x_
 * pair through xGetI/xSetI, and the write-only o_ setter hands an untyped object to SetI. The
 * wrapper keeps no state besides the inner record, so the cursor, the current key and the buffer
 * all belong to m_rec, and a move such as GoNext changes what the typed getters return.
 */
using System;
using System.Web;
using System.Windows.Forms;
using alvoBex;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using static craftsMgt.craftsMgtTools;
using QRCoder;
using saRecordLib;
using System.Drawing.Imaging;

namespace craftsMgt.Database
{
	public class CMahnplan : IMahnplan, IsaRecord
	{
		/// <summary>
		/// Set only by the constructor, so every call on this instance acts on the same record; a
		/// null passed in is stored as is and leads to a NullReferenceException on the first
		/// forwarded call.
		/// </summary>
		protected IsaRecord m_rec;
		public  CMahnplan(IsaRecord rec) { m_rec = rec; }
		protected object _GetI(int nFieldIndex)
		{
			return m_rec.GetI(nFieldIndex);
		}

		protected object _xGetI(int nFieldIndex)
		{
			return m_rec.xGetI(nFieldIndex);
		}

		/// <summary>
		/// Passes a reference to its own parameter, so anything SetI writes back through the ref
		/// stays inside this call and never reaches the caller's variable; all the typed setters
		/// below go through here.
		/// </summary>
		protected void _SetI(int nFieldIndex, object pValue)
		{
			m_rec.SetI(nFieldIndex, ref pValue);
		}

		protected void _xSetI(int nFieldIndex, object pValue)
		{
			m_rec.xSetI(nFieldIndex, ref pValue);
		}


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
		/// Copies pValue into a local before forwarding, so a value the inner record writes back
		/// through the ref is not seen by the caller; SetI and xSetI below pass the caller's
		/// reference straight through instead.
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
		/// The setter discards its value, so the name is always the one the inner record reports.
		/// </summary>
		public string TableName { get { return m_rec.TableName; } set { } }
		public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
		/// <summary>
		/// Delegates to CreateNewInstance, so the new record comes back wrapped with the same typed
		/// accessors.
		/// </summary>
		public IsaRecord CreateRecord() { return CreateNewInstance(); }
		public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
		public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
		public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
		public IsaRecord innerRecord { get { return m_rec; } }
		public String GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }
		/// <summary>
		/// Getters unbox with a direct cast: they throw InvalidCastException if the record returns
		/// another boxed type, for example a long for an int field, and the int, double and bool
		/// getters throw NullReferenceException on a null value.
		/// </summary>
		public string m_Mahnplan { get { return (string)_GetI(1); } set { _SetI(1, value); } }
		/// <summary>
		/// Write-only and untyped, so any conversion of the value is left to the inner record's
		/// SetI.
		/// </summary>
		public object o_Mahnplan { set { _SetI(1, value); } }
		public string x_Mahnplan { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
		public int m_Stufe { get { return (int)_GetI(2); } set { _SetI(2, value); } }
		public object o_Stufe { set { _SetI(2, value); } }
		public int x_Stufe { get { return (int)_xGetI(2); } set { _xSetI(2, value); } }
		public int m_NeuFaellig { get { return (int)_GetI(3); } set { _SetI(3, value); } }
		public object o_NeuFaellig { set { _SetI(3, value); } }
		public int x_NeuFaellig { get { return (int)_xGetI(3); } set { _xSetI(3, value); } }
		public int m_WarteTage { get { return (int)_GetI(4); } set { _SetI(4, value); } }
		public object o_WarteTage { set { _SetI(4, value); } }
		public int x_WarteTage { get { return (int)_xGetI(4); } set { _xSetI(4, value); } }
		public double m_Gebuehr { get { return (double)_GetI(5); } set { _SetI(5, value); } }
		public object o_Gebuehr { set { _SetI(5, value); } }
		public double x_Gebuehr { get { return (double)_xGetI(5); } set { _xSetI(5, value); } }
		public string m_BelegTitel { get { return (string)_GetI(6); } set { _SetI(6, value); } }
		public object o_BelegTitel { set { _SetI(6, value); } }
		public string x_BelegTitel { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }
		public bool m_ZinsenJN { get { return (bool)_GetI(7); } set { _SetI(7, value); } }
		public object o_ZinsenJN { set { _SetI(7, value); } }
		public bool x_ZinsenJN { get { return (bool)_xGetI(7); } set { _xSetI(7, value); } }

		/// <summary>
		/// Asks the inner record's CreateRecord for a new record and wraps that in a new CMahnplan.
		/// </summary>
		public IMahnplan CreateNewInstance()
		{
			return new CMahnplan(m_rec.CreateRecord());
		}

		/// <summary>
		/// Writes an empty string into fields 1 through FieldCount inclusive, the same numbering
		/// the typed accessors use, numeric and boolean fields included; with FieldCount 7 the loop
		/// sets fields 1 to 7.
		/// </summary>
		public void Init()
		{
			for ( int nField = 1, tMax = FieldCount; nField <= tMax; ++nField ) 
				_SetI(nField, "");
		}
	} 
} // .Database
