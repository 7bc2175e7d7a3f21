/*
 * Declares the dual COM interface for a record with 8 columns on saRecordLib.IsaRecord. Each
 * column is a typed m_ and x_ pair plus a write-only o_ setter taking object.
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
/// This GUID differs from those of the sibling record interfaces, which gives this one its own COM
/// identity.
/// </summary>
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000307950")]
[InterfaceType ( ComInterfaceType.InterfaceIsDual )]
public interface IBuchungsGruppe : saRecordLib.IsaRecord
{ 
  #region Human Code 1

  #endregion Human Code 1

  #region Properties
  // BuchGrp
  [DispId(1002)]
  string m_BuchGrp {  get;  set;  }

  [DispId(1003)]
  string x_BuchGrp {  get;  set;  }

  [DispId(2002)]
  object o_BuchGrp {  set;  }

  // Bez1
  [DispId(1004)]
  string m_Bez1 {  get;  set;  }

  [DispId(1005)]
  string x_Bez1 {  get;  set;  }

  [DispId(2004)]
  object o_Bez1 {  set;  }

  // Bez2
  [DispId(1006)]
  string m_Bez2 {  get;  set;  }

  [DispId(1007)]
  string x_Bez2 {  get;  set;  }

  [DispId(2006)]
  object o_Bez2 {  set;  }

  // Kommentar
  [DispId(1008)]
  string m_Kommentar {  get;  set;  }

  [DispId(1009)]
  string x_Kommentar {  get;  set;  }

  [DispId(2008)]
  object o_Kommentar {  set;  }

  // Standard
  [DispId(1010)]
  bool m_Standard {  get;  set;  }

  [DispId(1011)]
  bool x_Standard {  get;  set;  }

  [DispId(2010)]
  object o_Standard {  set;  }

  // P13b
  [DispId(1012)]
  bool m_P13b {  get;  set;  }

  [DispId(1013)]
  bool x_P13b {  get;  set;  }

  /// <summary>
  /// P13b is column 6. Its ids are m_ 1012, x_ 1013 and o_ 2012, that is 1000 + 2·6, then +1, then
  /// 2000 + 2·6.
  /// </summary>
  [DispId(2012)]
  object o_P13b {  set;  }

  // SteuerFrei
  [DispId(1014)]
  bool m_SteuerFrei {  get;  set;  }

  [DispId(1015)]
  bool x_SteuerFrei {  get;  set;  }

  [DispId(2014)]
  object o_SteuerFrei {  set;  }

  // SteuerNull
  [DispId(1016)]
  bool m_SteuerNull {  get;  set;  }

  [DispId(1017)]
  bool x_SteuerNull {  get;  set;  }

  /// <summary>
  /// SteuerNull is the last column at n = 8, so the next free ids are 1018, 1019 and 2018.
  /// </summary>
  [DispId(2016)]
  object o_SteuerNull {  set;  }

  #endregion Properties

  #region Methods
  /// <summary>
  /// CreateNewInstance is typed as IBuchungsGruppe, so COM callers get this interface back rather
  /// than the base record interface.
  /// </summary>
  [DispId(10001)]
  IBuchungsGruppe CreateNewInstance();
  
  [DispId(10002)]
  void Init();
  #endregion Methods
}
  #endregion Interface


}
