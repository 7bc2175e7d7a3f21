/*
 * Declares a COM-visible dual record interface on IsaRecord with six fields, using the same m_, x_
 * and o_ property triplets and the same DispId scheme as the other record interfaces here.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using saRecordLib;

namespace craftsMgt.Database {
  #region helper classes
  [ComVisible(true)]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000075030")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ItmpKdum : IsaRecord {
    [DispId(1002)]
    string m_KdNr { get; set; }
    [DispId(1003)]
    string x_KdNr { get; set; }
    [DispId(2002)]
    object o_KdNr { set; }
    [DispId(1004)]
    string m_Jahr { get; set; }
    [DispId(1005)]
    string x_Jahr { get; set; }
    [DispId(2004)]
    object o_Jahr { set; }
    [DispId(1006)]
    string m_Monat { get; set; }
    [DispId(1007)]
    string x_Monat { get; set; }
    [DispId(2006)]
    object o_Monat { set; }
    /// <summary>
    /// MonatsU, JahresU and GesamtU are doubles, and their ids continue the scheme: 1008, 1009 and
    /// 2008 for MonatsU, up to 1012, 1013 and 2012 for GesamtU.
    /// </summary>
    [DispId(1008)]
    double m_MonatsU { get; set; }
    [DispId(1009)]
    double x_MonatsU { get; set; }
    [DispId(2008)]
    object o_MonatsU { set; }
    [DispId(1010)]
    double m_JahresU { get; set; }
    [DispId(1011)]
    double x_JahresU { get; set; }
    [DispId(2010)]
    object o_JahresU { set; }
    [DispId(1012)]
    double m_GesamtU { get; set; }
    [DispId(1013)]
    double x_GesamtU { get; set; }
    [DispId(2012)]
    object o_GesamtU { set; }
    /// <summary>
    /// This returns ItmpKdum, so a caller gets a new record of the same interface.
    /// </summary>
    [DispId(10001)]
    ItmpKdum CreateNewInstance();
    [DispId(10002)]
    void Init();
  }// ItmpKdum
  #endregion
} // craftsMgt.Database
