/*
 * Declares a COM-visible dual record interface on IsaRecord with seven fields. Four are strings
 * and three are ints, each exposed as m_, x_ and o_ properties with paired DispIds.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using saRecordLib;

namespace craftsMgt.Database {
  #region helper classes
  [ComVisible(true)]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000072950")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ItmpMahn : IsaRecord {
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
    [DispId(1008)]
    string m_ADRESSNR { get; set; }
    [DispId(1009)]
    string x_ADRESSNR { get; set; }
    [DispId(2008)]
    object o_ADRESSNR { set; }
    /// <summary>
    /// MahnStufe, BelLfdNr and PosLfdNr are typed int. Their o_ setters still take object, like the
    /// string fields.
    /// </summary>
    [DispId(1010)]
    int m_MahnStufe { get; set; }
    [DispId(1011)]
    int x_MahnStufe { get; set; }
    [DispId(2010)]
    object o_MahnStufe { set; }
    [DispId(1012)]
    int m_BelLfdNr { get; set; }
    [DispId(1013)]
    int x_BelLfdNr { get; set; }
    [DispId(2012)]
    object o_BelLfdNr { set; }
    [DispId(1014)]
    int m_PosLfdNr { get; set; }
    [DispId(1015)]
    int x_PosLfdNr { get; set; }
    [DispId(2014)]
    object o_PosLfdNr { set; }
    /// <summary>
    /// These ids stay the same across the record interfaces, which keeps the two methods at the
    /// same ids in each record.
    /// </summary>
    [DispId(10001)]
    ItmpMahn CreateNewInstance();
    [DispId(10002)]
    void Init();
  }// ItmpMahn
  #endregion
} // craftsMgt.Database
