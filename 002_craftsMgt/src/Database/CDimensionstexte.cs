using saRecordLib;

namespace craftsMgt.Database;

/// <summary>
/// Dimension text line (Dimensionstexte) over an engine record; field numbers follow the table's field order.
/// </summary>
public class CDimensionstexte : CRecordBase, IDimensionstexte
{
  public CDimensionstexte(IsaRecord rec) : base(rec)
  {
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

  /* Felder */

  public string m_LKZ { get { return (string)_GetI(1); } set { _SetI(1, value); } }
  public object o_LKZ { set { _SetI(1, value); } }
  public string x_LKZ { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
  public string m_ARTNR { get { return (string)_GetI(2); } set { _SetI(2, value); } }
  public object o_ARTNR { set { _SetI(2, value); } }
  public string x_ARTNR { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }
  public string m_LFDNR { get { return (string)_GetI(3); } set { _SetI(3, value); } }
  public object o_LFDNR { set { _SetI(3, value); } }
  public string x_LFDNR { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
  public string m_KENNUNG { get { return (string)_GetI(4); } set { _SetI(4, value); } }
  public object o_KENNUNG { set { _SetI(4, value); } }
  public string x_KENNUNG { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }
  public string m_LKZTEXTNR { get { return (string)_GetI(5); } set { _SetI(5, value); } }
  public object o_LKZTEXTNR { set { _SetI(5, value); } }
  public string x_LKZTEXTNR { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }
  public string m_TEXTNR { get { return (string)_GetI(6); } set { _SetI(6, value); } }
  public object o_TEXTNR { set { _SetI(6, value); } }
  public string x_TEXTNR { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }
  public string m_TEXTZEILE { get { return (string)_GetI(7); } set { _SetI(7, value); } }
  public object o_TEXTZEILE { set { _SetI(7, value); } }
  public string x_TEXTZEILE { get { return (string)_xGetI(7); } set { _xSetI(7, value); } }
  public bool m_ABSCHLUSS { get { return (bool)_GetI(8); } set { _SetI(8, value); } }
  public object o_ABSCHLUSS { set { _SetI(8, value); } }
  public bool x_ABSCHLUSS { get { return (bool)_xGetI(8); } set { _xSetI(8, value); } }

  public IDimensionstexte CreateNewInstance()
  {
    return new CDimensionstexte(m_rec.CreateRecord());
  }

}
