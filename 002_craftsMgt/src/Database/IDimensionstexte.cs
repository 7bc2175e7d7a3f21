/*
 * Declares the dual COM interface for a record of 8 columns, extending saRecordLib.IsaRecord.
 * Every column is a string except the bool ABSCHLUSS. Each column appears as typed m_ and x_
 * properties plus a write-only object setter o_.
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
/// Late-bound callers resolve these member names, so renaming one breaks them even if its dispatch
/// id stays the same.
/// </summary>
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000365650")]
[InterfaceType ( ComInterfaceType.InterfaceIsDual )]
public interface IDimensionstexte : saRecordLib.IsaRecord
{ 
  #region Human Code 1

  #endregion Human Code 1

  #region Properties
  // LKZ
  [DispId(1002)]
  string m_LKZ {  get;  set;  }

  [DispId(1003)]
  string x_LKZ {  get;  set;  }

  [DispId(2002)]
  object o_LKZ {  set;  }

  // ARTNR
  [DispId(1004)]
  string m_ARTNR {  get;  set;  }

  [DispId(1005)]
  string x_ARTNR {  get;  set;  }

  [DispId(2004)]
  object o_ARTNR {  set;  }

  // LFDNR
  [DispId(1006)]
  string m_LFDNR {  get;  set;  }

  /// <summary>
  /// LFDNR is a string here, unlike the int LfdNr of IBilanzzeilen. Its ids are 1006, 1007 and
  /// 2006.
  /// </summary>
  [DispId(1007)]
  string x_LFDNR {  get;  set;  }

  [DispId(2006)]
  object o_LFDNR {  set;  }

  // KENNUNG
  [DispId(1008)]
  string m_KENNUNG {  get;  set;  }

  [DispId(1009)]
  string x_KENNUNG {  get;  set;  }

  [DispId(2008)]
  object o_KENNUNG {  set;  }

  // LKZTEXTNR
  [DispId(1010)]
  string m_LKZTEXTNR {  get;  set;  }

  [DispId(1011)]
  string x_LKZTEXTNR {  get;  set;  }

  [DispId(2010)]
  object o_LKZTEXTNR {  set;  }

  // TEXTNR
  [DispId(1012)]
  string m_TEXTNR {  get;  set;  }

  [DispId(1013)]
  string x_TEXTNR {  get;  set;  }

  [DispId(2012)]
  object o_TEXTNR {  set;  }

  // TEXTZEILE
  [DispId(1014)]
  string m_TEXTZEILE {  get;  set;  }

  [DispId(1015)]
  string x_TEXTZEILE {  get;  set;  }

  [DispId(2014)]
  object o_TEXTZEILE {  set;  }

  // ABSCHLUSS
  [DispId(1016)]
  bool m_ABSCHLUSS {  get;  set;  }

  [DispId(1017)]
  bool x_ABSCHLUSS {  get;  set;  }

  /// <summary>
  /// ABSCHLUSS, at n = 8, is the only bool column, yet o_ABSCHLUSS still takes object like every
  /// other o_ setter.
  /// </summary>
  [DispId(2016)]
  object o_ABSCHLUSS {  set;  }

  #endregion Properties

  #region Methods
  [DispId(10001)]
  IDimensionstexte CreateNewInstance();
  
  [DispId(10002)]
  void Init();
  #endregion Methods
}
  #endregion Interface


}
