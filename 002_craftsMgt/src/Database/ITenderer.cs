/*
 * Declares a dual COM interface extending IsaRecord with four values: TenderNo and TdCode, TdName
 * as strings, and Tenderer as an int. Each value is exposed as an m_ and x_ property pair plus a
 * write-only o_ setter that takes object. CreateNewInstance returns an ITenderer, and Init takes
 * no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000099960")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface ITenderer : saRecordLib.IsaRecord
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

    /// <summary>
    /// TdCode and TdName take 1006 to 1009 and 2006, 2008. TenderNo and Tenderer before them reuse
    /// the 1002 to 1005 ids they also carry in ITenderPrice and ITenderPriceDetail.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1006)]
    string m_TdCode
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1007)]
    string x_TdCode
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2006)]
    object o_TdCode { set; }

    [System.Runtime.InteropServices.DispId(1008)]
    string m_TdName
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1009)]
    string x_TdName
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2008)]
    object o_TdName { set; }

    // methods

    [System.Runtime.InteropServices.DispId(10001)]
    ITenderer CreateNewInstance();

    [System.Runtime.InteropServices.DispId(10002)]
    void Init();

  }
}
