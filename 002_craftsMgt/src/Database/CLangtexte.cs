/*
 * Gives typed access to fields 1 to 4 of a Langtexte record, all of them strings, through
 * CRecordBase. Each field has an m_ cast getter and setter, an o_ setter that takes any object,
 * and an x_ pair on xGetI and xSetI.
 */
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

  /* Felder */

  public string m_Art { get { return (string)GetI(1); } set { SetI(1, value); } }
  public object o_Art { set { SetI(1, value); } }
  public string x_Art { get { return (string)xGetI(1); } set { xSetI(1, value); } }
  public string m_Lkz { get { return (string)GetI(2); } set { SetI(2, value); } }
  public object o_Lkz { set { SetI(2, value); } }
  public string x_Lkz { get { return (string)xGetI(2); } set { xSetI(2, value); } }
  public string m_Nr { get { return (string)GetI(3); } set { SetI(3, value); } }
  public object o_Nr { set { SetI(3, value); } }
  public string x_Nr { get { return (string)xGetI(3); } set { xSetI(3, value); } }
  /// <summary>
  /// A null from GetI stays null, and any other non-string object throws InvalidCastException.
  /// </summary>
  public string m_Suchen { get { return (string)GetI(4); } set { SetI(4, value); } }
  public object o_Suchen { set { SetI(4, value); } }
  public string x_Suchen { get { return (string)xGetI(4); } set { xSetI(4, value); } }

  /// <summary>
  /// The new wrapper holds the record from m_rec.CreateRecord.
  /// </summary>
  public ILangtexte CreateNewInstance()
  {
    return new CLangtexte(m_rec.CreateRecord());
  }

}
