/*
 * Declares the COM-visible dual record interface for three string fields, Plz, PlzSub and Ort.
 * Each field has an m_ and x_ get-set pair plus a set-only object o_ property, CreateNewInstance
 * returns a new IPostleitzahlen, and Init takes no arguments.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  /// <summary>
  /// Only the last group of this GUID differs from the other record interfaces, so that group must
  /// stay unique within the series.
  /// </summary>
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000310290")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IPostleitzahlen : IsaRecord
  {

    [DispId(1002)]
    string m_Plz { set; get; }
    [DispId(1003)]
    string x_Plz { set; get; }
    [DispId(2002)]
    object o_Plz { set; }

    [DispId(1004)]
    string m_PlzSub { set; get; }
    [DispId(1005)]
    string x_PlzSub { set; get; }
    [DispId(2004)]
    object o_PlzSub { set; }

    [DispId(1006)]
    string m_Ort { set; get; }
    [DispId(1007)]
    string x_Ort { set; get; }
    [DispId(2006)]
    object o_Ort { set; }


    [DispId(10001)]
    IPostleitzahlen CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
