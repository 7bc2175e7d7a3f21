/*
 * Declares the COM-visible dual record interface for six option fields, with the same m_, x_ and
 * o_ members and the same DispId scheme as the other record interfaces here. Unlike the all-string
 * records, m_OptDataI and x_OptDataI are int and m_OptDataD and x_OptDataD are double, while every
 * o_ setter still takes object.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000101050")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IOptionen : IsaRecord
  {

    [DispId(1002)]
    string m_OptId { set; get; }
    [DispId(1003)]
    string x_OptId { set; get; }
    [DispId(2002)]
    object o_OptId { set; }

    [DispId(1004)]
    string m_OptDataC { set; get; }
    [DispId(1005)]
    string x_OptDataC { set; get; }
    [DispId(2004)]
    object o_OptDataC { set; }

    [DispId(1006)]
    int m_OptDataI { set; get; }
    [DispId(1007)]
    int x_OptDataI { set; get; }
    /// <summary>
    /// o_OptDataI takes object rather than int, so its signature does not limit the passed value to
    /// an int the way m_OptDataI and x_OptDataI do.
    /// </summary>
    [DispId(2006)]
    object o_OptDataI { set; }

    [DispId(1008)]
    double m_OptDataD { set; get; }
    [DispId(1009)]
    double x_OptDataD { set; get; }
    [DispId(2008)]
    object o_OptDataD { set; }

    [DispId(1010)]
    string m_OptGroup { set; get; }
    [DispId(1011)]
    string x_OptGroup { set; get; }
    [DispId(2010)]
    object o_OptGroup { set; }

    [DispId(1012)]
    string m_OptName { set; get; }
    [DispId(1013)]
    string x_OptName { set; get; }
    [DispId(2012)]
    object o_OptName { set; }


    [DispId(10001)]
    IOptionen CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
