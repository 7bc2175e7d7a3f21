/*
 * Declares a dual COM interface on top of IsaRecord with four string values: No, BshPrjNr,
 * BshBelArt and BshBelNr. Each value is exposed as an m_ and an x_ string property plus a
 * write-only o_ setter that takes object. CreateNewInstance returns another ITender, and Init
 * takes no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000055690")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface ITender : saRecordLib.IsaRecord
  {
    // properties
    [System.Runtime.InteropServices.DispId(1002)]
    string m_No
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1003)]
    string x_No
    {
      get;
      set;
    }

    /// <summary>
    /// o_No's 2002 is m_No's 1002 plus 1000. The same offset gives 2004, 2006 and 2008 for the o_
    /// setters below.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2002)]
    object o_No { set; }

    [System.Runtime.InteropServices.DispId(1004)]
    string m_BshPrjNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1005)]
    string x_BshPrjNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2004)]
    object o_BshPrjNr { set; }

    [System.Runtime.InteropServices.DispId(1006)]
    string m_BshBelArt
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1007)]
    string x_BshBelArt
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2006)]
    object o_BshBelArt { set; }

    [System.Runtime.InteropServices.DispId(1008)]
    string m_BshBelNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1009)]
    string x_BshBelNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2008)]
    object o_BshBelNr { set; }

    // methods

    [System.Runtime.InteropServices.DispId(10001)]
    ITender CreateNewInstance();

    /// <summary>
    /// The methods sit at 10001 and 10002, far above the highest property id, 2008, so appended
    /// values have room to be numbered.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10002)]
    void Init();

  }
}
