/*
 * Declares the COM-visible dual record interface IOptionValue for six string fields: LogName,
 * Key1, Key2, Value10, Value250 and FileStamp. Each field has an m_ and x_ get-set pair plus a
 * set-only object o_ property.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  /// <summary>
  /// The interface is named IOptionValue, not after its file, and C# code and COM type information
  /// refer to it by that name.
  /// </summary>
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000186410")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IOptionValue : IsaRecord
  {

    [DispId(1002)]
    string m_LogName { set; get; }
    [DispId(1003)]
    string x_LogName { set; get; }
    [DispId(2002)]
    object o_LogName { set; }

    [DispId(1004)]
    string m_Key1 { set; get; }
    [DispId(1005)]
    string x_Key1 { set; get; }
    [DispId(2004)]
    object o_Key1 { set; }

    [DispId(1006)]
    string m_Key2 { set; get; }
    [DispId(1007)]
    string x_Key2 { set; get; }
    [DispId(2006)]
    object o_Key2 { set; }

    [DispId(1008)]
    string m_Value10 { set; get; }
    [DispId(1009)]
    string x_Value10 { set; get; }
    [DispId(2008)]
    object o_Value10 { set; }

    [DispId(1010)]
    string m_Value250 { set; get; }
    [DispId(1011)]
    string x_Value250 { set; get; }
    [DispId(2010)]
    object o_Value250 { set; }

    [DispId(1012)]
    string m_FileStamp { set; get; }
    [DispId(1013)]
    string x_FileStamp { set; get; }
    [DispId(2012)]
    object o_FileStamp { set; }


    /// <summary>
    /// CreateNewInstance and Init keep DispIds 10001 and 10002 here as in every record interface
    /// shown, so late-bound code can call them by ID on any of these records.
    /// </summary>
    [DispId(10001)]
    IOptionValue CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
