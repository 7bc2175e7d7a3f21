/*
 * Declares the COM-visible dual record interface for two fields: Nr as a string m_ and x_ pair and
 * Faktor as a double m_ and x_ pair, with set-only object o_ properties under DispIds 2002 and
 * 2004.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000307570")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IPreiseinheiten : IsaRecord
  {

    [DispId(1002)]
    string m_Nr { set; get; }
    [DispId(1003)]
    string x_Nr { set; get; }
    [DispId(2002)]
    object o_Nr { set; }

    [DispId(1004)]
    double m_Faktor { set; get; }
    [DispId(1005)]
    double x_Faktor { set; get; }
    [DispId(2004)]
    object o_Faktor { set; }


    [DispId(10001)]
    IPreiseinheiten CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
