/*
 * Declares a dual COM interface on IsaRecord with four values: Module, Action and LastDate as
 * strings, and Counter as an int. Each value is exposed through an m_ and an x_ get/set property
 * plus a write-only o_ setter that takes object. CreateNewInstance returns an IUsageStatistic, and
 * Init takes no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000306010")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface IUsageStatistic : saRecordLib.IsaRecord
  {
    // properties

    [System.Runtime.InteropServices.DispIdAttribute(1002)]
    string m_Module
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1003)]
    string x_Module
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2002)]
    object o_Module { set; }

    [System.Runtime.InteropServices.DispIdAttribute(1004)]
    string m_Action
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1005)]
    string x_Action
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2004)]
    object o_Action { set; }

    /// <summary>
    /// LastDate is typed as string rather than DateTime, so nothing in this interface fixes its
    /// text format.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1006)]
    string m_LastDate
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1007)]
    string x_LastDate
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2006)]
    object o_LastDate { set; }

    /// <summary>
    /// Counter is a 32-bit int, which crosses IDispatch as VT_I4. Values beyond 2,147,483,647
    /// cannot be represented through this property.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1008)]
    int m_Counter
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(1009)]
    int x_Counter
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispIdAttribute(2008)]
    object o_Counter { set; }

    // methods

    [System.Runtime.InteropServices.DispIdAttribute(10001)]
    IUsageStatistic CreateNewInstance();

    /// <summary>
    /// The method ids 10001 and 10002 match those of the other interfaces in this namespace.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10002)]
    void Init();

  }
}
