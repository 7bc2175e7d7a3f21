/*
 * Declares the dual COM interface for a record with 36 columns, layered on saRecordLib.IsaRecord.
 * Every column has typed m_ and x_ properties sharing one type, plus a write-only o_ setter taking
 * object. The column types are string, double, int and bool. Two methods at ids 10001 and 10002
 * follow the columns.
 */
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

using saRecordLib;

namespace craftsMgt.Database
{ 
  #region Human Code
  #endregion Human Code

  #region Interface 
/// <summary>
/// Dual binding means early-bound clients call through vtable slots in declaration order. Inserting
/// a column mid-list therefore shifts every later slot, even if its dispatch ids stay the same.
/// </summary>
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000311510")]
[InterfaceType ( ComInterfaceType.InterfaceIsDual )]
public interface IBuchungszeilen : saRecordLib.IsaRecord
{ 
  #region Human Code 1

  #endregion Human Code 1

  #region Properties
  // Typ
  [DispId(1002)]
  string m_Typ {  get;  set;  }

  /// <summary>
  /// Ids for Typ, column 1: 1002 on m_, 1003 on x_, and 2002 on o_.
  /// </summary>
  [DispId(1003)]
  string x_Typ {  get;  set;  }

  [DispId(2002)]
  object o_Typ {  set;  }

  // Konto
  [DispId(1004)]
  string m_Konto {  get;  set;  }

  [DispId(1005)]
  string x_Konto {  get;  set;  }

  [DispId(2004)]
  object o_Konto {  set;  }

  // Jahr
  [DispId(1006)]
  string m_Jahr {  get;  set;  }

  /// <summary>
  /// Jahr, Monat and Tag are strings on m_ and x_, so callers pass these date parts as text. For
  /// every column in this interface, x_ has the same type as m_.
  /// </summary>
  [DispId(1007)]
  string x_Jahr {  get;  set;  }

  [DispId(2006)]
  object o_Jahr {  set;  }

  // Monat
  [DispId(1008)]
  string m_Monat {  get;  set;  }

  [DispId(1009)]
  string x_Monat {  get;  set;  }

  [DispId(2008)]
  object o_Monat {  set;  }

  // Tag
  [DispId(1010)]
  string m_Tag {  get;  set;  }

  [DispId(1011)]
  string x_Tag {  get;  set;  }

  [DispId(2010)]
  object o_Tag {  set;  }

  // TransNo
  [DispId(1012)]
  string m_TransNo {  get;  set;  }

  [DispId(1013)]
  string x_TransNo {  get;  set;  }

  [DispId(2012)]
  object o_TransNo {  set;  }

  // Soll
  [DispId(1014)]
  double m_Soll {  get;  set;  }

  /// <summary>
  /// Soll, Haben and the Saldo columns are double on m_ and x_, while their o_ setters take object.
  /// The declared type therefore constrains only the m_ and x_ members.
  /// </summary>
  [DispId(1015)]
  double x_Soll {  get;  set;  }

  [DispId(2014)]
  object o_Soll {  set;  }

  // Haben
  [DispId(1016)]
  double m_Haben {  get;  set;  }

  [DispId(1017)]
  double x_Haben {  get;  set;  }

  [DispId(2016)]
  object o_Haben {  set;  }

  // SaldoAlt
  [DispId(1018)]
  double m_SaldoAlt {  get;  set;  }

  [DispId(1019)]
  double x_SaldoAlt {  get;  set;  }

  [DispId(2018)]
  object o_SaldoAlt {  set;  }

  // SaldoNeu
  [DispId(1020)]
  double m_SaldoNeu {  get;  set;  }

  [DispId(1021)]
  double x_SaldoNeu {  get;  set;  }

  [DispId(2020)]
  object o_SaldoNeu {  set;  }

  // BtrOrg
  [DispId(1022)]
  double m_BtrOrg {  get;  set;  }

  [DispId(1023)]
  double x_BtrOrg {  get;  set;  }

  [DispId(2022)]
  object o_BtrOrg {  set;  }

  // BtrWae
  [DispId(1024)]
  string m_BtrWae {  get;  set;  }

  [DispId(1025)]
  string x_BtrWae {  get;  set;  }

  [DispId(2024)]
  object o_BtrWae {  set;  }

  // Saldiert
  [DispId(1026)]
  bool m_Saldiert {  get;  set;  }

  [DispId(1027)]
  bool x_Saldiert {  get;  set;  }

  /// <summary>
  /// Saldiert and Abgeholt are bool, which COM interop marshals as VARIANT_BOOL by default.
  /// </summary>
  [DispId(2026)]
  object o_Saldiert {  set;  }

  // Abgeholt
  [DispId(1028)]
  bool m_Abgeholt {  get;  set;  }

  [DispId(1029)]
  bool x_Abgeholt {  get;  set;  }

  [DispId(2028)]
  object o_Abgeholt {  set;  }

  // Text
  [DispId(1030)]
  string m_Text {  get;  set;  }

  [DispId(1031)]
  string x_Text {  get;  set;  }

  [DispId(2030)]
  object o_Text {  set;  }

  // SaldoUms
  [DispId(1032)]
  double m_SaldoUms {  get;  set;  }

  [DispId(1033)]
  double x_SaldoUms {  get;  set;  }

  [DispId(2032)]
  object o_SaldoUms {  set;  }

  // Kst
  [DispId(1034)]
  string m_Kst {  get;  set;  }

  [DispId(1035)]
  string x_Kst {  get;  set;  }

  [DispId(2034)]
  object o_Kst {  set;  }

  // Ktr
  [DispId(1036)]
  string m_Ktr {  get;  set;  }

