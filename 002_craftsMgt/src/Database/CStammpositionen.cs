using saRecordLib;

namespace craftsMgt.Database;

/// <summary>
/// Article master record (Stammpositionen) over an engine record; field numbers follow the table's field order.
/// </summary>
public class CStammpositionen : CRecordBase, IStammpositionen
{
  public CStammpositionen(IsaRecord rec) : base(rec)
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

  public string m_Lkz { get { return (string)_GetI(1); } set { _SetI(1, value); } }
  public object o_Lkz { set { _SetI(1, value); } }
  public string x_Lkz { get { return (string)_xGetI(1); } set { _xSetI(1, value); } }
  public string m_Artnr { get { return (string)_GetI(2); } set { _SetI(2, value); } }
  public object o_Artnr { set { _SetI(2, value); } }
  public string x_Artnr { get { return (string)_xGetI(2); } set { _xSetI(2, value); } }
  public string m_Suchen { get { return (string)_GetI(3); } set { _SetI(3, value); } }
  public object o_Suchen { set { _SetI(3, value); } }
  public string x_Suchen { get { return (string)_xGetI(3); } set { _xSetI(3, value); } }
  public string m_Bez1 { get { return (string)_GetI(4); } set { _SetI(4, value); } }
  public object o_Bez1 { set { _SetI(4, value); } }
  public string x_Bez1 { get { return (string)_xGetI(4); } set { _xSetI(4, value); } }
  public string m_Bez2 { get { return (string)_GetI(5); } set { _SetI(5, value); } }
  public object o_Bez2 { set { _SetI(5, value); } }
  public string x_Bez2 { get { return (string)_xGetI(5); } set { _xSetI(5, value); } }
  public string m_Merkmal { get { return (string)_GetI(6); } set { _SetI(6, value); } }
  public object o_Merkmal { set { _SetI(6, value); } }
  public string x_Merkmal { get { return (string)_xGetI(6); } set { _xSetI(6, value); } }
  public string m_Textnr { get { return (string)_GetI(7); } set { _SetI(7, value); } }
  public object o_Textnr { set { _SetI(7, value); } }
  public string x_Textnr { get { return (string)_xGetI(7); } set { _xSetI(7, value); } }
  public string m_Kzpos { get { return (string)_GetI(8); } set { _SetI(8, value); } }
  public object o_Kzpos { set { _SetI(8, value); } }
  public string x_Kzpos { get { return (string)_xGetI(8); } set { _xSetI(8, value); } }
  public string m_Kzlager { get { return (string)_GetI(9); } set { _SetI(9, value); } }
  public object o_Kzlager { set { _SetI(9, value); } }
  public string x_Kzlager { get { return (string)_xGetI(9); } set { _xSetI(9, value); } }
  public int m_Einheit { get { return (int)_GetI(10); } set { _SetI(10, value); } }
  public object o_Einheit { set { _SetI(10, value); } }
  public int x_Einheit { get { return (int)_xGetI(10); } set { _xSetI(10, value); } }
  public int m_Kglohn { get { return (int)_GetI(11); } set { _SetI(11, value); } }
  public object o_Kglohn { set { _SetI(11, value); } }
  public int x_Kglohn { get { return (int)_xGetI(11); } set { _xSetI(11, value); } }
  public int m_Kgmat { get { return (int)_GetI(12); } set { _SetI(12, value); } }
  public object o_Kgmat { set { _SetI(12, value); } }
  public int x_Kgmat { get { return (int)_xGetI(12); } set { _xSetI(12, value); } }
  public double m_Zeit { get { return (double)_GetI(13); } set { _SetI(13, value); } }
  public object o_Zeit { set { _SetI(13, value); } }
  public double x_Zeit { get { return (double)_xGetI(13); } set { _xSetI(13, value); } }
  public double m_Zubehoerdm { get { return (double)_GetI(14); } set { _SetI(14, value); } }
  public object o_Zubehoerdm { set { _SetI(14, value); } }
  public double x_Zubehoerdm { get { return (double)_xGetI(14); } set { _xSetI(14, value); } }
  public double m_Vkl2 { get { return (double)_GetI(15); } set { _SetI(15, value); } }
  public object o_Vkl2 { set { _SetI(15, value); } }
  public double x_Vkl2 { get { return (double)_xGetI(15); } set { _xSetI(15, value); } }
  public double m_Vkm2 { get { return (double)_GetI(16); } set { _SetI(16, value); } }
  public object o_Vkm2 { set { _SetI(16, value); } }
  public double x_Vkm2 { get { return (double)_xGetI(16); } set { _xSetI(16, value); } }
  public string m_Kzzubehoer { get { return (string)_GetI(17); } set { _SetI(17, value); } }
  public object o_Kzzubehoer { set { _SetI(17, value); } }
  public string x_Kzzubehoer { get { return (string)_xGetI(17); } set { _xSetI(17, value); } }
  public string m_Bstnr { get { return (string)_GetI(18); } set { _SetI(18, value); } }
  public object o_Bstnr { set { _SetI(18, value); } }
  public string x_Bstnr { get { return (string)_xGetI(18); } set { _xSetI(18, value); } }
  public string m_Katalogseite { get { return (string)_GetI(19); } set { _SetI(19, value); } }
  public object o_Katalogseite { set { _SetI(19, value); } }
  public string x_Katalogseite { get { return (string)_xGetI(19); } set { _xSetI(19, value); } }
  public int m_Kzmwst { get { return (int)_GetI(20); } set { _SetI(20, value); } }
  public object o_Kzmwst { set { _SetI(20, value); } }
  public int x_Kzmwst { get { return (int)_xGetI(20); } set { _xSetI(20, value); } }
  public string m_Wargru { get { return (string)_GetI(21); } set { _SetI(21, value); } }
  public object o_Wargru { set { _SetI(21, value); } }
  public string x_Wargru { get { return (string)_xGetI(21); } set { _xSetI(21, value); } }
  public string m_Rabgru { get { return (string)_GetI(22); } set { _SetI(22, value); } }
  public object o_Rabgru { set { _SetI(22, value); } }
  public string x_Rabgru { get { return (string)_xGetI(22); } set { _xSetI(22, value); } }
  public bool m_NeAnteil { get { return (bool)_GetI(23); } set { _SetI(23, value); } }
  public object o_NeAnteil { set { _SetI(23, value); } }
  public bool x_NeAnteil { get { return (bool)_xGetI(23); } set { _xSetI(23, value); } }
  public int m_Pe { get { return (int)_GetI(24); } set { _SetI(24, value); } }
  public object o_Pe { set { _SetI(24, value); } }
  public int x_Pe { get { return (int)_xGetI(24); } set { _xSetI(24, value); } }
  public double m_Bruttoek { get { return (double)_GetI(25); } set { _SetI(25, value); } }
  public object o_Bruttoek { set { _SetI(25, value); } }
  public double x_Bruttoek { get { return (double)_xGetI(25); } set { _xSetI(25, value); } }
  public double m_Rabatt1 { get { return (double)_GetI(26); } set { _SetI(26, value); } }
  public object o_Rabatt1 { set { _SetI(26, value); } }
  public double x_Rabatt1 { get { return (double)_xGetI(26); } set { _xSetI(26, value); } }
  public double m_Rabatt2 { get { return (double)_GetI(27); } set { _SetI(27, value); } }
  public object o_Rabatt2 { set { _SetI(27, value); } }
  public double x_Rabatt2 { get { return (double)_xGetI(27); } set { _xSetI(27, value); } }
  public double m_Ekmat { get { return (double)_GetI(28); } set { _SetI(28, value); } }
  public object o_Ekmat { set { _SetI(28, value); } }
  public double x_Ekmat { get { return (double)_xGetI(28); } set { _xSetI(28, value); } }
  public string m_Datumpreis { get { return (string)_GetI(29); } set { _SetI(29, value); } }
  public object o_Datumpreis { set { _SetI(29, value); } }
  public string x_Datumpreis { get { return (string)_xGetI(29); } set { _xSetI(29, value); } }
  public string m_Lkzlager { get { return (string)_GetI(30); } set { _SetI(30, value); } }
  public object o_Lkzlager { set { _SetI(30, value); } }
  public string x_Lkzlager { get { return (string)_xGetI(30); } set { _xSetI(30, value); } }
  public string m_Artnrlager { get { return (string)_GetI(31); } set { _SetI(31, value); } }
  public object o_Artnrlager { set { _SetI(31, value); } }
  public string x_Artnrlager { get { return (string)_xGetI(31); } set { _xSetI(31, value); } }
  public string m_Lagerort { get { return (string)_GetI(32); } set { _SetI(32, value); } }
  public object o_Lagerort { set { _SetI(32, value); } }
  public string x_Lagerort { get { return (string)_xGetI(32); } set { _xSetI(32, value); } }
  public double m_Minbest { get { return (double)_GetI(33); } set { _SetI(33, value); } }
  public object o_Minbest { set { _SetI(33, value); } }
  public double x_Minbest { get { return (double)_xGetI(33); } set { _xSetI(33, value); } }
  public double m_Bstbest { get { return (double)_GetI(34); } set { _SetI(34, value); } }
  public object o_Bstbest { set { _SetI(34, value); } }
  public double x_Bstbest { get { return (double)_xGetI(34); } set { _xSetI(34, value); } }
  public double m_Lagbest { get { return (double)_GetI(35); } set { _SetI(35, value); } }
  public object o_Lagbest { set { _SetI(35, value); } }
  public double x_Lagbest { get { return (double)_xGetI(35); } set { _xSetI(35, value); } }
  public double m_Invbest { get { return (double)_GetI(36); } set { _SetI(36, value); } }
  public object o_Invbest { set { _SetI(36, value); } }
  public double x_Invbest { get { return (double)_xGetI(36); } set { _xSetI(36, value); } }
  public double m_Wekum { get { return (double)_GetI(37); } set { _SetI(37, value); } }
  public object o_Wekum { set { _SetI(37, value); } }
  public double x_Wekum { get { return (double)_xGetI(37); } set { _xSetI(37, value); } }
  public double m_Wakum { get { return (double)_GetI(38); } set { _SetI(38, value); } }
  public object o_Wakum { set { _SetI(38, value); } }
  public double x_Wakum { get { return (double)_xGetI(38); } set { _xSetI(38, value); } }
  public string m_Datumlager { get { return (string)_GetI(39); } set { _SetI(39, value); } }
  public object o_Datumlager { set { _SetI(39, value); } }
  public string x_Datumlager { get { return (string)_xGetI(39); } set { _xSetI(39, value); } }
  public double m_Durchek { get { return (double)_GetI(40); } set { _SetI(40, value); } }
  public object o_Durchek { set { _SetI(40, value); } }
  public double x_Durchek { get { return (double)_xGetI(40); } set { _xSetI(40, value); } }
  public double m_Lagerwert { get { return (double)_GetI(41); } set { _SetI(41, value); } }
  public object o_Lagerwert { set { _SetI(41, value); } }
  public double x_Lagerwert { get { return (double)_xGetI(41); } set { _xSetI(41, value); } }
  public int m_Kzdrk1 { get { return (int)_GetI(42); } set { _SetI(42, value); } }
  public object o_Kzdrk1 { set { _SetI(42, value); } }
  public int x_Kzdrk1 { get { return (int)_xGetI(42); } set { _xSetI(42, value); } }
  public int m_Kzdrk2 { get { return (int)_GetI(43); } set { _SetI(43, value); } }
  public object o_Kzdrk2 { set { _SetI(43, value); } }
  public int x_Kzdrk2 { get { return (int)_xGetI(43); } set { _xSetI(43, value); } }
  public double m_Eklohnh { get { return (double)_GetI(44); } set { _SetI(44, value); } }
  public object o_Eklohnh { set { _SetI(44, value); } }
  public double x_Eklohnh { get { return (double)_xGetI(44); } set { _xSetI(44, value); } }
  public int m_Kzinventur { get { return (int)_GetI(45); } set { _SetI(45, value); } }
  public object o_Kzinventur { set { _SetI(45, value); } }
  public int x_Kzinventur { get { return (int)_xGetI(45); } set { _xSetI(45, value); } }
  public double m_Gebinde { get { return (double)_GetI(46); } set { _SetI(46, value); } }
  public object o_Gebinde { set { _SetI(46, value); } }
  public double x_Gebinde { get { return (double)_xGetI(46); } set { _xSetI(46, value); } }
  public string m_Lkztextnr { get { return (string)_GetI(47); } set { _SetI(47, value); } }
  public object o_Lkztextnr { set { _SetI(47, value); } }
  public string x_Lkztextnr { get { return (string)_xGetI(47); } set { _xSetI(47, value); } }
  public string m_D6 { get { return (string)_GetI(48); } set { _SetI(48, value); } }
  public object o_D6 { set { _SetI(48, value); } }
  public string x_D6 { get { return (string)_xGetI(48); } set { _xSetI(48, value); } }
  public string m_Invdatum { get { return (string)_GetI(49); } set { _SetI(49, value); } }
  public object o_Invdatum { set { _SetI(49, value); } }
  public string x_Invdatum { get { return (string)_xGetI(49); } set { _xSetI(49, value); } }
  public string m_Bildnummer { get { return (string)_GetI(50); } set { _SetI(50, value); } }
  public object o_Bildnummer { set { _SetI(50, value); } }
  public string x_Bildnummer { get { return (string)_xGetI(50); } set { _xSetI(50, value); } }
  public double m_Menge { get { return (double)_GetI(51); } set { _SetI(51, value); } }
  public object o_Menge { set { _SetI(51, value); } }
  public double x_Menge { get { return (double)_xGetI(51); } set { _xSetI(51, value); } }
  public double m_Vkladen { get { return (double)_GetI(52); } set { _SetI(52, value); } }
  public object o_Vkladen { set { _SetI(52, value); } }
  public double x_Vkladen { get { return (double)_xGetI(52); } set { _xSetI(52, value); } }
  public int m_Preiskz { get { return (int)_GetI(53); } set { _SetI(53, value); } }
  public object o_Preiskz { set { _SetI(53, value); } }
  public int x_Preiskz { get { return (int)_xGetI(53); } set { _xSetI(53, value); } }
  public int m_Textkz { get { return (int)_GetI(54); } set { _SetI(54, value); } }
  public object o_Textkz { set { _SetI(54, value); } }
  public int x_Textkz { get { return (int)_xGetI(54); } set { _xSetI(54, value); } }
  public string m_EANcode { get { return (string)_GetI(55); } set { _SetI(55, value); } }
  public object o_EANcode { set { _SetI(55, value); } }
  public string x_EANcode { get { return (string)_xGetI(55); } set { _xSetI(55, value); } }
  public string m_Gruppe { get { return (string)_GetI(56); } set { _SetI(56, value); } }
  public object o_Gruppe { set { _SetI(56, value); } }
  public string x_Gruppe { get { return (string)_xGetI(56); } set { _xSetI(56, value); } }
  public string m_D7 { get { return (string)_GetI(57); } set { _SetI(57, value); } }
  public object o_D7 { set { _SetI(57, value); } }
  public string x_D7 { get { return (string)_xGetI(57); } set { _xSetI(57, value); } }
  public bool m_KzVk2JN { get { return (bool)_GetI(58); } set { _SetI(58, value); } }
  public object o_KzVk2JN { set { _SetI(58, value); } }
  public bool x_KzVk2JN { get { return (bool)_xGetI(58); } set { _xSetI(58, value); } }
  public bool m_KzFremdJN { get { return (bool)_GetI(59); } set { _SetI(59, value); } }
  public object o_KzFremdJN { set { _SetI(59, value); } }
  public bool x_KzFremdJN { get { return (bool)_xGetI(59); } set { _xSetI(59, value); } }
  public double m_SollEkJe1 { get { return (double)_GetI(60); } set { _SetI(60, value); } }
  public object o_SollEkJe1 { set { _SetI(60, value); } }
  public double x_SollEkJe1 { get { return (double)_xGetI(60); } set { _xSetI(60, value); } }
  public string m_OmdDatum { get { return (string)_GetI(61); } set { _SetI(61, value); } }
  public object o_OmdDatum { set { _SetI(61, value); } }
  public string x_OmdDatum { get { return (string)_xGetI(61); } set { _xSetI(61, value); } }
  public double m_Resbest { get { return (double)_GetI(62); } set { _SetI(62, value); } }
  public object o_Resbest { set { _SetI(62, value); } }
  public double x_Resbest { get { return (double)_xGetI(62); } set { _xSetI(62, value); } }

  public IStammpositionen CreateNewInstance()
  {
    return new CStammpositionen(m_rec.CreateRecord());
  }

}
