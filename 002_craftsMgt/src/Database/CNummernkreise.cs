/*
 * Wraps one IsaRecord as both the record interface and typed access to the number-range fields Nr,
 * LetzteNr, Laenge, Numerisch, Eindeutig and Beschr. Record navigation, searching, updating and
 * CSV conversion forward unchanged to m_rec. The current row and buffer are therefore shared with
 * every other user of that record. Each typed property reads and writes a fixed field index from 1
 * to 6. The m_ and x_ forms call GetI/SetI or xGetI/xSetI respectively, and the write-only o_
 * forms accept an untyped object. CreateNewInstance yields a new wrapper around
 * m_rec.CreateRecord.
 */
using System.Data.Odbc;
using saRecordLib;

namespace craftsMgt.Database
{
  /// <summary>
  /// Verwaltung von Nummernkreisen
  /// </summary>
  public class CNummernkreise : INummernkreise, IsaRecord
  {
    /// <summary>
    /// The record all calls are delegated to; the wrapper adds no state of its own.
    /// </summary>
    protected IsaRecord m_rec;

    public CNummernkreise(IsaRecord rec)
    {
      m_rec = rec;
    }

    #region IRecord-Implementierung

    protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
    protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }

    /// <summary>
    /// pValue is a by-value copy, so the ref passed on cannot alter the caller's variable.
    /// </summary>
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
    /// Set and xSet copy into a local first, while SetI and xSetI forward the caller's ref, so only
    /// the latter two can change the caller's value.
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

    public string TableName
    {
      get { return m_rec.TableName; }
      // The setter does nothing; TableName is always read from m_rec.
      set { }
    }
    public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
    /// <summary>
    /// Returns a new typed wrapper, so code using only IsaRecord still receives a CNummernkreise.
    /// </summary>
    public IsaRecord CreateRecord() { return CreateNewInstance(); }
    // Konvertierung in/von CSV
    public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
    public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
    {
      return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    public IsaRecord innerRecord { get { return m_rec; } }

    public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

    #endregion

    /// <summary>
    /// Field 1, the range number; the getter unboxes to int and throws if the stored object is null
    /// or of another type.
    /// </summary>
    public int m_Nr
    {
      get { return (int)_GetI(1); }
      set { _SetI(1, value); }
    }

    public object o_Nr
    {
      set { _SetI(1, value); }
    }

    public int x_Nr
    {
      get { return (int)_xGetI(1); }
      set { _xSetI(1, value); }
    }

    /// <summary>
    /// Field 2; the cast to string gives null for a stored null and throws for a non-string object.
    /// </summary>
    public string m_LetzteNr
    {
      get { return (string)_GetI(2); }
      set { _SetI(2, value); }
    }

    public object o_LetzteNr
    {
      set { _SetI(2, value); }
    }

    public string x_LetzteNr
    {
      get { return (string)_xGetI(2); }
      set { _xSetI(2, value); }
    }

    /// <summary>
    /// Field 3; same int unboxing rule as m_Nr.
    /// </summary>
    public int m_Laenge
    {
      get { return (int)_GetI(3); }
      set { _SetI(3, value); }
    }

    public object o_Laenge
    {
      set { _SetI(3, value); }
    }

    public int x_Laenge
    {
      get { return (int)_xGetI(3); }
      set { _xSetI(3, value); }
    }

    /// <summary>
    /// Field 4; the getter unboxes to bool, so a stored string or number throws.
    /// </summary>
    public bool m_Numerisch
    {
      get { return (bool)_GetI(4); }
      set { _SetI(4, value); }
    }

    public object o_Numerisch
    {
      set { _SetI(4, value); }
    }

    public bool x_Numerisch
    {
      get { return (bool)_xGetI(4); }
      set { _xSetI(4, value); }
    }

    /// <summary>
    /// Field 5; same bool unboxing rule as m_Numerisch.
    /// </summary>
    public bool m_Eindeutig
    {
      get { return (bool)_GetI(5); }
      set { _SetI(5, value); }
    }

    public object o_Eindeutig
    {
      set { _SetI(5, value); }
    }

    public bool x_Eindeutig
    {
      get { return (bool)_xGetI(5); }
      set { _xSetI(5, value); }
    }

    /// <summary>
    /// Field 6, the last typed field; FieldCount may be larger, and Init also clears any further
    /// fields.
    /// </summary>
    public string m_Beschr
    {
      get { return (string)_GetI(6); }
      set { _SetI(6, value); }
    }

    public object o_Beschr
    {
      set { _SetI(6, value); }
    }

    public string x_Beschr
    {
      get { return (string)_xGetI(6); }
      set { _xSetI(6, value); }
    }

    /// <summary>
    /// Asks m_rec for a new record and wraps it, giving a wrapper independent of this one.
    /// </summary>
    public INummernkreise CreateNewInstance() { return new CNummernkreise(m_rec.CreateRecord()); }

    public void Init()
    {
      // Goes from 1 to FieldCount inclusive and stores an empty string in each field, the bool and
      // int fields included; with FieldCount 0 the loop body never runs.
      for (int i = 1, n = FieldCount; i <= n; i++)
      {
        _SetI(i, "");
      }

    }

  }
}
