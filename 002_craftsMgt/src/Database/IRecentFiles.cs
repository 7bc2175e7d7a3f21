/*
 * Declares the COM-visible dual record interface for six fields: Computer, LoginName, PrjNr,
 * BelArt, BelNr and LfdNr. Each field has an m_ and x_ get-set pair plus a set-only object o_
 * property. LfdNr is the only int field; the others are strings.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000183820")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRecentFiles : IsaRecord
  {

    [DispId(1002)]
    string m_Computer { set; get; }
    [DispId(1003)]
    string x_Computer { set; get; }
    [DispId(2002)]
    object o_Computer { set; }

    [DispId(1004)]
    string m_LoginName { set; get; }
    [DispId(1005)]
    string x_LoginName { set; get; }
    [DispId(2004)]
    object o_LoginName { set; }

    [DispId(1006)]
    string m_PrjNr { set; get; }
    [DispId(1007)]
    string x_PrjNr { set; get; }
    [DispId(2006)]
    object o_PrjNr { set; }

    [DispId(1008)]
    string m_BelArt { set; get; }
    [DispId(1009)]
    string x_BelArt { set; get; }
    [DispId(2008)]
    object o_BelArt { set; }

    [DispId(1010)]
    string m_BelNr { set; get; }
    [DispId(1011)]
    string x_BelNr { set; get; }
    [DispId(2010)]
    object o_BelNr { set; }

    /// <summary>
    /// LfdNr is an int here and in IRechnungsEingangsSchema but a string in IRecordZoom, so C# code
    /// copying it between those records needs an explicit conversion.
    /// </summary>
    [DispId(1012)]
    int m_LfdNr { set; get; }
    [DispId(1013)]
    int x_LfdNr { set; get; }
    [DispId(2012)]
    object o_LfdNr { set; }


    [DispId(10001)]
    IRecentFiles CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
