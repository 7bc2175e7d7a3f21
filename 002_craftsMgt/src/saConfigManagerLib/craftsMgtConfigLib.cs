/*
 * Declares managed views of native COM interfaces for configuration, licensing and XML/SQL
 * execution, so that .NET code can call the unmanaged component directly. IsaConfigManager returns
 * every other interface declared here: IsaConfig comes from GetConfig, and the license and request
 * objects come from its Create methods. Every interface is ComImport and dual. Callers therefore
 * reach members either through vtable slots in declaration order or by DispId through IDispatch.
 * In each interface, properties use DispIds from 101 and methods use DispIds from 201.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.Sql;
using System.Xml.Serialization;

namespace craftsMgt.saConfigManagerLib
{
  /// <summary>
  /// ComImport binds this declaration to an existing native interface, so the Guid must match the
  /// native IID exactly. For vtable calls, the member order below must match the native layout, so
  /// members must not be reordered, inserted or removed.
  /// </summary>
  [ComImport]
  [Guid("CC67AC62-F63C-43AE-AD04-D70202001001"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IsaConfigManager
  {
    /// <summary>
    /// Strings without an explicit MarshalAs are still marshalled as BSTR, because that is the
    /// default for string members of COM interfaces. These getters therefore marshal the same way
    /// as the explicitly marked ones in IsaConfig.
    /// </summary>
    [DispId(101)] String WindowsProductId { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] get; }
    [DispId(102)] String TypeLibId { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] get; }
    [DispId(103)] bool IsWow64 { [MethodImpl(MethodImplOptions.InternalCall), DispId(103)] get; }
    [DispId(104)] bool GenerateLicensesEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(104)] get; }
    /// <summary>
    /// ModuleFolder, LastSelectedConfig and LastSelectedUser are the only read-write properties of
    /// this interface. The other five are read-only to .NET callers.
    /// </summary>
    [DispId(105)] String ModuleFolder { [MethodImpl(MethodImplOptions.InternalCall), DispId(105)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(105)] set; }
    [DispId(106)] int ConfigCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(106)] get; }
    [DispId(107)] String LastSelectedConfig { [MethodImpl(MethodImplOptions.InternalCall), DispId(107)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(107)] set; }
    [DispId(108)] String LastSelectedUser { [MethodImpl(MethodImplOptions.InternalCall), DispId(108)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(108)] set; }

    /// <summary>
    /// The result is reported as a bool, as with AddConfig, DeleteConfig and ProfileStringWrite. A
    /// false return raises no exception by itself, so callers must check the value.
    /// </summary>
    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] bool SetSoftwareKey([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsInternalKey);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] IsaConfig GetConfig([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName);

    [DispId(204), MethodImpl(MethodImplOptions.InternalCall)] IsaLicense CreateLicense();
    [DispId(205), MethodImpl(MethodImplOptions.InternalCall)] IsaLicenseObsolete CreateLicenseObsolete();

    /// <summary>
    /// Takes an int index rather than a name. This lets callers walk the configurations alongside
    /// ConfigCount and pass each returned name to GetConfig or DeleteConfig.
    /// </summary>
    [DispId(206), MethodImpl(MethodImplOptions.InternalCall)] String GetConfigName([In] int nIndex);
    [DispId(207), MethodImpl(MethodImplOptions.InternalCall)] bool AddConfig([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName);
    [DispId(208), MethodImpl(MethodImplOptions.InternalCall)] bool DeleteConfig([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName);

    [DispId(209), MethodImpl(MethodImplOptions.InternalCall)] IsaXmlSqlRequest CreateXmlSqlRequest();
    [DispId(210), MethodImpl(MethodImplOptions.InternalCall)] IsaXmlSqlThread CreateThreadedXmlSqlRequest();

    /// <summary>
    /// Takes a file, a section, a key and a fallback value as BSTRs, plus nMaxLen as a plain int
    /// length limit. ProfileStringWrite takes the same first three arguments, then a value in place
    /// of the fallback and limit, and returns a success flag.
    /// </summary>
    [DispId(211), MethodImpl(MethodImplOptions.InternalCall)] String ProfileStringRead([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsIniFile, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsSection, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsDefault, [In] int nMaxLen);
    [DispId(212), MethodImpl(MethodImplOptions.InternalCall)] bool ProfileStringWrite([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsIniFile, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsSection, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsValue);
  }

  [ComImport]
  [Guid("CC67AC62-F63C-43AE-AD04-D70202001002"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IsaConfig
  {
    /// <summary>
    /// SqlConnect and WorkDir can be read and written on each configuration. Name and KeyName are
    /// read-only, so a configuration's identity cannot be changed through this interface.
    /// </summary>
    [DispId(101)] String SqlConnect { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] set; }
    [DispId(102)] String WorkDir { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] set; }
    [DispId(103)] String Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(103)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    [DispId(104)] String KeyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(104)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

    /// <summary>
    /// Options are string values keyed by name. They provide per-configuration storage beyond the
    /// four fixed properties.
    /// </summary>
    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GetOption([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] void SetOption([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsName, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsValue);
  }

  //------------------------------------------------------
  // ISALICENSE
  //------------------------------------------------------
  [ComImport]
  [Guid("CC67AC62-F63C-43AE-AD04-D70202001004"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IsaLicense
  {
    [DispId(101)] String WindowsProductId { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] set; }
    [DispId(102)] bool ProviderMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] set; }
    /// <summary>
    /// HwpBits, ExpiringAt and CheckSum are read-only and line up with the three parameters of
    /// Apply. These values therefore change through Apply rather than through property setters.
    /// Load and Save each report success as a bool.
    /// </summary>
    [DispId(103)] int HwpBits { [MethodImpl(MethodImplOptions.InternalCall), DispId(103)] get; }
    [DispId(104)] int ExpiringAt { [MethodImpl(MethodImplOptions.InternalCall), DispId(104)] get; }
    [DispId(105)] int CheckSum { [MethodImpl(MethodImplOptions.InternalCall), DispId(105)] get; }
    [DispId(106)] String DisplayValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(106)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(106)] set; }

    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] bool Apply([In] int dwBits, [In] int dwExpiringAt, [In] int dwCheckSum);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] bool Load();
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)] bool Save();

  }

  //------------------------------------------------------
  // ISALICENSE_OBSOLETE
  //------------------------------------------------------
  [ComImport]
  [Guid("CC67AC62-F63C-43AE-AD04-D70202001005"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IsaLicenseObsolete
  {
    /// <summary>
    /// Unlike IsaLicense, five values here are settable: CountTLDBS, CountSQL, HwpBits, HwpNr and
    /// ComputerNr. The four KontrollZahl values and the two GetFreigabe strings are read-only.
    /// </summary>
    [DispId(101)] int CountTLDBS { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] set; }
    [DispId(102)] int CountSQL { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] set; }
    [DispId(103)] int HwpBits { [MethodImpl(MethodImplOptions.InternalCall), DispId(103)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(103)] set; }
    [DispId(104)] String HwpNr { [MethodImpl(MethodImplOptions.InternalCall), DispId(104)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(104)] set; }
    [DispId(105)] int ComputerNr { [MethodImpl(MethodImplOptions.InternalCall), DispId(105)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(105)] set; }
    [DispId(106)] int KontrollZahl23 { [MethodImpl(MethodImplOptions.InternalCall), DispId(106)] get; }
    [DispId(107)] int KontrollZahl31 { [MethodImpl(MethodImplOptions.InternalCall), DispId(107)] get; }
    [DispId(108)] int KontrollZahlTLDBS { [MethodImpl(MethodImplOptions.InternalCall), DispId(108)] get; }
    [DispId(109)] int KontrollZahlSQL { [MethodImpl(MethodImplOptions.InternalCall), DispId(109)] get; }
    /// <summary>
    /// GetFreigabeC and GetFreigabeV are read-only properties despite their Get prefix. Callers
    /// read them as properties and do not invoke them as methods.
    /// </summary>
    [DispId(110)] String GetFreigabeC { [MethodImpl(MethodImplOptions.InternalCall), DispId(110)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    [DispId(111)] String GetFreigabeV { [MethodImpl(MethodImplOptions.InternalCall), DispId(111)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

    /// <summary>
    /// Both validators take the key as a BSTR and return only a bool, with no detail on why a key
    /// was rejected.
    /// </summary>
    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] bool ValidateClientKey([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsKey);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] bool ValidateServerKey([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsKey);
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)] void SetHwpNrFromGuid();
    [DispId(204), MethodImpl(MethodImplOptions.InternalCall)] bool LoadFromRegistry();
  }

  [ComImport]
  [Guid("CC67AC62-F63C-43AE-AD04-D70202001006"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IsaXmlSqlRequest
  {
    /// <summary>
    /// Connect takes no connection-string argument, unlike IsaXmlSqlThread.ExecToFile. This object
    /// instead carries the connection string in ConnectString across calls, and Connected reports
    /// its current state.
    /// </summary>
    [DispId(101)] String ConnectString { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] set; }
    [DispId(102)] bool Connected { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] get; }

    /// <summary>
    /// The window handle crosses as a plain int.
    /// </summary>
    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] bool Connect([In] int hwnd, [In] bool bInteractive);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] void Disconnect();
    /// <summary>
    /// ExecToFile returns a success flag, while ExecToString returns the result text itself as a
    /// BSTR. Both take the statement on every call.
    /// </summary>
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)] bool ExecToFile([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsStatement, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsFileName, [In] bool bInteractiv);
    [DispId(204), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExecToString([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsStatement, [In] bool bInteractiv);
  }

  [ComImport]
  [Guid("CC67AC62-F63C-43AE-AD04-D70202001007"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IsaXmlSqlThread
  {
    /// <summary>
    /// Both properties are write-only, so their values cannot be read back through this interface.
    /// </summary>
    [DispId(101)] bool ConnectionKeepAlive { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)][param: In] set; }
    [DispId(102)] int AutoRepeat { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)][param: In] set; }

    /// <summary>
    /// Returns void and receives the connection string on each call. The interface exposes the
    /// outcome through SqlRunning and SqlResult instead of through a return value, and ShutDown is
    /// a separate call.
    /// </summary>
    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] void ExecToFile([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsConnect, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsStatement, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] String bsFileName);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] bool SqlRunning();
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)] bool SqlResult();
    [DispId(204), MethodImpl(MethodImplOptions.InternalCall)] void ShutDown();
  }
}
