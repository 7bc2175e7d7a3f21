/*
 * Declares the COM-visible dual record interface for nine string fields, four of them named
 * reserv1 to reserv4. Each field has an m_ and x_ get-set pair and a set-only object o_ property.
 * The pairs use DispIds 1002 to 1019 and the setters use 2002 to 2018. CreateNewInstance returns
 * another IProjektueberwachung, and Init takes no arguments.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000570680")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IProjektueberwachung : IsaRecord
  {

    [DispId(1002)]
    string m_Nummer { set; get; }
    [DispId(1003)]
    string x_Nummer { set; get; }
    [DispId(2002)]
    object o_Nummer { set; }

    [DispId(1004)]
    string m_Projekt { set; get; }
    [DispId(1005)]
    string x_Projekt { set; get; }
    [DispId(2004)]
    object o_Projekt { set; }

    [DispId(1006)]
    string m_Belart { set; get; }
    [DispId(1007)]
    string x_Belart { set; get; }
    [DispId(2006)]
    object o_Belart { set; }

    [DispId(1008)]
    string m_Belnr { set; get; }
    [DispId(1009)]
    string x_Belnr { set; get; }
    [DispId(2008)]
    object o_Belnr { set; }

    [DispId(1010)]
    string m_Bezeichnung { set; get; }
    [DispId(1011)]
    string x_Bezeichnung { set; get; }
    [DispId(2010)]
    object o_Bezeichnung { set; }

    /// <summary>
    /// Callers that bind by DispId keep working if the reserv members are renamed, but callers that
    /// look members up by name through IDispatch do not.
    /// </summary>
    [DispId(1012)]
    string m_reserv1 { set; get; }
    [DispId(1013)]
    string x_reserv1 { set; get; }
    [DispId(2012)]
    object o_reserv1 { set; }

    [DispId(1014)]
    string m_reserv2 { set; get; }
    [DispId(1015)]
    string x_reserv2 { set; get; }
    [DispId(2014)]
    object o_reserv2 { set; }

    [DispId(1016)]
    string m_reserv3 { set; get; }
    [DispId(1017)]
    string x_reserv3 { set; get; }
    [DispId(2016)]
    object o_reserv3 { set; }

    [DispId(1018)]
    string m_reserv4 { set; get; }
    [DispId(1019)]
    string x_reserv4 { set; get; }
    [DispId(2018)]
    object o_reserv4 { set; }


    [DispId(10001)]
    IProjektueberwachung CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
