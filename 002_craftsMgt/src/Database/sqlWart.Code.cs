/*
 * Declares a COM-visible dual record interface on IsaRecord with four fields. Datum is a string,
 * and the other three fields are ints.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using saRecordLib;

namespace craftsMgt.Database {
  #region helper classes

  [ComVisible(true)]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000076690")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ItmpWart : IsaRecord {
    [DispId(1002)]
    string m_Datum { get; set; }
    [DispId(1003)]
    string x_Datum { get; set; }
    [DispId(2002)]
    object o_Datum { set; }
    /// <summary>
    /// AnlagenId, Mark and LfdNr are ints, with ids running from 1004 through 1009 and o_ ids 2004
    /// through 2008.
    /// </summary>
    [DispId(1004)]
    int m_AnlagenId { get; set; }
    [DispId(1005)]
    int x_AnlagenId { get; set; }
    [DispId(2004)]
    object o_AnlagenId { set; }
    [DispId(1006)]
    int m_Mark { get; set; }
    [DispId(1007)]
    int x_Mark { get; set; }
    [DispId(2006)]
    object o_Mark { set; }
    [DispId(1008)]
    int m_LfdNr { get; set; }
    [DispId(1009)]
    int x_LfdNr { get; set; }
    [DispId(2008)]
    object o_LfdNr { set; }
    [DispId(10001)]
    ItmpWart CreateNewInstance();
    [DispId(10002)]
    void Init();
  }// ItmpWart
  #endregion
} // craftsMgt.Database
