/*
 * Declares a dual COM interface on IsaRecord with eight values. AuftragId, PosNr, LfdNr, ObjektId
 * and AnlagenId are ints, and Stamp, OrgName and Extension are strings. Each value appears as an
 * m_ and x_ property pair plus a write-only o_ setter that takes object, numbered 1000 + 2k, 1001
 * + 2k and 2000 + 2k. CreateNewInstance returns an IWartungsAnhang, and Init takes no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  [System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000297920")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), ComVisible(true)]

  public interface IWartungsAnhang : saRecordLib.IsaRecord
  {
    // properties
    [System.Runtime.InteropServices.DispId(1002)]
    int m_AuftragId
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1003)]
    int x_AuftragId
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2002)]
    object o_AuftragId { set; }

    [System.Runtime.InteropServices.DispId(1004)]
    int m_PosNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1005)]
    int x_PosNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2004)]
    object o_PosNr { set; }

    [System.Runtime.InteropServices.DispId(1006)]
    int m_LfdNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1007)]
    int x_LfdNr
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2006)]
    object o_LfdNr { set; }

    /// <summary>
    /// ObjektId is the fourth value, so its ids are 1008, 1009 and 2008.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1008)]
    int m_ObjektId
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1009)]
    int x_ObjektId
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2008)]
    object o_ObjektId { set; }

    [System.Runtime.InteropServices.DispId(1010)]
    int m_AnlagenId
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1011)]
    int x_AnlagenId
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2010)]
    object o_AnlagenId { set; }

    /// <summary>
    /// Stamp is a string, not a date type, so this interface places no format on the text it
    /// carries.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1012)]
    string m_Stamp
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1013)]
    string x_Stamp
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2012)]
    object o_Stamp { set; }

    [System.Runtime.InteropServices.DispId(1014)]
    string m_OrgName
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1015)]
    string x_OrgName
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(2014)]
    object o_OrgName { set; }

    [System.Runtime.InteropServices.DispId(1016)]
    string m_Extension
    {
      get;
      set;
    }

    [System.Runtime.InteropServices.DispId(1017)]
    string x_Extension
    {
      get;
      set;
    }

    /// <summary>
    /// o_Extension at 2016 is the highest property id here, leaving a gap below the method ids
    /// 10001 and 10002.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2016)]
    object o_Extension { set; }

    // methods

    [System.Runtime.InteropServices.DispId(10001)]
    IWartungsAnhang CreateNewInstance();

    /// <summary>
    /// Init shares DispId 10002 with every other interface in this namespace, so late-bound code
    /// can call it by that id on any of these records.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10002)]
    void Init();
  }
}
