using saRecordLib;

namespace craftsMgt.Database;

/// <summary>
/// Long text head (Langtexte) over an engine record; field numbers follow the table's field order.
/// </summary>
public class CLangtexte : CRecordBase, ILangtexte
{
  public CLangtexte(IsaRecord rec) : base(rec)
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

}
