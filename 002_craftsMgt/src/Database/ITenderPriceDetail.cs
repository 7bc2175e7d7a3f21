/*
 * Declares a dual COM interface on top of IsaRecord with fifteen values, from TenderNo to Vkz,
 * each exposed as an m_/x_ pair of typed get/set properties plus a write-only o_ setter that takes
 * object. The first three values repeat ITenderPrice's TenderNo, Tenderer and PosRefKey with
 * matching types and DispIds, and the values that follow are numbered independently.
 * CreateNewInstance returns an ITenderPriceDetail, so callers get a typed record without casting,
 * and Init takes no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000431070")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface ITenderPriceDetail : saRecordLib.IsaRecord
  {
    // properties
    [System.Runtime.InteropServices.DispId(1002)]
    string m_TenderNo
    {
      // Get is declared before set in every property here. Swapping them changes the vtable slot
      // each accessor occupies.
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1003)]
    string x_TenderNo
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2002)]
    object o_TenderNo { set; }

    [System.Runtime.InteropServices.DispId(1004)]
    int m_Tenderer
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1005)]
    int x_Tenderer
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2004)]
    object o_Tenderer { set; }

    [System.Runtime.InteropServices.DispId(1006)]
    string m_PosRefKey
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1007)]
    string x_PosRefKey
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2006)]
    object o_PosRefKey { set; }

    /// <summary>
    /// From LfdNr on, the DispIds no longer line up with ITenderPrice. In ITenderPrice, 1008
    /// belongs to the bool m_QtyTBD, while here it is the int m_LfdNr.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1008)]
    int m_LfdNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1009)]
    int x_LfdNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2008)]
    object o_LfdNr { set; }

    [System.Runtime.InteropServices.DispId(1010)]
    string m_Lkz
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1011)]
    string x_Lkz
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2010)]
    object o_Lkz { set; }

    [System.Runtime.InteropServices.DispId(1012)]
    string m_Artnr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1013)]
    string x_Artnr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2012)]
    object o_Artnr { set; }

    [System.Runtime.InteropServices.DispId(1014)]
    string m_Bez1
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1015)]
    string x_Bez1
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2014)]
    object o_Bez1 { set; }

    [System.Runtime.InteropServices.DispId(1016)]
    string m_Bez2
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1017)]
    string x_Bez2
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2016)]
    object o_Bez2 { set; }

    /// <summary>
    /// Qty is the ninth value here, so it takes 1018, 1019 and 2018, whereas ITenderPrice puts its
    /// double Qty at 1010. A shared name does not mean a shared DispId across these interfaces.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1018)]
    double m_Qty
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1019)]
    double x_Qty
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2018)]
    object o_Qty { set; }

    [System.Runtime.InteropServices.DispId(1020)]
    string m_QtyUnit
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1021)]
    string x_QtyUnit
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2020)]
    object o_QtyUnit { set; }

    /// <summary>
    /// PriceUnit is a double, while QtyUnit just above is a string. Both members of each pair keep
    /// the same type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1022)]
    double m_PriceUnit
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1023)]
    double x_PriceUnit
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2022)]
    object o_PriceUnit { set; }

    [System.Runtime.InteropServices.DispId(1024)]
    double m_Price
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1025)]
    double x_Price
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2024)]
    object o_Price { set; }

    [System.Runtime.InteropServices.DispId(1026)]
    double m_RequQty
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1027)]
    double x_RequQty
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2026)]
    object o_RequQty { set; }

    [System.Runtime.InteropServices.DispId(1028)]
    double m_RequAmount
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1029)]
    double x_RequAmount
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2028)]
    object o_RequAmount { set; }

    /// <summary>
    /// Vkz is the fifteenth value: 1000 + 2·15 = 1030 for m_Vkz, 1031 for x_Vkz and 2030 for o_Vkz.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1030)]
    int m_Vkz
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1031)]
    int x_Vkz
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2030)]
    object o_Vkz { set; }

    // methods

    [System.Runtime.InteropServices.DispId(10001)]
    ITenderPriceDetail CreateNewInstance();

    [System.Runtime.InteropServices.DispId(10002)]
    void Init();

  }
}
