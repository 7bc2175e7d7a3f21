/*
 * Gives typed access to fields 1 to 62 of a Stammpositionen record through CRecordBase's GetI and
 * SetI, with no gap in the indices. Each index has three properties: an m_ getter and setter that
 * cast to a fixed string, int, double or bool, an o_ setter that takes any object, and an x_ pair
 * on xGetI and xSetI. Each getter only casts the object the engine returns, so a value of another
 * type throws. Changing a property's type or index here changes which engine field it reads and
 * how it is cast.
 */
using saRecordLib;

namespace craftsMgt.Database;

/// <summary>
/// Article master record (Stammpositionen) over an engine record; field numbers follow the table's field order.
/// </summary>
public class CStammpositionen : CRecordBase, IStammpositionen
{
  /// <summary>
  /// The record is passed to the base class, and all field access goes through it.
  /// </summary>
  public CStammpositionen(IsaRecord rec) : base(rec)
  {
  }

  /* Felder */

  public string m_Lkz { get { return (string)GetI(1); } set { SetI(1, value); } }
  /// <summary>
  /// The o_ setters have no getter and pass any object on unchanged, so this class does not check
  /// it against the type of the m_ property.
  /// </summary>
  public object o_Lkz { set { SetI(1, value); } }
  /// <summary>
  /// The x_ properties use the same index as m_ and cast the same way, but go through xGetI and
  /// xSetI.
  /// </summary>
  public string x_Lkz { get { return (string)xGetI(1); } set { xSetI(1, value); } }
  public string m_Artnr { get { return (string)GetI(2); } set { SetI(2, value); } }
  public object o_Artnr { set { SetI(2, value); } }
  public string x_Artnr { get { return (string)xGetI(2); } set { xSetI(2, value); } }
  public string m_Suchen { get { return (string)GetI(3); } set { SetI(3, value); } }
  public object o_Suchen { set { SetI(3, value); } }
  public string x_Suchen { get { return (string)xGetI(3); } set { xSetI(3, value); } }
  public string m_Bez1 { get { return (string)GetI(4); } set { SetI(4, value); } }
  public object o_Bez1 { set { SetI(4, value); } }
  public string x_Bez1 { get { return (string)xGetI(4); } set { xSetI(4, value); } }
  public string m_Bez2 { get { return (string)GetI(5); } set { SetI(5, value); } }
  public object o_Bez2 { set { SetI(5, value); } }
  public string x_Bez2 { get { return (string)xGetI(5); } set { xSetI(5, value); } }
  public string m_Merkmal { get { return (string)GetI(6); } set { SetI(6, value); } }
  public object o_Merkmal { set { SetI(6, value); } }
  public string x_Merkmal { get { return (string)xGetI(6); } set { xSetI(6, value); } }
  /// <summary>
  /// A string getter turns a null into null, and any other non-string object throws
  /// InvalidCastException.
  /// </summary>
  public string m_Textnr { get { return (string)GetI(7); } set { SetI(7, value); } }
  public object o_Textnr { set { SetI(7, value); } }
  public string x_Textnr { get { return (string)xGetI(7); } set { xSetI(7, value); } }
  public string m_Kzpos { get { return (string)GetI(8); } set { SetI(8, value); } }
  public object o_Kzpos { set { SetI(8, value); } }
  public string x_Kzpos { get { return (string)xGetI(8); } set { xSetI(8, value); } }
  public string m_Kzlager { get { return (string)GetI(9); } set { SetI(9, value); } }
  public object o_Kzlager { set { SetI(9, value); } }
  public string x_Kzlager { get { return (string)xGetI(9); } set { xSetI(9, value); } }
  /// <summary>
  /// Indices 10 to 12 are int. Unboxing needs a boxed int exactly: a boxed 3 gives 3, while a boxed
  /// 3.0, a long or a short throws InvalidCastException, and null throws NullReferenceException.
  /// </summary>
  public int m_Einheit { get { return (int)GetI(10); } set { SetI(10, value); } }
  public object o_Einheit { set { SetI(10, value); } }
  public int x_Einheit { get { return (int)xGetI(10); } set { xSetI(10, value); } }
  public int m_Kglohn { get { return (int)GetI(11); } set { SetI(11, value); } }
  public object o_Kglohn { set { SetI(11, value); } }
  public int x_Kglohn { get { return (int)xGetI(11); } set { xSetI(11, value); } }
  public int m_Kgmat { get { return (int)GetI(12); } set { SetI(12, value); } }
  public object o_Kgmat { set { SetI(12, value); } }
  public int x_Kgmat { get { return (int)xGetI(12); } set { xSetI(12, value); } }
  /// <summary>
  /// Indices 13 to 16 are double. A boxed int 2 throws InvalidCastException instead of giving 2.0,
  /// because unboxing does not convert.
  /// </summary>
  public double m_Zeit { get { return (double)GetI(13); } set { SetI(13, value); } }
  public object o_Zeit { set { SetI(13, value); } }
  public double x_Zeit { get { return (double)xGetI(13); } set { xSetI(13, value); } }
  public double m_Zubehoerdm { get { return (double)GetI(14); } set { SetI(14, value); } }
  public object o_Zubehoerdm { set { SetI(14, value); } }
  public double x_Zubehoerdm { get { return (double)xGetI(14); } set { xSetI(14, value); } }
  public double m_Vkl2 { get { return (double)GetI(15); } set { SetI(15, value); } }
  public object o_Vkl2 { set { SetI(15, value); } }
  public double x_Vkl2 { get { return (double)xGetI(15); } set { xSetI(15, value); } }
  public double m_Vkm2 { get { return (double)GetI(16); } set { SetI(16, value); } }
  public object o_Vkm2 { set { SetI(16, value); } }
  public double x_Vkm2 { get { return (double)xGetI(16); } set { xSetI(16, value); } }
  /// <summary>
  /// Indices 17 to 19 are strings again, between the double block and the int at index 20.
  /// </summary>
  public string m_Kzzubehoer { get { return (string)GetI(17); } set { SetI(17, value); } }
  public object o_Kzzubehoer { set { SetI(17, value); } }
  public string x_Kzzubehoer { get { return (string)xGetI(17); } set { xSetI(17, value); } }
  public string m_Bstnr { get { return (string)GetI(18); } set { SetI(18, value); } }
  public object o_Bstnr { set { SetI(18, value); } }
  public string x_Bstnr { get { return (string)xGetI(18); } set { xSetI(18, value); } }
  public string m_Katalogseite { get { return (string)GetI(19); } set { SetI(19, value); } }
  public object o_Katalogseite { set { SetI(19, value); } }
  public string x_Katalogseite { get { return (string)xGetI(19); } set { xSetI(19, value); } }
  /// <summary>
  /// Index 20 is int and has the same unboxing rules as indices 10 to 12.
  /// </summary>
  public int m_Kzmwst { get { return (int)GetI(20); } set { SetI(20, value); } }
  public object o_Kzmwst { set { SetI(20, value); } }
  public int x_Kzmwst { get { return (int)xGetI(20); } set { xSetI(20, value); } }
  public string m_Wargru { get { return (string)GetI(21); } set { SetI(21, value); } }
  public object o_Wargru { set { SetI(21, value); } }
  public string x_Wargru { get { return (string)xGetI(21); } set { xSetI(21, value); } }
  public string m_Rabgru { get { return (string)GetI(22); } set { SetI(22, value); } }
  public object o_Rabgru { set { SetI(22, value); } }
  public string x_Rabgru { get { return (string)xGetI(22); } set { xSetI(22, value); } }
  /// <summary>
  /// Index 23 is bool. Reading it throws NullReferenceException on null and InvalidCastException on
  /// anything other than a boxed bool.
  /// </summary>
  public bool m_NeAnteil { get { return (bool)GetI(23); } set { SetI(23, value); } }
  public object o_NeAnteil { set { SetI(23, value); } }
  public bool x_NeAnteil { get { return (bool)xGetI(23); } set { xSetI(23, value); } }
  public int m_Pe { get { return (int)GetI(24); } set { SetI(24, value); } }
  public object o_Pe { set { SetI(24, value); } }
  public int x_Pe { get { return (int)xGetI(24); } set { xSetI(24, value); } }
  /// <summary>
  /// Indices 25 to 28 are double, so each needs a boxed double when read.
  /// </summary>
  public double m_Bruttoek { get { return (double)GetI(25); } set { SetI(25, value); } }
  public object o_Bruttoek { set { SetI(25, value); } }
  public double x_Bruttoek { get { return (double)xGetI(25); } set { xSetI(25, value); } }
  public double m_Rabatt1 { get { return (double)GetI(26); } set { SetI(26, value); } }
  public object o_Rabatt1 { set { SetI(26, value); } }
  public double x_Rabatt1 { get { return (double)xGetI(26); } set { xSetI(26, value); } }
  public double m_Rabatt2 { get { return (double)GetI(27); } set { SetI(27, value); } }
  public object o_Rabatt2 { set { SetI(27, value); } }
  public double x_Rabatt2 { get { return (double)xGetI(27); } set { xSetI(27, value); } }
  public double m_Ekmat { get { return (double)GetI(28); } set { SetI(28, value); } }
  public object o_Ekmat { set { SetI(28, value); } }
  public double x_Ekmat { get { return (double)xGetI(28); } set { xSetI(28, value); } }
  /// <summary>
  /// Index 29 is typed string here, so the getter only casts. Reading it as a date is up to the
  /// caller.
  /// </summary>
  public string m_Datumpreis { get { return (string)GetI(29); } set { SetI(29, value); } }
  public object o_Datumpreis { set { SetI(29, value); } }
  public string x_Datumpreis { get { return (string)xGetI(29); } set { xSetI(29, value); } }
  public string m_Lkzlager { get { return (string)GetI(30); } set { SetI(30, value); } }
  public object o_Lkzlager { set { SetI(30, value); } }
  public string x_Lkzlager { get { return (string)xGetI(30); } set { xSetI(30, value); } }
  public string m_Artnrlager { get { return (string)GetI(31); } set { SetI(31, value); } }
  public object o_Artnrlager { set { SetI(31, value); } }
  public string x_Artnrlager { get { return (string)xGetI(31); } set { xSetI(31, value); } }
  public string m_Lagerort { get { return (string)GetI(32); } set { SetI(32, value); } }
  public object o_Lagerort { set { SetI(32, value); } }
  public string x_Lagerort { get { return (string)xGetI(32); } set { xSetI(32, value); } }
  /// <summary>
  /// Indices 33 to 38 form one double block, and each needs a boxed double when read.
  /// </summary>
  public double m_Minbest { get { return (double)GetI(33); } set { SetI(33, value); } }
  public object o_Minbest { set { SetI(33, value); } }
  public double x_Minbest { get { return (double)xGetI(33); } set { xSetI(33, value); } }
  public double m_Bstbest { get { return (double)GetI(34); } set { SetI(34, value); } }
  public object o_Bstbest { set { SetI(34, value); } }
  public double x_Bstbest { get { return (double)xGetI(34); } set { xSetI(34, value); } }
  public double m_Lagbest { get { return (double)GetI(35); } set { SetI(35, value); } }
  public object o_Lagbest { set { SetI(35, value); } }
  public double x_Lagbest { get { return (double)xGetI(35); } set { xSetI(35, value); } }
  public double m_Invbest { get { return (double)GetI(36); } set { SetI(36, value); } }
  public object o_Invbest { set { SetI(36, value); } }
  public double x_Invbest { get { return (double)xGetI(36); } set { xSetI(36, value); } }
  public double m_Wekum { get { return (double)GetI(37); } set { SetI(37, value); } }
  public object o_Wekum { set { SetI(37, value); } }
  public double x_Wekum { get { return (double)xGetI(37); } set { xSetI(37, value); } }
  public double m_Wakum { get { return (double)GetI(38); } set { SetI(38, value); } }
  public object o_Wakum { set { SetI(38, value); } }
  public double x_Wakum { get { return (double)xGetI(38); } set { xSetI(38, value); } }
  /// <summary>
  /// Index 39 is a string, like index 29, and is returned without parsing.
  /// </summary>
  public string m_Datumlager { get { return (string)GetI(39); } set { SetI(39, value); } }
  public object o_Datumlager { set { SetI(39, value); } }
  public string x_Datumlager { get { return (string)xGetI(39); } set { xSetI(39, value); } }
  /// <summary>
  /// Indices 40 and 41 are double.
  /// </summary>
  public double m_Durchek { get { return (double)GetI(40); } set { SetI(40, value); } }
  public object o_Durchek { set { SetI(40, value); } }
  public double x_Durchek { get { return (double)xGetI(40); } set { xSetI(40, value); } }
  public double m_Lagerwert { get { return (double)GetI(41); } set { SetI(41, value); } }
  public object o_Lagerwert { set { SetI(41, value); } }
  public double x_Lagerwert { get { return (double)xGetI(41); } set { xSetI(41, value); } }
  /// <summary>
  /// Indices 42 and 43 are int and throw on any boxed type other than int.
  /// </summary>
  public int m_Kzdrk1 { get { return (int)GetI(42); } set { SetI(42, value); } }
  public object o_Kzdrk1 { set { SetI(42, value); } }
  public int x_Kzdrk1 { get { return (int)xGetI(42); } set { xSetI(42, value); } }
  public int m_Kzdrk2 { get { return (int)GetI(43); } set { SetI(43, value); } }
  public object o_Kzdrk2 { set { SetI(43, value); } }
  public int x_Kzdrk2 { get { return (int)xGetI(43); } set { xSetI(43, value); } }
  /// <summary>
  /// Index 44 is double, and index 45 after it is int.
  /// </summary>
  public double m_Eklohnh { get { return (double)GetI(44); } set { SetI(44, value); } }
  public object o_Eklohnh { set { SetI(44, value); } }
  public double x_Eklohnh { get { return (double)xGetI(44); } set { xSetI(44, value); } }
  public int m_Kzinventur { get { return (int)GetI(45); } set { SetI(45, value); } }
  public object o_Kzinventur { set { SetI(45, value); } }
  public int x_Kzinventur { get { return (int)xGetI(45); } set { xSetI(45, value); } }
  /// <summary>
  /// Index 46 is double, followed by the string fields 47 to 50.
  /// </summary>
  public double m_Gebinde { get { return (double)GetI(46); } set { SetI(46, value); } }
  public object o_Gebinde { set { SetI(46, value); } }
  public double x_Gebinde { get { return (double)xGetI(46); } set { xSetI(46, value); } }
  public string m_Lkztextnr { get { return (string)GetI(47); } set { SetI(47, value); } }
  public object o_Lkztextnr { set { SetI(47, value); } }
  public string x_Lkztextnr { get { return (string)xGetI(47); } set { xSetI(47, value); } }
  public string m_D6 { get { return (string)GetI(48); } set { SetI(48, value); } }
  public object o_D6 { set { SetI(48, value); } }
  public string x_D6 { get { return (string)xGetI(48); } set { xSetI(48, value); } }
  public string m_Invdatum { get { return (string)GetI(49); } set { SetI(49, value); } }
  public object o_Invdatum { set { SetI(49, value); } }
  public string x_Invdatum { get { return (string)xGetI(49); } set { xSetI(49, value); } }
  public string m_Bildnummer { get { return (string)GetI(50); } set { SetI(50, value); } }
  public object o_Bildnummer { set { SetI(50, value); } }
  public string x_Bildnummer { get { return (string)xGetI(50); } set { xSetI(50, value); } }
  /// <summary>
  /// Indices 51 and 52 are double.
  /// </summary>
  public double m_Menge { get { return (double)GetI(51); } set { SetI(51, value); } }
  public object o_Menge { set { SetI(51, value); } }
  public double x_Menge { get { return (double)xGetI(51); } set { xSetI(51, value); } }
  public double m_Vkladen { get { return (double)GetI(52); } set { SetI(52, value); } }
  public object o_Vkladen { set { SetI(52, value); } }
  public double x_Vkladen { get { return (double)xGetI(52); } set { xSetI(52, value); } }
  /// <summary>
  /// Indices 53 and 54 are int.
  /// </summary>
  public int m_Preiskz { get { return (int)GetI(53); } set { SetI(53, value); } }
  public object o_Preiskz { set { SetI(53, value); } }
  public int x_Preiskz { get { return (int)xGetI(53); } set { xSetI(53, value); } }
  public int m_Textkz { get { return (int)GetI(54); } set { SetI(54, value); } }
  public object o_Textkz { set { SetI(54, value); } }
  public int x_Textkz { get { return (int)xGetI(54); } set { xSetI(54, value); } }
  /// <summary>
  /// Indices 55 to 57 are strings.
  /// </summary>
  public string m_EANcode { get { return (string)GetI(55); } set { SetI(55, value); } }
  public object o_EANcode { set { SetI(55, value); } }
  public string x_EANcode { get { return (string)xGetI(55); } set { xSetI(55, value); } }
  public string m_Gruppe { get { return (string)GetI(56); } set { SetI(56, value); } }
  public object o_Gruppe { set { SetI(56, value); } }
  public string x_Gruppe { get { return (string)xGetI(56); } set { xSetI(56, value); } }
  public string m_D7 { get { return (string)GetI(57); } set { SetI(57, value); } }
  public object o_D7 { set { SetI(57, value); } }
  public string x_D7 { get { return (string)xGetI(57); } set { xSetI(57, value); } }
  /// <summary>
  /// Indices 58 and 59 are bool. Setting them through o_ with a non-bool object can leave a value
  /// that these getters cannot unbox, if the engine keeps it as given.
  /// </summary>
  public bool m_KzVk2JN { get { return (bool)GetI(58); } set { SetI(58, value); } }
  public object o_KzVk2JN { set { SetI(58, value); } }
  public bool x_KzVk2JN { get { return (bool)xGetI(58); } set { xSetI(58, value); } }
  public bool m_KzFremdJN { get { return (bool)GetI(59); } set { SetI(59, value); } }
  public object o_KzFremdJN { set { SetI(59, value); } }
  public bool x_KzFremdJN { get { return (bool)xGetI(59); } set { xSetI(59, value); } }
  /// <summary>
  /// Index 60 is double.
  /// </summary>
  public double m_SollEkJe1 { get { return (double)GetI(60); } set { SetI(60, value); } }
  public object o_SollEkJe1 { set { SetI(60, value); } }
  public double x_SollEkJe1 { get { return (double)xGetI(60); } set { xSetI(60, value); } }
  /// <summary>
  /// Index 61 is a string and is returned without date parsing.
  /// </summary>
  public string m_OmdDatum { get { return (string)GetI(61); } set { SetI(61, value); } }
  public object o_OmdDatum { set { SetI(61, value); } }
  public string x_OmdDatum { get { return (string)xGetI(61); } set { xSetI(61, value); } }
  /// <summary>
  /// Index 62 is the highest index any property here uses.
  /// </summary>
  public double m_Resbest { get { return (double)GetI(62); } set { SetI(62, value); } }
  public object o_Resbest { set { SetI(62, value); } }
  public double x_Resbest { get { return (double)xGetI(62); } set { xSetI(62, value); } }

  /// <summary>
  /// Builds a second wrapper of this class around the record that m_rec.CreateRecord returns, not
  /// around m_rec.
  /// </summary>
  public IStammpositionen CreateNewInstance()
  {
    return new CStammpositionen(m_rec.CreateRecord());
  }

}
