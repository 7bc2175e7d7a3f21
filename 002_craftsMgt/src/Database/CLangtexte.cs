using saRecordLib;

namespace craftsMgt.Database;

/// <summary>
/// Long text head (Langtexte) over an engine record; field numbers follow the table's field order.
/// </summary>
public class CLangtexte : ILangtexte, IsaRecord
{
  protected IsaRecord m_rec;

  public CLangtexte(IsaRecord rec)
  {
    m_rec = rec;
  }

  protected object _GetI(int nFieldIndex)
  {
    return m_rec.GetI(nFieldIndex);
  }

  protected object _xGetI(int nFieldIndex)
  {
    return m_rec.xGetI(nFieldIndex);
  }

  protected void _SetI(int nFieldIndex, object pValue)
  {
    m_rec.SetI(nFieldIndex, ref pValue);
  }

  protected void _xSetI(int nFieldIndex, object pValue)
  {
    m_rec.xSetI(nFieldIndex, ref pValue);
  }

  /* Eigenschaften */

  public int FieldCount { get { return m_rec.FieldCount; } }
  public int KeyCount { get { return m_rec.KeyCount; } }
  public int CurrentKey { get { return m_rec.CurrentKey; } set { m_rec.CurrentKey = value; } }
  public int Recno { get { return m_rec.Recno; } }  
  public int BufferAddr { get { return m_rec.BufferAddr; } }
  public int DbHandle { get { return m_rec.DbHandle; } }

  /* Methoden */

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
    object oValue = pValue;
    m_rec.Set(bsName, ref oValue);
  }

  public object xGet(string bsName)
  {
    return m_rec.xGet(bsName);
  }

  public void xSet(string bsName, ref object pValue)
  {
    object oValue = pValue;
    m_rec.xSet(bsName, ref oValue);
  }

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

  public string TableName { get { return m_rec.TableName; } set { } }

  public bool CopyBufferFrom(object pSourceRecord)
  {
    return m_rec.CopyBufferFrom(pSourceRecord);
  }

  public IsaRecord CreateRecord()
  {
    return CreateNewInstance();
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

  public IsaRecord innerRecord { get { return m_rec; } }

  public string GetKeyExpression(int nIndex)
  {
      return m_rec.GetKeyExpression(nIndex);
  }

  /* Felder */

  public string m_Art { get { return (string)_GetI(1); } set { _SetI(1, value); } }
  public object o_Art { set { _SetI(1, value); } }
  public string x_Art { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
  public string m_Lkz { get { return (string)_GetI(2); } set { _SetI(2, value); } }
  public object o_Lkz { set { _SetI(2, value); } }
  public string x_Lkz { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }
  public string m_Nr { get { return (string)_GetI(3); } set { _SetI(3, value); } }
  public object o_Nr { set { _SetI(3, value); } }
  public string x_Nr { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
  public string m_Suchen { get { return (string)_GetI(4); } set { _SetI(4, value); } }
  public object o_Suchen { set { _SetI(4, value); } }
  public string x_Suchen { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }

  public ILangtexte CreateNewInstance()
  {
    return new CLangtexte(m_rec.CreateRecord());
  }

  public void Init()
  {
    int lFieldCount = FieldCount;
    for (int nFieldIndex = 1; nFieldIndex <= lFieldCount; nFieldIndex++)
      _SetI(nFieldIndex, "");
  }
}
