/*
 * Wraps one saRecordLib record as both the generic record interface and typed access to the
 * quantity fields NRHW, LfdNr, POSNRHW and MENGE. Navigation, search, update and CSV calls pass
 * straight through to m_rec. The wrapper and every other holder of that record therefore see the
 * same current row and buffer. The typed properties use fixed indexes 1 to 4. The m_ and x_
 * variants differ only in calling GetI/SetI or xGetI/xSetI on the inner record. New instances come
 * from m_rec.CreateRecord wrapped in a fresh CBestellAbrufMengen.
 */
using System.Data.Odbc;

namespace craftsMgt.Database
{
  /// <summary>
  /// Die Mengenangaben zum zugeordneten Abruf
  /// </summary>
  /// <remarks>
  /// Eltern-Tabelle:
  /// Dem IBestellAbruf/CBestellAbruf-Satz anhand NRHW,LfdNr
  /// </remarks>
  public class CBestellAbrufMengen : IBestellAbrufMengen, saRecordLib.IsaRecord
  {
    /// <summary>
    /// The single backing record; all state, including the current row, is held there and not in
    /// this wrapper.
    /// </summary>
    protected saRecordLib.IsaRecord m_rec;

    public CBestellAbrufMengen(saRecordLib.IsaRecord rec)
    {
      m_rec = rec;
    }

    #region IRecord-Implementierung

    protected object _GetI(int nFieldIndex) { return m_rec.GetI(nFieldIndex); }
    protected object _xGetI(int nFieldIndex) { return m_rec.xGetI(nFieldIndex); }

    /// <summary>
    /// Because pValue is a by-value parameter, the ref passed to the inner record refers only to
    /// this local copy.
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
    /// The local v shields the caller's variable: whatever the inner Set writes back lands in v,
    /// while SetI below passes the caller's ref through directly.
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
      // Empty setter: the table name cannot be changed through this wrapper and always reflects
      // m_rec.
      set { }
    }
    public bool CopyBufferFrom(object pSourceRecord) { return m_rec.CopyBufferFrom(pSourceRecord); }
    /// <summary>
    /// Delegates to CreateNewInstance, so the result is a typed wrapper around a new inner record,
    /// not m_rec itself.
    /// </summary>
    public saRecordLib.IsaRecord CreateRecord() { return CreateNewInstance(); }
    // Konvertierung in/von CSV
    public string GenExportHeader(int lTrenner) { return m_rec.GenExportHeader(lTrenner); }
    public string GenExportLine(int lTrenner, bool bHochkomma) { return m_rec.GenExportLine(lTrenner, bHochkomma); }
    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
    {
      return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    public saRecordLib.IsaRecord innerRecord { get { return m_rec; } }

    public string GetKeyExpression(int nIndex) { return m_rec.GetKeyExpression(nIndex); }

    #endregion

    public string m_NRHW
    {
      get { return (string)_GetI(1); }
      set { _SetI(1, value); }
    }

    public object o_NRHW
    {
      set { _SetI(1, value); }
    }

    public string x_NRHW
    {
      get { return (string)_xGetI(1); }
      set { _xSetI(1, value); }
    }

    /// <summary>
    /// Field 2 holds the number that, together with NRHW in field 1, links the row to its parent;
    /// the getter unboxes to int and throws on null or another boxed type.
    /// </summary>
    public int m_LfdNr
    {
      get { return (int)_GetI(2); }
      set { _SetI(2, value); }
    }

    public object o_LfdNr
    {
      set { _SetI(2, value); }
    }

    public int x_LfdNr
    {
      get { return (int)_xGetI(2); }
      set { _xSetI(2, value); }
    }

    public string m_POSNRHW
    {
      get { return (string)_GetI(3); }
      set { _SetI(3, value); }
    }

    public object o_POSNRHW
    {
      set { _SetI(3, value); }
    }

    public string x_POSNRHW
    {
      get { return (string)_xGetI(3); }
      set { _xSetI(3, value); }
    }

    /// <summary>
    /// Field 4; the getter unboxes to double, so a stored int or decimal throws rather than
    /// converting.
    /// </summary>
    public double m_MENGE
    {
      get { return (double)_GetI(4); }
      set { _SetI(4, value); }
    }

    /// <summary>
    /// Write-only; takes any object so the caller decides the boxed type the inner record receives.
    /// </summary>
    public object o_MENGE
    {
      set { _SetI(4, value); }
    }

    public double x_MENGE
    {
      get { return (double)_xGetI(4); }
      set { _xSetI(4, value); }
    }

    /// <summary>
    /// Each call asks the inner record for a new record and wraps it, so two calls give two
    /// independent wrappers.
    /// </summary>
    public IBestellAbrufMengen CreateNewInstance() { return new CBestellAbrufMengen(m_rec.CreateRecord()); }

    public void Init()
    {
      // Walks indexes 1 through FieldCount inclusive and hands each field an empty string,
      // including the int and double fields; FieldCount is read once before the loop.
      for (int i = 1, n = FieldCount; i <= n; i++)
      {
        _SetI(i, "");
      }
    }

  }
}
