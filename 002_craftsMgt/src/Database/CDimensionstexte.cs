/*
 * Gives typed access to fields 1 to 8 of a Dimensionstexte record through CRecordBase's GetI and
 * SetI. Each field has an m_ property that casts to a fixed type, an o_ setter that takes any
 * object, and an x_ pair that uses xGetI and xSetI with the same index. A getter throws when the
 * engine returns an object of another type.
 */
using saRecordLib;

namespace craftsMgt.Database;

/// <summary>
/// Dimension text line (Dimensionstexte) over an engine record; field numbers follow the table's field order.
/// </summary>
public class CDimensionstexte : CRecordBase, IDimensionstexte
{
  /// <summary>
  /// The record is passed to the base class, and all reads and writes go through it.
  /// </summary>
  public CDimensionstexte(IsaRecord rec) : base(rec)
  {
  }

  /* Felder */

  public string m_LKZ { get { return (string)GetI(1); } set { SetI(1, value); } }
  /// <summary>
  /// The o_ setters have no getter and pass the object on without checking it in this class.
  /// </summary>
  public object o_LKZ { set { SetI(1, value); } }
  public string x_LKZ { get { return (string)xGetI(1); } set { xSetI(1, value); } }
  public string m_ARTNR { get { return (string)GetI(2); } set { SetI(2, value); } }
  public object o_ARTNR { set { SetI(2, value); } }
  public string x_ARTNR { get { return (string)xGetI(2); } set { xSetI(2, value); } }
  public string m_LFDNR { get { return (string)GetI(3); } set { SetI(3, value); } }
  public object o_LFDNR { set { SetI(3, value); } }
  public string x_LFDNR { get { return (string)xGetI(3); } set { xSetI(3, value); } }
  public string m_KENNUNG { get { return (string)GetI(4); } set { SetI(4, value); } }
  public object o_KENNUNG { set { SetI(4, value); } }
  public string x_KENNUNG { get { return (string)xGetI(4); } set { xSetI(4, value); } }
  public string m_LKZTEXTNR { get { return (string)GetI(5); } set { SetI(5, value); } }
  public object o_LKZTEXTNR { set { SetI(5, value); } }
  public string x_LKZTEXTNR { get { return (string)xGetI(5); } set { xSetI(5, value); } }
  public string m_TEXTNR { get { return (string)GetI(6); } set { SetI(6, value); } }
  public object o_TEXTNR { set { SetI(6, value); } }
  public string x_TEXTNR { get { return (string)xGetI(6); } set { xSetI(6, value); } }
  /// <summary>
  /// The string casts turn a null into null, and any other non-string object throws
  /// InvalidCastException.
  /// </summary>
  public string m_TEXTZEILE { get { return (string)GetI(7); } set { SetI(7, value); } }
  public object o_TEXTZEILE { set { SetI(7, value); } }
  public string x_TEXTZEILE { get { return (string)xGetI(7); } set { xSetI(7, value); } }
  /// <summary>
  /// Unboxing to bool throws NullReferenceException on null and InvalidCastException on anything
  /// other than a boxed bool.
  /// </summary>
  public bool m_ABSCHLUSS { get { return (bool)GetI(8); } set { SetI(8, value); } }
  public object o_ABSCHLUSS { set { SetI(8, value); } }
  public bool x_ABSCHLUSS { get { return (bool)xGetI(8); } set { xSetI(8, value); } }

  /// <summary>
  /// Wraps the record that m_rec.CreateRecord returns, not m_rec itself.
  /// </summary>
  public IDimensionstexte CreateNewInstance()
  {
    return new CDimensionstexte(m_rec.CreateRecord());
  }

}
