/*
 * Declares a COM-visible dual record interface with fourteen fields. Each field is published as
 * three members: an m_ string property and an x_ string property, both with get and set, plus a
 * set-only o_ property typed object. Because the interface is dual, clients can reach the members
 * early-bound through the vtable or late-bound through IDispatch. CreateNewInstance returns
 * another object of this same interface, and Init takes no arguments.
 */
using Microsoft.Win32;
using saRecordLib;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
  /// <summary>
  /// The GUID is the interface identifier that COM clients bind to. Changing it, or reordering the
  /// members of this dual interface, changes the identity or vtable layout that already compiled
  /// clients expect.
  /// </summary>
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000259010")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IOLE_Dokumente : IsaRecord
  {
    /// <summary>
    /// The DispIds follow a fixed scheme: each m_ property gets an even number from 1002 up, its x_
    /// twin gets the next odd number, and its o_ setter gets the m_ number plus 1000. IDENT
    /// therefore uses 1002, 1003 and 2002, and a new field after MatchCode would take 1030, 1031
    /// and 2030 so that no IDs clash.
    /// </summary>
    [DispId(1002)]
    string m_IDENT { set; get; }
    [DispId(1003)]
    string x_IDENT { set; get; }
    /// <summary>
    /// This property is set-only and typed object, so a late-bound caller may pass a variant of any
    /// type, and the contract offers no getter for it.
    /// </summary>
    [DispId(2002)]
    object o_IDENT { set; }

    [DispId(1004)]
    string m_DestNr { set; get; }
    [DispId(1005)]
    string x_DestNr { set; get; }
    [DispId(2004)]
    object o_DestNr { set; }

    [DispId(1006)]
    string m_ProjektNr { set; get; }
    [DispId(1007)]
    string x_ProjektNr { set; get; }
    [DispId(2006)]
    object o_ProjektNr { set; }

    [DispId(1008)]
    string m_BelegArt { set; get; }
    [DispId(1009)]
    string x_BelegArt { set; get; }
    [DispId(2008)]
    object o_BelegArt { set; }

    [DispId(1010)]
    string m_BelegNr { set; get; }
    [DispId(1011)]
    string x_BelegNr { set; get; }
    [DispId(2010)]
    object o_BelegNr { set; }

    [DispId(1012)]
    string m_DocName { set; get; }
    [DispId(1013)]
    string x_DocName { set; get; }
    [DispId(2012)]
    object o_DocName { set; }

    [DispId(1014)]
    string m_Descrip { set; get; }
    [DispId(1015)]
    string x_Descrip { set; get; }
    [DispId(2014)]
    object o_Descrip { set; }

    [DispId(1016)]
    string m_DocTyp { set; get; }
    [DispId(1017)]
    string x_DocTyp { set; get; }
    [DispId(2016)]
    object o_DocTyp { set; }

    [DispId(1018)]
    string m_DatumAn { set; get; }
    [DispId(1019)]
    string x_DatumAn { set; get; }
    [DispId(2018)]
    object o_DatumAn { set; }

    [DispId(1020)]
    string m_AnlageVon { set; get; }
    [DispId(1021)]
    string x_AnlageVon { set; get; }
    [DispId(2020)]
    object o_AnlageVon { set; }

    [DispId(1022)]
    string m_LEditDat { set; get; }
    [DispId(1023)]
    string x_LEditDat { set; get; }
    [DispId(2022)]
    object o_LEditDat { set; }

    [DispId(1024)]
    string m_LEditTime { set; get; }
    [DispId(1025)]
    string x_LEditTime { set; get; }
    [DispId(2024)]
    object o_LEditTime { set; }

    [DispId(1026)]
    string m_LEditVon { set; get; }
    [DispId(1027)]
    string x_LEditVon { set; get; }
    [DispId(2026)]
    object o_LEditVon { set; }

    [DispId(1028)]
    string m_MatchCode { set; get; }
    [DispId(1029)]
    string x_MatchCode { set; get; }
    [DispId(2028)]
    object o_MatchCode { set; }


    /// <summary>
    /// The two methods use DispIds 10001 and 10002, well above the field range, so fields added
    /// later do not collide with them.
    /// </summary>
    [DispId(10001)]
    IOLE_Dokumente CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
