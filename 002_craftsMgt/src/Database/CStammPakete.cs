/*
 * Wraps an IsaRecord so that a record with these package fields can be used both as a plain
 * IsaRecord and through named, typed properties. Every IsaRecord member is forwarded to the record
 * held in m_rec, so cursor movement, searching, insert, update and delete all act on that record's
 * current row. The typed accessors address fields 1 to 16 by fixed index and come in three forms:
 * m_ through GetI and SetI, x_ through xGetI and xSetI, and write-only o_ setters that take an
 * untyped object. Most members dereference m_rec, so a wrapper built around null throws
 * NullReferenceException on those calls.
 */
using saRecordLib;

namespace craftsMgt.Database
{
  // ==================================================================
  public class CStammPakete : IStammPakete, IsaRecord
  {
    /// <summary>
    /// The wrapper's only state. It is assigned only in the constructor and is protected, so a
    /// subclass works on the same record.
    /// </summary>
    protected IsaRecord m_rec = null;

    // ------------------------------------------------------------------
    public CStammPakete(IsaRecord rec)
    {
      m_rec = rec;
    }

    #region sa-Accesser

    /// <summary>
    /// These helpers take the value by value and pass a reference to their own parameter. Any
    /// write-back by the record's SetI or xSetI therefore stops there and never reaches the caller.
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
    public int FieldIndex(string bsName)
    {
      return m_rec.FieldIndex(bsName);
    }
    public string FieldName(int nIndex)
    {
      return m_rec.FieldName(nIndex);
    }
    public int FieldType(int nIndex)
    {
      return m_rec.FieldType(nIndex);
    }
    public int FieldLen(int nIndex)
    {
      return m_rec.FieldLen(nIndex);
    }
    public int FieldDec(int nIndex)
    {
      return m_rec.FieldDec(nIndex);
    }
    public object Get(string bsName)
    {
      return m_rec.Get(bsName);
    }
    public void Set(string bsName, ref object pValue)
    {
      // pValue is copied into a local first, so anything the record assigns to its ref argument
      // lands in the local and the caller's variable keeps its value. SetI and xSetI below pass
      // pValue straight through, so there a write-back does reach the caller.
      object value = pValue;
      m_rec.Set(bsName, ref value);
    }
    public object xGet(string bsName)
    {
      return m_rec.xGet(bsName);
    }
    public void xSet(string bsName, ref object pValue)
    {
      object value = pValue;
      m_rec.xSet(bsName, ref value);
    }

    // ------- DB Datasource handling ---------
    public void GoTop()
    {
      m_rec.GoTop();
    }
    public void GoBottom()
    {
      m_rec.GoBottom();
    }
    public void GoNext()
    {
      m_rec.GoNext();
    }
    public void GoPrev()
    {
      m_rec.GoPrev();
    }
    public void Refresh()
    {
      m_rec.Refresh();
    }
    public void Update()
    {
      m_rec.Update();
    }
    public void Insert()
    {
      m_rec.Insert();
    }
    public void Delete()
    {
      m_rec.Delete();
    }
    public bool FindFirst(string bsSearch, int nLen)
    {
      return m_rec.FindFirst(bsSearch, nLen);
    }
    public bool FindLast(string bsSearch, int nLen)
    {
      return m_rec.FindLast(bsSearch, nLen);
    }
    public bool SeekTo(int lRecno)
    {
      return m_rec.SeekTo(lRecno);
    }
    public bool FindAndSave(string bsSearch, int nLen)
    {
      return m_rec.FindAndSave(bsSearch, nLen);
    }
    public object GetI(int nFieldIndex)
    {
      return m_rec.GetI(nFieldIndex);
    }
    public void SetI(int nFieldIndex, ref object pValue)
    {
      m_rec.SetI(nFieldIndex, ref pValue);
    }
    public object xGetI(int nFieldIndex)
    {
      return m_rec.xGetI(nFieldIndex);
    }
    public void xSetI(int nFieldIndex, ref object pValue)
    {
      m_rec.xSetI(nFieldIndex, ref pValue);
    }

    public string TableName
    {
      get { return m_rec.TableName; }
      // Assigning a table name has no effect; the getter always reports the wrapped record's name.
      set {  }
    }

    public bool CopyBufferFrom(object pSourceRecord)
    {
      return m_rec.CopyBufferFrom(pSourceRecord);
    }

    public IsaRecord CreateRecord()
    {
      // Returns a new CStammPakete around whatever m_rec.CreateRecord produces, so callers get the
      // typed wrapper rather than the bare record.
      return this.CreateNewInstance();
    }

    public string GenExportHeader(int lTrenner)
    {
      return m_rec.GenExportHeader(lTrenner);
    }
    public string GenExportLine(int lTrenner, bool bHochkomma)
    {
      return m_rec.GenExportLine(lTrenner, bHochkomma);
    }
    public bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma)
    {
      return m_rec.ScanImportLine(bsLine, bsFields, lTrenner, bHochkomma);
    }

    public IsaRecord innerRecord
    {
      // Returns the same object held in m_rec, not a copy, so changes made through it are seen by
      // this wrapper.
      get { return m_rec; }
    }

    public string GetKeyExpression(int nIndex)
    {
      return m_rec.GetKeyExpression(nIndex);
    }

    #endregion sa-Accesser

    #region public attribute accessors

