/*
 * Declares a dual COM interface extending IsaRecord with thirteen values, from TenderNo to Vkz.
 * The k-th value gets an m_ get/set property at 1000 + 2k, an x_ get/set property of the same type
 * at 1001 + 2k, and a write-only object setter at 2000 + 2k. The value types mix string, int, bool
 * and double. Declaration order fixes the vtable layout for early-bound clients, and the DispIds
 * fix the binding for late-bound ones.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000181250")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface ITenderPrice : saRecordLib.IsaRecord
  {
    // properties
    [System.Runtime.InteropServices.DispId(1002)]
    string m_TenderNo
    {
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

    /// <summary>
    /// TenderNo and Tenderer carry the same types and the same DispIds 1002 to 1005 here as in
    /// ITenderPriceDetail and ITenderer. Late-bound code that reads them by id therefore gets the
    /// same numbers from all three interfaces.
    /// </summary>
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
    /// Over IDispatch a bool travels as VARIANT_BOOL, so script callers see -1 for true and 0 for
    /// false rather than 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1008)]
    bool m_QtyTBD
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1009)]
    bool x_QtyTBD
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2008)]
    object o_QtyTBD { set; }

    /// <summary>
    /// Qty is the fifth value: 1000 + 2·5 = 1010 for m_Qty, 1011 for x_Qty and 2010 for o_Qty.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1010)]
    double m_Qty
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1011)]
    double x_Qty
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2010)]
    object o_Qty { set; }

    [System.Runtime.InteropServices.DispId(1012)]
    string m_QU
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1013)]
    string x_QU
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2012)]
    object o_QU { set; }

    [System.Runtime.InteropServices.DispId(1014)]
    double m_UP
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1015)]
    double x_UP
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2014)]
    object o_UP { set; }

    [System.Runtime.InteropServices.DispId(1016)]
    double m_DscntPcnt
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1017)]
    double x_DscntPcnt
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2016)]
    object o_DscntPcnt { set; }

    [System.Runtime.InteropServices.DispId(1018)]
    double m_IT
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1019)]
    double x_IT
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2018)]
    object o_IT { set; }

    [System.Runtime.InteropServices.DispId(1020)]
    double m_QtyPurch
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1021)]
    double x_QtyPurch
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2020)]
    object o_QtyPurch { set; }

    [System.Runtime.InteropServices.DispId(1022)]
    string m_Descrip
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1023)]
    string x_Descrip
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2022)]
    object o_Descrip { set; }

    [System.Runtime.InteropServices.DispId(1024)]
    bool m_Inquired
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1025)]
    bool x_Inquired
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2024)]
    object o_Inquired { set; }

    [System.Runtime.InteropServices.DispId(1026)]
    int m_Vkz
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1027)]
    int x_Vkz
    {
      get;
      set;
    }

    /// <summary>
    /// o_Vkz at 2026 is the highest property id here. Vkz is the thirteenth value, so 2000 + 2·13 =
    /// 2026.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2026)]
    object o_Vkz { set; }

    // methods

    [System.Runtime.InteropServices.DispId(10001)]
    ITenderPrice CreateNewInstance();

    /// <summary>
    /// CreateNewInstance and Init use 10001 and 10002 in every interface of this set, so late-bound
    /// code can call them by the same ids on any of these records.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10002)]
    void Init();

  }
}
