/*
 * Declares a COM-visible dual record interface on IsaRecord with five fields: three string fields
 * and two double fields, each exposed as m_, x_ and o_ properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using saRecordLib;

namespace craftsMgt.Database {
  #region helper classes
  [ComVisible(true)]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000077110")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ItmpVert : IsaRecord {
    [DispId(1002)]
    string m_PRJNR { get; set; }
    [DispId(1003)]
    string x_PRJNR { get; set; }
    [DispId(2002)]
    object o_PRJNR { set; }
    [DispId(1004)]
    string m_BELART { get; set; }
    [DispId(1005)]
    string x_BELART { get; set; }
    [DispId(2004)]
    object o_BELART { set; }
    [DispId(1006)]
    string m_BELNR { get; set; }
    [DispId(1007)]
    string x_BELNR { get; set; }
    [DispId(2006)]
    object o_BELNR { set; }
    /// <summary>
    /// Betrag and Skonto are doubles and get ids 1008, 1009, 2008 and 1010, 1011, 2010 under the
    /// shared numbering.
    /// </summary>
    [DispId(1008)]
    double m_Betrag { get; set; }
    [DispId(1009)]
    double x_Betrag { get; set; }
    [DispId(2008)]
    object o_Betrag { set; }
    [DispId(1010)]
    double m_Skonto { get; set; }
    [DispId(1011)]
    double x_Skonto { get; set; }
    [DispId(2010)]
    object o_Skonto { set; }
    [DispId(10001)]
    ItmpVert CreateNewInstance();
    [DispId(10002)]
    void Init();
  }// ItmpVert
  #endregion
} // craftsMgt.Database
