/*
 * Declares the COM-visible dual record interface for ten fields. BEREICH, LKZ, IDENT, TEXT, LgKto
 * and LgKtoNF are strings, WERT1 and WERT2 are doubles, and OPTION1 and OPTION2 are ints. Each
 * field has an m_ and x_ property of its type with get and set, plus a set-only o_ property typed
 * object, so the numeric fields also accept untyped values from late-bound callers.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000221440")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRabWaGruppen : IsaRecord
  {

    [DispId(1002)]
    string m_BEREICH { set; get; }
    [DispId(1003)]
    string x_BEREICH { set; get; }
    [DispId(2002)]
    object o_BEREICH { set; }

    [DispId(1004)]
    string m_LKZ { set; get; }
    [DispId(1005)]
    string x_LKZ { set; get; }
    [DispId(2004)]
    object o_LKZ { set; }

    /// <summary>
    /// IDENT here uses DispIds 1006, 1007 and 2006 rather than the 1002 set it has in
    /// IOLE_Dokumente, because IDs are numbered by position within each interface.
    /// </summary>
    [DispId(1006)]
    string m_IDENT { set; get; }
    [DispId(1007)]
    string x_IDENT { set; get; }
    [DispId(2006)]
    object o_IDENT { set; }

    [DispId(1008)]
    string m_TEXT { set; get; }
    [DispId(1009)]
    string x_TEXT { set; get; }
    [DispId(2008)]
    object o_TEXT { set; }

    [DispId(1010)]
    double m_WERT1 { set; get; }
    [DispId(1011)]
    double x_WERT1 { set; get; }
    [DispId(2010)]
    object o_WERT1 { set; }

    [DispId(1012)]
    double m_WERT2 { set; get; }
    [DispId(1013)]
    double x_WERT2 { set; get; }
    [DispId(2012)]
    object o_WERT2 { set; }

    /// <summary>
    /// The OPTION fields are int, while the WERT fields just above them are double.
    /// </summary>
    [DispId(1014)]
    int m_OPTION1 { set; get; }
    [DispId(1015)]
    int x_OPTION1 { set; get; }
    [DispId(2014)]
    object o_OPTION1 { set; }

    [DispId(1016)]
    int m_OPTION2 { set; get; }
    [DispId(1017)]
    int x_OPTION2 { set; get; }
    [DispId(2016)]
    object o_OPTION2 { set; }

    [DispId(1018)]
    string m_LgKto { set; get; }
    [DispId(1019)]
    string x_LgKto { set; get; }
    [DispId(2018)]
    object o_LgKto { set; }

    [DispId(1020)]
    string m_LgKtoNF { set; get; }
    [DispId(1021)]
    string x_LgKtoNF { set; get; }
    [DispId(2020)]
    object o_LgKtoNF { set; }


    [DispId(10001)]
    IRabWaGruppen CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
