/*
 * Declares the COM-visible dual record interface for four fields: TableName, LfdNr and DisplayName
 * as strings and FieldNo as an int. Each field has an m_ and x_ get-set pair plus a set-only
 * object o_ property. CreateNewInstance returns another IRecordZoom, and Init takes no arguments.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000155240")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRecordZoom : IsaRecord
  {

    [DispId(1002)]
    string m_TableName { set; get; }
    [DispId(1003)]
    string x_TableName { set; get; }
    [DispId(2002)]
    object o_TableName { set; }

    /// <summary>
    /// In this record LfdNr is a string, unlike the int LfdNr in IRecentFiles and
    /// IRechnungsEingangsSchema.
    /// </summary>
    [DispId(1004)]
    string m_LfdNr { set; get; }
    [DispId(1005)]
    string x_LfdNr { set; get; }
    [DispId(2004)]
    object o_LfdNr { set; }

    [DispId(1006)]
    int m_FieldNo { set; get; }
    [DispId(1007)]
    int x_FieldNo { set; get; }
    [DispId(2006)]
    object o_FieldNo { set; }

    [DispId(1008)]
    string m_DisplayName { set; get; }
    [DispId(1009)]
    string x_DisplayName { set; get; }
    [DispId(2008)]
    object o_DisplayName { set; }


    [DispId(10001)]
    IRecordZoom CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
