/*
 * Declares the COM-visible dual record interface for ten fields, all strings except the int LfdNr.
 * Each field has an m_ and x_ get-set pair plus a set-only object o_ property. The EKto, EKtoUSt
 * and EKtoSchl fields take DispIds 1010 to 1015 and the LKto trio takes 1016 to 1021, with their
 * setters at 2010 to 2020.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
  [ComVisible(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000800760")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IRechnungsEingangsSchema : IsaRecord
  {

    [DispId(1002)]
    string m_Code { set; get; }
    [DispId(1003)]
    string x_Code { set; get; }
    [DispId(2002)]
    object o_Code { set; }

    /// <summary>
    /// LfdNr is the only int field, yet its o_LfdNr setter at 2004 still takes object, so the
    /// signature alone does not restrict what a late-bound caller passes.
    /// </summary>
    [DispId(1004)]
    int m_LfdNr { set; get; }
    [DispId(1005)]
    int x_LfdNr { set; get; }
    [DispId(2004)]
    object o_LfdNr { set; }

    [DispId(1006)]
    string m_Descr { set; get; }
    [DispId(1007)]
    string x_Descr { set; get; }
    [DispId(2006)]
    object o_Descr { set; }

    [DispId(1008)]
    string m_VatCode { set; get; }
    [DispId(1009)]
    string x_VatCode { set; get; }
    [DispId(2008)]
    object o_VatCode { set; }

    [DispId(1010)]
    string m_EKto { set; get; }
    [DispId(1011)]
    string x_EKto { set; get; }
    [DispId(2010)]
    object o_EKto { set; }

    [DispId(1012)]
    string m_EKtoUSt { set; get; }
    [DispId(1013)]
    string x_EKtoUSt { set; get; }
    [DispId(2012)]
    object o_EKtoUSt { set; }

    [DispId(1014)]
    string m_EKtoSchl { set; get; }
    [DispId(1015)]
    string x_EKtoSchl { set; get; }
    [DispId(2014)]
    object o_EKtoSchl { set; }

    [DispId(1016)]
    string m_LKto { set; get; }
    [DispId(1017)]
    string x_LKto { set; get; }
    [DispId(2016)]
    object o_LKto { set; }

    /// <summary>
    /// The LKto trio mirrors EKto, EKtoUSt and EKtoSchl in order and type, six DispIds later.
    /// </summary>
    [DispId(1018)]
    string m_LKtoUSt { set; get; }
    [DispId(1019)]
    string x_LKtoUSt { set; get; }
    [DispId(2018)]
    object o_LKtoUSt { set; }

    [DispId(1020)]
    string m_LKtoSchl { set; get; }
    [DispId(1021)]
    string x_LKtoSchl { set; get; }
    [DispId(2020)]
    object o_LKtoSchl { set; }


    [DispId(10001)]
    IRechnungsEingangsSchema CreateNewInstance();
    [DispId(10002)]
    void Init();
  }
}
