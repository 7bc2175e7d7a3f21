/*
 * Declares the dual COM interface for an 11-column record on saRecordLib.IsaRecord. Each column is
 * an m_/x_ pair of one type plus a write-only o_ setter taking object.
 */
using System;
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
/// The GUID and the dispatch ids form the COM contract. Renumbering or reordering members breaks
/// existing clients.
/// </summary>
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000126820")]
[InterfaceType ( ComInterfaceType.InterfaceIsDual )]
public interface ICodeUnits : saRecordLib.IsaRecord
{ 
  #region Human Code 1

  #endregion Human Code 1

  #region Properties
  // Nr
  [DispId(1002)]
  int m_Nr {  get;  set;  }

  [DispId(1003)]
  int x_Nr {  get;  set;  }

  [DispId(2002)]
  object o_Nr {  set;  }

  // Version
  [DispId(1004)]
  string m_Version {  get;  set;  }

  [DispId(1005)]
  string x_Version {  get;  set;  }

  [DispId(2004)]
  object o_Version {  set;  }

  // LastEdit
  [DispId(1006)]
  string m_LastEdit {  get;  set;  }

  [DispId(1007)]
  string x_LastEdit {  get;  set;  }

  [DispId(2006)]
  object o_LastEdit {  set;  }

  // Author
  [DispId(1008)]
  string m_Author {  get;  set;  }

  [DispId(1009)]
  string x_Author {  get;  set;  }

  [DispId(2008)]
  object o_Author {  set;  }

  // Modify
  [DispId(1010)]
  bool m_Modify {  get;  set;  }

  [DispId(1011)]
  bool x_Modify {  get;  set;  }

  [DispId(2010)]
  object o_Modify {  set;  }

  // Descr
  [DispId(1012)]
  string m_Descr {  get;  set;  }

  [DispId(1013)]
  string x_Descr {  get;  set;  }

  [DispId(2012)]
  object o_Descr {  set;  }

  // UserBit
  [DispId(1014)]
  int m_UserBit {  get;  set;  }

  /// <summary>
  /// UserBit, BshMin and BshBit are int columns. The id pattern gives UserBit 1014, 1015 and 2014
  /// (n = 7).
  /// </summary>
  [DispId(1015)]
  int x_UserBit {  get;  set;  }

  [DispId(2014)]
  object o_UserBit {  set;  }

  // BshMin
  [DispId(1016)]
  int m_BshMin {  get;  set;  }

  [DispId(1017)]
  int x_BshMin {  get;  set;  }

  [DispId(2016)]
  object o_BshMin {  set;  }

  // BshBit
  [DispId(1018)]
  int m_BshBit {  get;  set;  }

  [DispId(1019)]
  int x_BshBit {  get;  set;  }

  [DispId(2018)]
  object o_BshBit {  set;  }

  // DefTarged
  [DispId(1020)]
  string m_DefTarged {  get;  set;  }

  /// <summary>
  /// DefTarged must be used exactly as spelled. Its ids are 1020, 1021 and 2020, and renaming it
  /// changes the name that late-bound callers resolve through IDispatch.
  /// </summary>
  [DispId(1021)]
  string x_DefTarged {  get;  set;  }

  [DispId(2020)]
  object o_DefTarged {  set;  }

  // MenuName
  [DispId(1022)]
  string m_MenuName {  get;  set;  }

  [DispId(1023)]
  string x_MenuName {  get;  set;  }

  /// <summary>
  /// MenuName is the last column at n = 11, so the next free triple is 1024, 1025 and 2024.
  /// </summary>
  [DispId(2022)]
  object o_MenuName {  set;  }

  #endregion Properties

  #region Methods
  /// <summary>
  /// Returns the record typed as ICodeUnits, so COM callers keep dispatch access to these columns.
  /// </summary>
  [DispId(10001)]
  ICodeUnits CreateNewInstance();
  
  [DispId(10002)]
  void Init();
  #endregion Methods
}
  #endregion Interface


}
