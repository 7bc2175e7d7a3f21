/*
 * Wraps an IsaRecord and exposes its fields at indices 1 through 5 as typed properties, in plain
 * and x-prefixed variants. Navigation, search, update, import/export and metadata members forward
 * straight to the wrapped record, so cursor position and buffer state live only there.
 * CreateNewInstance and CreateRecord wrap a fresh record obtained from the wrapped one, and Init
 * blanks every field.
 */
using System;
using saRecordLib;

namespace craftsMgt.Database
{
    public class Ctmpozgcps : Itmpozgcps
    {
	    /// <summary>
	    /// The one record all members delegate to; it is set once by the constructor.
	    /// </summary>
	    protected IsaRecord m_rec;
	    public Ctmpozgcps(IsaRecord rec)
	    {
		    m_rec = rec;
	    }

	    protected Object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
	    protected Object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
	    /// <summary>
	    /// pValue is a by-value parameter here, so any reassignment the record makes through ref
	    /// stays inside this helper and never reaches the caller.
	    /// </summary>
	    protected void _SetI(int nFieldIndex, Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
	    protected void _xSetI(int nFieldIndex, Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

        public int    FieldCount { get { return m_rec.FieldCount; } }
	    public int    KeyCount { get { return m_rec.KeyCount; } }
	    public int    CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
	    public int    Recno { get { return m_rec.Recno; } }
	    public int    BufferAddr { get { return m_rec.BufferAddr; } }
	    public int    DbHandle { get { return m_rec.DbHandle; } }

	    public int    FieldIndex(string bsName) { return m_rec.FieldIndex(bsName); }
	    public string FieldName(int nIndex) { return m_rec.FieldName(nIndex); }
	    public int    FieldType(int nIndex) { return m_rec.FieldType(nIndex); }
	    public int    FieldLen(int nIndex) { return m_rec.FieldLen(nIndex); }
	    public int    FieldDec(int nIndex) { return m_rec.FieldDec(nIndex); }

	    public Object Get(string bsName) { return m_rec.Get(bsName); }
	    /// <summary>
	    /// Passes a local copy by ref, so a reassignment by the record does not reach the caller's
	    /// variable, unlike SetI and xSetI, which pass the caller's reference directly.
	    /// </summary>
	    public void   Set(string bsName, ref Object pValue) { Object value = pValue; m_rec.Set(bsName, ref value); }

	    public Object xGet(string bsName) { return m_rec.xGet(bsName); }
	    public void   xSet(string bsName, ref Object pValue) { Object value = pValue; m_rec.xSet(bsName, ref value); }

	    public void   GoTop() { m_rec.GoTop(); }
	    public void   GoBottom() { m_rec.GoBottom(); }
	    public void   GoNext() { m_rec.GoNext(); }
	    public void   GoPrev() { m_rec.GoPrev(); }
	    public void   Refresh() { m_rec.Refresh(); }
	    public void   Update() { m_rec.Update(); }
	    public void   Insert() { m_rec.Insert(); }
	    public void   Delete() { m_rec.Delete(); }

	    public bool   FindFirst(string bsSearch, int nLen) { return m_rec.FindFirst(bsSearch, nLen); }
	    public bool   FindLast(string bsSearch, int nLen) { return m_rec.FindLast(bsSearch, nLen); }
	    public bool   SeekTo(int lRecno) { return m_rec.SeekTo(lRecno); }
	    public bool   FindAndSave(string bsSearch, int nLen) { return m_rec.FindAndSave(bsSearch, nLen); }

	    public Object GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
	    /// <summary>
	    /// pValue is handed through unchanged, so the record can reassign the caller's variable.
	    /// </summary>
	    public void   SetI(int nFieldIndex, ref Object pValue) { m_rec.SetI(nFieldIndex, ref pValue); }
	    public Object xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }
	    public void   xSetI(int nFieldIndex, ref Object pValue) { m_rec.xSetI(nFieldIndex, ref pValue); }

	    /// <summary>
	    /// The setter ignores its value, so the name always comes from the wrapped record.
	    /// </summary>
	    public string TableName { get { return m_rec.TableName; } set { } }
	    public bool   CopyBufferFrom(Object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
	    /// <summary>
	    /// Returns a new wrapper rather than a bare record, so callers keep the typed field
	    /// properties.
	    /// </summary>
	    public IsaRecord CreateRecord() { return CreateNewInstance(); }
	    public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
	    public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
	    public bool   ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma) { return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma); }
	    public IsaRecord innerRecord { get { return m_rec; } }
	    public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

	    /// <summary>
	    /// Each field comes as a trio sharing one index: m_ uses GetI/SetI, x_ uses xGetI/xSetI,
	    /// and the write-only o_ accepts any Object. The getters cast to string, so a stored
	    /// non-string value throws InvalidCastException, while null passes through.
	    /// </summary>
	    public string m_NRHW { get { return (string) _GetI(1); } set { _SetI(1, value); } }
	    public Object o_NRHW { set { _SetI(1, value); } }
	    public string x_NRHW { get { return (string) _xGetI(1); } set { _xSetI(1, value); } }
	    public string m_POSNRHW { get { return (string) _GetI(2); } set { _SetI(2, value); } }
	    public Object o_POSNRHW { set { _SetI(2, value); } }
	    public string x_POSNRHW { get { return (string) _xGetI(2); } set { _xSetI(2, value); } }
	    public string m_ARTNRHWP { get { return (string) _GetI(3); } set { _SetI(3, value); } }
	    public Object o_ARTNRHWP { set { _SetI(3, value); } }
	    public string x_ARTNRHWP { get { return (string) _xGetI(3); } set { _xSetI(3, value); } }
	    public string m_ARTNR { get { return (string) _GetI(4); } set { _SetI(4, value); } }
	    public Object o_ARTNR { set { _SetI(4, value); } }
	    public string x_ARTNR { get { return (string) _xGetI(4); } set { _xSetI(4, value); } }
	    public string m_LVPOSNR { get { return (string) _GetI(5); } set { _SetI(5, value); } }
	    public Object o_LVPOSNR { set { _SetI(5, value); } }
	    public string x_LVPOSNR { get { return (string) _xGetI(5); } set { _xSetI(5, value); } }
	    /// <summary>
	    /// Wraps a record created by the current one, leaving this wrapper and its position
	    /// untouched.
	    /// </summary>
	    public Itmpozgcps CreateNewInstance() { return new Ctmpozgcps(m_rec.CreateRecord()); }

	    public void Init()
	    {
		    // Indices run from 1 up to and including FieldCount, matching the 1-based indices of
		    // the field properties; with five fields, k takes the values 1, 2, 3, 4 and 5.
		    for ( int i = FieldCount, k = 1; k <= i; k++ )
		    {
			    // Every field gets an empty string whatever its declared type, through the plain
			    // SetI path and not the x-prefixed one.
			    this._SetI(k,"");
		    }
        }
    }
    }
