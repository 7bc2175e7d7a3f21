/*
 * Declares a COM-visible dual record interface that extends IsaRecord with sixteen fields, each
 * exposed as a typed m_ property, a typed x_ property and a write-only o_ property that takes
 * object. COM clients can reach each member through the vtable or by name through IDispatch, so
 * the Guid and the DispIds form a fixed contract.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using saRecordLib;

namespace craftsMgt.Database {
  #region helper classes

  /// <summary>
  /// Changing this Guid gives COM a different interface identity, and clients that use the
  /// registered one would no longer find it.
  /// </summary>
  [ComVisible(true)]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000072780")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ItmpKdar : IsaRecord {
    /// <summary>
    /// DispIds follow one scheme per field: m_ gets an even id from 1002 upward, x_ the next odd
    /// id, and o_ the m_ id plus 1000, so KdNr uses 1002, 1003 and 2002 and Waehrung uses 1032,
    /// 1033 and 2032.
    /// </summary>
    [DispId(1002)]
    string m_KdNr { get; set; }
    [DispId(1003)]
    string x_KdNr { get; set; }
    /// <summary>
    /// The o_ setters have no getter and are typed object, so a late-bound caller may pass any
    /// variant value.
    /// </summary>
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
    [DispId(1008)]
    string m_Tag { get; set; }
    [DispId(1009)]
    string x_Tag { get; set; }
    [DispId(2008)]
    object o_Tag { set; }
    [DispId(1010)]
    string m_BelArt { get; set; }
    [DispId(1011)]
    string x_BelArt { get; set; }
    [DispId(2010)]
    object o_BelArt { set; }
    [DispId(1012)]
    string m_BelNr { get; set; }
    [DispId(1013)]
    string x_BelNr { get; set; }
    [DispId(2012)]
    object o_BelNr { set; }
    [DispId(1014)]
    string m_Lkz { get; set; }
    [DispId(1015)]
    string x_Lkz { get; set; }
    [DispId(2014)]
    object o_Lkz { set; }
    [DispId(1016)]
    string m_Artnr { get; set; }
    [DispId(1017)]
    string x_Artnr { get; set; }
    [DispId(2016)]
    object o_Artnr { set; }
    [DispId(1018)]
    double m_Menge { get; set; }
    [DispId(1019)]
    double x_Menge { get; set; }
    [DispId(2018)]
    object o_Menge { set; }
    [DispId(1020)]
    string m_Me { get; set; }
    [DispId(1021)]
    string x_Me { get; set; }
    [DispId(2020)]
    object o_Me { set; }
    [DispId(1022)]
    double m_EPMat { get; set; }
    [DispId(1023)]
    double x_EPMat { get; set; }
    [DispId(2022)]
    object o_EPMat { set; }
    [DispId(1024)]
    double m_Zeit { get; set; }
    [DispId(1025)]
    double x_Zeit { get; set; }
    [DispId(2024)]
    object o_Zeit { set; }
    [DispId(1026)]
    string m_Bez1 { get; set; }
    [DispId(1027)]
    string x_Bez1 { get; set; }
    [DispId(2026)]
    object o_Bez1 { set; }
    [DispId(1028)]
    string m_Bez2 { get; set; }
    [DispId(1029)]
    string x_Bez2 { get; set; }
    [DispId(2028)]
    object o_Bez2 { set; }
    [DispId(1030)]
    string m_Merkmal { get; set; }
    [DispId(1031)]
    string x_Merkmal { get; set; }
    [DispId(2030)]
    object o_Merkmal { set; }
    [DispId(1032)]
    string m_Waehrung { get; set; }
    [DispId(1033)]
    string x_Waehrung { get; set; }
    [DispId(2032)]
    object o_Waehrung { set; }
    /// <summary>
    /// Both methods use ids of 10000 and above, which keeps them clear of the field property range.
    /// </summary>
    [DispId(10001)]
    ItmpKdar CreateNewInstance();
    [DispId(10002)]
    void Init();
  }// ItmpKdar
  #endregion
} // craftsMgt.Database