  [DispId(1037)]
  string x_Ktr {  get;  set;  }

  [DispId(2036)]
  object o_Ktr {  set;  }

  // PrjNr
  [DispId(1038)]
  string m_PrjNr {  get;  set;  }

  [DispId(1039)]
  string x_PrjNr {  get;  set;  }

  [DispId(2038)]
  object o_PrjNr {  set;  }

  // BelNr
  [DispId(1040)]
  string m_BelNr {  get;  set;  }

  [DispId(1041)]
  string x_BelNr {  get;  set;  }

  [DispId(2040)]
  object o_BelNr {  set;  }

  // FJahr
  [DispId(1042)]
  string m_FJahr {  get;  set;  }

  /// <summary>
  /// FJahr, FMonat and FTag repeat the Jahr/Monat/Tag pattern as separate string columns. They sit
  /// at n = 21 to 23, with ids 1042 to 1047 and 2042 to 2046.
  /// </summary>
  [DispId(1043)]
  string x_FJahr {  get;  set;  }

  [DispId(2042)]
  object o_FJahr {  set;  }

  // FMonat
  [DispId(1044)]
  string m_FMonat {  get;  set;  }

  [DispId(1045)]
  string x_FMonat {  get;  set;  }

  [DispId(2044)]
  object o_FMonat {  set;  }

  // FTag
  [DispId(1046)]
  string m_FTag {  get;  set;  }

  [DispId(1047)]
  string x_FTag {  get;  set;  }

  [DispId(2046)]
  object o_FTag {  set;  }

  // AusglTRN
  [DispId(1048)]
  string m_AusglTRN {  get;  set;  }

  [DispId(1049)]
  string x_AusglTRN {  get;  set;  }

  [DispId(2048)]
  object o_AusglTRN {  set;  }

  // AusglBtr
  [DispId(1050)]
  double m_AusglBtr {  get;  set;  }

  [DispId(1051)]
  double x_AusglBtr {  get;  set;  }

  [DispId(2050)]
  object o_AusglBtr {  set;  }

  // SkoSatz
  [DispId(1052)]
  double m_SkoSatz {  get;  set;  }

  [DispId(1053)]
  double x_SkoSatz {  get;  set;  }

  [DispId(2052)]
  object o_SkoSatz {  set;  }

  // SkoFrist
  [DispId(1054)]
  int m_SkoFrist {  get;  set;  }

  /// <summary>
  /// SkoFrist is int while SkoSatz beside it is double. The id scheme ignores type, so SkoFrist
  /// keeps 1054, 1055 and 2054 (n = 27).
  /// </summary>
  [DispId(1055)]
  int x_SkoFrist {  get;  set;  }

  [DispId(2054)]
  object o_SkoFrist {  set;  }

  // BelNrExt
  [DispId(1056)]
  string m_BelNrExt {  get;  set;  }

  [DispId(1057)]
  string x_BelNrExt {  get;  set;  }

  [DispId(2056)]
  object o_BelNrExt {  set;  }

  // BelDatum
  [DispId(1058)]
  string m_BelDatum {  get;  set;  }

  [DispId(1059)]
  string x_BelDatum {  get;  set;  }

  [DispId(2058)]
  object o_BelDatum {  set;  }

  // Vorgang
  [DispId(1060)]
  string m_Vorgang {  get;  set;  }

  [DispId(1061)]
  string x_Vorgang {  get;  set;  }

  [DispId(2060)]
  object o_Vorgang {  set;  }

  // Status1
  [DispId(1062)]
  int m_Status1 {  get;  set;  }

  [DispId(1063)]
  int x_Status1 {  get;  set;  }

  /// <summary>
  /// Status1 and Status2 are int columns with consecutive ids 1062/1063/2062 and 1064/1065/2064.
  /// StatusDate next to them is a string.
  /// </summary>
  [DispId(2062)]
  object o_Status1 {  set;  }

  // Status2
  [DispId(1064)]
  int m_Status2 {  get;  set;  }

  [DispId(1065)]
  int x_Status2 {  get;  set;  }

  [DispId(2064)]
  object o_Status2 {  set;  }

  // StatusDate
  [DispId(1066)]
  string m_StatusDate {  get;  set;  }

  [DispId(1067)]
  string x_StatusDate {  get;  set;  }

  [DispId(2066)]
  object o_StatusDate {  set;  }

  // JnlLine
  [DispId(1068)]
  int m_JnlLine {  get;  set;  }

  [DispId(1069)]
  int x_JnlLine {  get;  set;  }

  [DispId(2068)]
  object o_JnlLine {  set;  }

  // RefTRN
  [DispId(1070)]
  string m_RefTRN {  get;  set;  }

  [DispId(1071)]
  string x_RefTRN {  get;  set;  }

  [DispId(2070)]
  object o_RefTRN {  set;  }

  // BelArt
  [DispId(1072)]
  string m_BelArt {  get;  set;  }

  [DispId(1073)]
  string x_BelArt {  get;  set;  }

  /// <summary>
  /// BelArt closes the list at n = 36 (1072, 1073, 2072). A new column would take 1074, 1075 and
  /// 2074, still well clear of the method ids at 10001.
  /// </summary>
  [DispId(2072)]
  object o_BelArt {  set;  }

  #endregion Properties

  #region Methods
  [DispId(10001)]
  IBuchungszeilen CreateNewInstance();
  
  /// <summary>
  /// Init sits at 10002, directly after CreateNewInstance in both dispatch ids and vtable order.
  /// </summary>
  [DispId(10002)]
  void Init();
  #endregion Methods
}
  #endregion Interface


}
