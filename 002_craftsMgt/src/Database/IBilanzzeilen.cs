/*
 * Declares a dual COM interface for one record type, built on saRecordLib.IsaRecord, so both .NET
 * and COM clients can read and write it. Each of its 18 columns is a triplet: a typed m_ property,
 * an x_ property of the same type, and a write-only o_ property taking object. Two methods at ids
 * 10001 and 10002 complete the contract.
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
/// The GUID is the interface's COM identity. InterfaceIsDual binds members both by dispatch id and
/// by vtable slot in declaration order, so changing the GUID, reordering members or renumbering ids
/// breaks clients built against this layout.
/// </summary>
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000228280")]
[InterfaceType ( ComInterfaceType.InterfaceIsDual )]
public interface IBilanzzeilen : saRecordLib.IsaRecord
{ 
  #region Human Code 1

  #endregion Human Code 1

  #region Properties
  // LstNr
  [DispId(1002)]
  string m_LstNr {  get;  set;  }

  /// <summary>
  /// Ids follow one scheme: m_ gets 1000 + 2n, x_ the next odd id, and o_ gets 2000 + 2n, counting
  /// columns from n = 1. LstNr is n = 1, giving 1002, 1003 and 2002.
  /// </summary>
  [DispId(1003)]
  string x_LstNr {  get;  set;  }

  [DispId(2002)]
  object o_LstNr {  set;  }

  // LfdNr
  [DispId(1004)]
  int m_LfdNr {  get;  set;  }

  [DispId(1005)]
  int x_LfdNr {  get;  set;  }

  /// <summary>
  /// o_ members have only a setter of type object, which marshals as VARIANT. A late-bound caller
  /// can assign any value but cannot read it back through this member.
  /// </summary>
  [DispId(2004)]
  object o_LfdNr {  set;  }

  // Tiefe
  [DispId(1006)]
  int m_Tiefe {  get;  set;  }

  [DispId(1007)]
  int x_Tiefe {  get;  set;  }

  [DispId(2006)]
  object o_Tiefe {  set;  }

  // Still
  [DispId(1008)]
  bool m_Still {  get;  set;  }

  [DispId(1009)]
  bool x_Still {  get;  set;  }

  [DispId(2008)]
  object o_Still {  set;  }

  // PosTyp
  [DispId(1010)]
  int m_PosTyp {  get;  set;  }

  [DispId(1011)]
  int x_PosTyp {  get;  set;  }

  [DispId(2010)]
  object o_PosTyp {  set;  }

  // PosNr
  [DispId(1012)]
  string m_PosNr {  get;  set;  }

  [DispId(1013)]
  string x_PosNr {  get;  set;  }

  [DispId(2012)]
  object o_PosNr {  set;  }

  // KtoTyp
  [DispId(1014)]
  string m_KtoTyp {  get;  set;  }

  [DispId(1015)]
  string x_KtoTyp {  get;  set;  }

  [DispId(2014)]
  object o_KtoTyp {  set;  }

  // KtoVon
  [DispId(1016)]
  string m_KtoVon {  get;  set;  }

  [DispId(1017)]
  string x_KtoVon {  get;  set;  }

  [DispId(2016)]
  object o_KtoVon {  set;  }

  // KtoBis
  [DispId(1018)]
  string m_KtoBis {  get;  set;  }

  [DispId(1019)]
  string x_KtoBis {  get;  set;  }

  [DispId(2018)]
  object o_KtoBis {  set;  }

  // Text
  [DispId(1020)]
  string m_Text {  get;  set;  }

  [DispId(1021)]
  string x_Text {  get;  set;  }

  [DispId(2020)]
  object o_Text {  set;  }

  // Fett
  [DispId(1022)]
  bool m_Fett {  get;  set;  }

  [DispId(1023)]
  bool x_Fett {  get;  set;  }

  [DispId(2022)]
  object o_Fett {  set;  }

  // FormFeed
  [DispId(1024)]
  bool m_FormFeed {  get;  set;  }

  [DispId(1025)]
  bool x_FormFeed {  get;  set;  }

  [DispId(2024)]
  object o_FormFeed {  set;  }

  // LineFeed
  [DispId(1026)]
  bool m_LineFeed {  get;  set;  }

  [DispId(1027)]
  bool x_LineFeed {  get;  set;  }

  [DispId(2026)]
  object o_LineFeed {  set;  }

  // LineFeed2
  [DispId(1028)]
  bool m_LineFeed2 {  get;  set;  }

  [DispId(1029)]
  bool x_LineFeed2 {  get;  set;  }

  [DispId(2028)]
  object o_LineFeed2 {  set;  }

  // Header
  [DispId(1030)]
  int m_Header {  get;  set;  }

  [DispId(1031)]
  int x_Header {  get;  set;  }

  [DispId(2030)]
  object o_Header {  set;  }

  // Footer
  [DispId(1032)]
  int m_Footer {  get;  set;  }

  [DispId(1033)]
  int x_Footer {  get;  set;  }

  [DispId(2032)]
  object o_Footer {  set;  }

  // HideEmpty
  [DispId(1034)]
  bool m_HideEmpty {  get;  set;  }

  [DispId(1035)]
  bool x_HideEmpty {  get;  set;  }

  [DispId(2034)]
  object o_HideEmpty {  set;  }

  // SumUp
  [DispId(1036)]
  int m_SumUp {  get;  set;  }

  [DispId(1037)]
  int x_SumUp {  get;  set;  }

  /// <summary>
  /// SumUp is column 18 (1036, 1037, 2036); a new column would take 1038, 1039 and 2038.
  /// </summary>
  [DispId(2036)]
  object o_SumUp {  set;  }

  #endregion Properties

  #region Methods
  /// <summary>
  /// Method ids start at 10001, far above the column ranges, so added columns never collide with
  /// them.
  /// </summary>
  [DispId(10001)]
  IBilanzzeilen CreateNewInstance();
  
  [DispId(10002)]
  void Init();
  #endregion Methods
}
  #endregion Interface


}