    /// <summary>
    /// m_ and x_ getters unbox the stored object with a direct cast. A value of another type throws
    /// InvalidCastException, and a null value throws NullReferenceException for the bool, double
    /// and int fields, while a null string field comes back as null.
    /// </summary>
    public string m_Gruppe { get { return (string)_GetI(1); } set { _SetI(1, value); } }
    /// <summary>
    /// o_ setters accept any object and hand it to SetI unchanged, so a caller can store a value
    /// whose type differs from the property's.
    /// </summary>
    public object o_Gruppe { set { _SetI(1, value); } }
    /// <summary>
    /// x_ accessors use the same index as the m_ pair but go through xGetI and xSetI instead of
    /// GetI and SetI.
    /// </summary>
    public string x_Gruppe { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
    public string m_PktNr { get { return (string)_GetI(2); } set { _SetI(2, value); } }
    public object o_PktNr { set { _SetI(2, value); } }
    public string x_PktNr { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }
    public string m_LfdNr { get { return (string)_GetI(3); } set { _SetI(3, value); } }
    public object o_LfdNr { set { _SetI(3, value); } }
    public string x_LfdNr { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
    public string m_Suchen { get { return (string)_GetI(4); } set { _SetI(4, value); } }
    public object o_Suchen { set { _SetI(4, value); } }
    public string x_Suchen { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }
    public string m_Txt1 { get { return (string)_GetI(5); } set { _SetI(5, value); } }
    public object o_Txt1 { set { _SetI(5, value); } }
    public string x_Txt1 { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }
    public string m_Txt2 { get { return (string)_GetI(6); } set { _SetI(6, value); } }
    public object o_Txt2 { set { _SetI(6, value); } }
    public string x_Txt2 { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }
    public string m_Txt3 { get { return (string)_GetI(7); } set { _SetI(7, value); } }
    public object o_Txt3 { set { _SetI(7, value); } }
    public string x_Txt3 { get { return (string)_xGetI(7); } set { _xSetI(7, value); } }
    public string m_ArtLkz { get { return (string)_GetI(8); } set { _SetI(8, value); } }
    public object o_ArtLkz { set { _SetI(8, value); } }
    public string x_ArtLkz { get { return (string)_xGetI(8); } set { _xSetI(8, value); } }
    public string m_ArtNr { get { return (string)_GetI(9); } set { _SetI(9, value); } }
    public object o_ArtNr { set { _SetI(9, value); } }
    public string x_ArtNr { get { return (string)_xGetI(9); } set { _xSetI(9, value); } }
    public string m_TxtLkz { get { return (string)_GetI(10); } set { _SetI(10, value); } }
    public object o_TxtLkz { set { _SetI(10, value); } }
    public string x_TxtLkz { get { return (string)_xGetI(10); } set { _xSetI(10, value); } }
    public string m_TxtNr { get { return (string)_GetI(11); } set { _SetI(11, value); } }
    public object o_TxtNr { set { _SetI(11, value); } }
    public string x_TxtNr { get { return (string)_xGetI(11); } set { _xSetI(11, value); } }
    /// <summary>
    /// Fields 12 to 16 are the non-string ones: KzJumbo and KzAktiv are bool, Aufwand is double,
    /// and KzDrk1 and Einheit are int.
    /// </summary>
    public bool m_KzJumbo { get { return (bool)_GetI(12); } set { _SetI(12, value); } }
    public object o_KzJumbo { set { _SetI(12, value); } }
    public bool x_KzJumbo { get { return (bool)_xGetI(12); } set { _xSetI(12, value); } }
    public double m_Aufwand { get { return (double)_GetI(13); } set { _SetI(13, value); } }
    public object o_Aufwand { set { _SetI(13, value); } }
    public double x_Aufwand { get { return (double)_xGetI(13); } set { _xSetI(13, value); } }
    public int m_KzDrk1 { get { return (int)_GetI(14); } set { _SetI(14, value); } }
    public object o_KzDrk1 { set { _SetI(14, value); } }
    public int x_KzDrk1 { get { return (int)_xGetI(14); } set { _xSetI(14, value); } }
    public bool m_KzAktiv { get { return (bool)_GetI(15); } set { _SetI(15, value); } }
    public object o_KzAktiv { set { _SetI(15, value); } }
    public bool x_KzAktiv { get { return (bool)_xGetI(15); } set { _xSetI(15, value); } }
    public int m_Einheit { get { return (int)_GetI(16); } set { _SetI(16, value); } }
    public object o_Einheit { set { _SetI(16, value); } }
    public int x_Einheit { get { return (int)_xGetI(16); } set { _xSetI(16, value); } }

    #endregion

    public IStammPakete CreateNewInstance()
    {
      // The new wrapper holds a separate record obtained from m_rec.CreateRecord; this wrapper
      // keeps its own m_rec.
      return new CStammPakete(m_rec.CreateRecord());
    }

    public void Init()
    {
      // FieldCount is read once, before the loop. Positions 1 through FieldCount receive an empty
      // string and position 0 is never touched. With a FieldCount of 16 that covers exactly the
      // indexes used above, and the bool, double and int fields also receive "" rather than a
      // typed value.
      for (int i = FieldCount, pos = 1; pos <= i; ++pos)
      {
        _SetI(pos, "");
      }
    }
  }
}
