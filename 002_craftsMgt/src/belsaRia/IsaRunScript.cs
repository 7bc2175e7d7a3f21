/*
 * Declares the managed view of a COM dual interface that .NET code uses to call an object
 * implemented outside this assembly. Because the interface is marked ComImport, the runtime builds
 * its call table from the order in which members are declared here. Each member's position must
 * therefore match the native interface definition. Callers that bind late through IDispatch use
 * the DispId numbers instead. Strings cross as BSTRs, object parameters as IDispatch or IUnknown
 * pointers, and object values marked Struct as VARIANTs, as each MarshalAs attribute states.
 */
using System;
using System.Windows.Forms;
using alvoBex;
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.belsaRia
{
 /// <summary>
 /// The Guid must equal the IID of the native interface. Casting a COM object to this type queries
 /// it for that IID and throws InvalidCastException when the object does not support it. Being
 /// dual, the vtable first holds the three IUnknown and four IDispatch slots, so the first member
 /// declared below maps to the eighth slot.
 /// </summary>
 [ComImport,
        Guid("0708AA71-52E0-4DB9-A79A-FA82624DAB17"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)]
 public interface IsaRunScript
    {
  /// <summary>
  /// A read-write property takes two consecutive vtable slots, getter first and then setter, and
  /// both share DispId 101 for late-bound property get and put. The [param: In] applies to the
  /// setter's value.
  /// </summary>
  [DispId(101)]
  int WaitCount{get;[param: In]set;}
  /// <summary>
  /// Read-only, so this property takes a single slot and has no put entry under its DispId.
  /// </summary>
  [DispId(102)]
  int NextID{get;}
  [DispId(104)]void  AboutBox();
  /// <summary>
  /// The argument is marshaled as an IDispatch pointer, and null passes a null pointer.
  /// </summary>
  [DispId(105)]void  SetScriptLoader([In, MarshalAs(UnmanagedType.IDispatch)]object pOsaLoadScript);
  [DispId(106)]void  SetScriptName([In, MarshalAs(UnmanagedType.BStr)]string bsScriptName);
  /// <summary>
  /// The returned IDispatch arrives as a runtime callable wrapper. It keeps its COM reference until
  /// it is released, for example with Marshal.ReleaseComObject, or until it is collected.
  /// </summary>
  [DispId(107)][return: MarshalAs(UnmanagedType.IDispatch)]object CreateObject([In, MarshalAs(UnmanagedType.BStr)]string bsClassName);
  /// <summary>
  /// Same call shape as CreateObject, but the result is marshaled as a plain IUnknown pointer, so
  /// the wrapper is not bound to IDispatch.
  /// </summary>
  [DispId(108)][return: MarshalAs(UnmanagedType.IUnknown)]object CreateUnknown([In, MarshalAs(UnmanagedType.BStr)]string bsClassName);
  /// <summary>
  /// Both names and values cross as BSTRs, and a null string passes a null BSTR.
  /// </summary>
  [DispId(109)]void  SetParameter([In, MarshalAs(UnmanagedType.BStr)]string bsParamName,[In, MarshalAs(UnmanagedType.BStr)]string bsParamValue);
  [DispId(110)][return: MarshalAs(UnmanagedType.BStr)]string GetParameter([In, MarshalAs(UnmanagedType.BStr)]string bsParamName);
  [DispId(111)]void  AddNamedItem([In, MarshalAs(UnmanagedType.BStr)]string bsItemName,[In]bool bGlobal,[In, MarshalAs(UnmanagedType.IDispatch)]object pItem);
  [DispId(112)][return: MarshalAs(UnmanagedType.IDispatch)]object CreateSubScript([In, MarshalAs(UnmanagedType.BStr)]string bsScriptName);

	/* internals ***/
  [DispId(113)]bool ScriptRun();
  [DispId(114)]void  ScriptClose();
  [DispId(115)]void  ScriptPause();
  [DispId(116)]bool ScriptContinue();
  [DispId(117)]bool CallProcedure([In, MarshalAs(UnmanagedType.BStr)]string bsProcName);
  /// <summary>
  /// The VARIANT result is converted to a .NET object by its variant type, for example VT_I4 to
  /// int, VT_BSTR to string and VT_EMPTY to null.
  /// </summary>
  [DispId(118)]
   [return: MarshalAs(UnmanagedType.Struct)]object GetValue(
   [In, MarshalAs(UnmanagedType.BStr)]string bsValueName);
  /// <summary>
  /// The value becomes a VARIANT from its runtime type, for example an int as VT_I4, a string as
  /// VT_BSTR and null as VT_EMPTY.
  /// </summary>
  [DispId(119)]bool SetValue([In, MarshalAs(UnmanagedType.BStr)]string bsValueName,[In, MarshalAs(UnmanagedType.Struct)]object vNewValue);
  /// <summary>
  /// pvParams crosses as a VARIANT pointer marked only [In], so changes the callee makes to it are
  /// not copied back. pvReturn is [In, Out], so the value the callee stores is written back into
  /// the caller's variable. The count travels separately in nParams.
  /// </summary>
  [DispId(120)]bool CallFunction([In, MarshalAs(UnmanagedType.BStr)]string bsFuncName,[In, MarshalAs(UnmanagedType.Struct)] ref object pvParams,[In]int nParams,[In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvReturn);
  [DispId(121)][return: MarshalAs(UnmanagedType.IDispatch)]object GetScriptDispatch();
  [DispId(122)]int GetScriptState();

 //--- common Functions
  [DispId(123)][return: MarshalAs(UnmanagedType.BStr)]string Confirm([In, MarshalAs(UnmanagedType.BStr)]string bsMsg,[In, MarshalAs(UnmanagedType.BStr)]string bsText);
  /// <summary>
  /// Passed by reference as a VARIANT pointer, but marked [In] only, so the caller's object is not
  /// updated after the call.
  /// </summary>
  [DispId(124)]bool IsEmpty([In, MarshalAs(UnmanagedType.Struct)] ref object pVari);
  [DispId(125)][return: MarshalAs(UnmanagedType.BStr)]string    AskOpenFileName([In, MarshalAs(UnmanagedType.BStr)]string bsDefName,[In, MarshalAs(UnmanagedType.BStr)]string bsDefExt);
  [DispId(126)][return: MarshalAs(UnmanagedType.BStr)]string    AskSaveFileName([In, MarshalAs(UnmanagedType.BStr)]string bsDefName,[In, MarshalAs(UnmanagedType.BStr)]string bsDefExt);
  [DispId(127)][return: MarshalAs(UnmanagedType.BStr)]string    VariantDebug([In, MarshalAs(UnmanagedType.Struct)] ref object pVari);
  [DispId(128)][return: MarshalAs(UnmanagedType.IDispatch)]object Address2IDispatch([In]int lAddrVal);
  [DispId(129)][return: MarshalAs(UnmanagedType.Struct)]object CastLong([In, MarshalAs(UnmanagedType.Struct)] ref object vValue);
  [DispId(130)][return: MarshalAs(UnmanagedType.Struct)]object CastDouble([In, MarshalAs(UnmanagedType.Struct)] ref object vValue);
  [DispId(131)][return: MarshalAs(UnmanagedType.Struct)]object FormatLong([In, MarshalAs(UnmanagedType.Struct)] ref object vValue,[In]int nLen);
  [DispId(132)][return: MarshalAs(UnmanagedType.Struct)]object FormatDouble([In, MarshalAs(UnmanagedType.Struct)] ref object vValue,[In]int nLen,[In]int nDec);
  /// <summary>
  /// The string crosses as a BSTR pointer. Because only [In] is given, any change the callee makes
  /// is not copied back into the caller's variable.
  /// </summary>
  [DispId(133)][return: MarshalAs(UnmanagedType.IDispatch)]object CreateScriptObject([In, MarshalAs(UnmanagedType.BStr)] ref string bsScript);
  [DispId(134)]void  DeleteScriptObject([In, MarshalAs(UnmanagedType.IDispatch)]object pObj);
  [DispId(135)][return: MarshalAs(UnmanagedType.BStr)]string    FileStamp([In, MarshalAs(UnmanagedType.BStr)] ref string bsFileName);
  [DispId(136)][return: MarshalAs(UnmanagedType.BStr)]string    AskPathName();
  [DispId(137)]void  AppendLibrary([In, MarshalAs(UnmanagedType.BStr)] ref string bsFileName);
  /// <summary>
  /// SpoolDir and Spooler are read-only and occupy one vtable slot each, in this order.
  /// </summary>
  [DispId(138)]string    SpoolDir{[return: MarshalAs(UnmanagedType.BStr)]get;}
  [DispId(139)]object Spooler{[return: MarshalAs(UnmanagedType.IDispatch)]get;}
  [DispId(140)][return: MarshalAs(UnmanagedType.BStr)]string    DriveType([In]int nDrive);
  [DispId(141)][return: MarshalAs(UnmanagedType.BStr)]string    DriveRoot([In]int nDrive);
  [DispId(142)]bool DriveExists([In]int nDrive);
  [DispId(143)]bool DriveReadOnly([In]int nDrive);
  [DispId(144)][return: MarshalAs(UnmanagedType.Struct)]object DiskSpace([In, MarshalAs(UnmanagedType.BStr)]string bsDrvRoot);
  [DispId(145)][return: MarshalAs(UnmanagedType.Struct)]object DiskSize([In, MarshalAs(UnmanagedType.BStr)]string bsDrvRoot);
  [DispId(146)][return: MarshalAs(UnmanagedType.BStr)]string    GetFullPathName([In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(147)]bool Execute([In, MarshalAs(UnmanagedType.BStr)]string bsCmdLine,[In, MarshalAs(UnmanagedType.BStr)]string bsWorkDir);
  [DispId(148)]bool ExecuteEx([In, MarshalAs(UnmanagedType.BStr)]string bsCmdLine,[In, MarshalAs(UnmanagedType.BStr)]string bsWorkDir,[In]bool bWait);
  [DispId(149)][return: MarshalAs(UnmanagedType.Struct)]object VersInfo([In]int nIndex);
  [DispId(150)]void MsgYield();
  [DispId(151)]bool SaveStream([In, MarshalAs(UnmanagedType.BStr)]string bsFileName,[In, MarshalAs(UnmanagedType.Struct)]object vStream);
  /// <summary>
  /// These profile readers share one three-BSTR parameter shape and differ only in return type.
  /// Each bool result is a VARIANT_BOOL, int is a 32-bit signed value and double is an 8-byte
  /// float.
  /// </summary>
  [DispId(152)][return: MarshalAs(UnmanagedType.BStr)]string    GetProfileString([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(153)]bool GetProfileBool([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(154)]int GetProfileLong([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(155)]double GetProfileDouble([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  /// <summary>
  /// Unlike the readers, the value is passed as a VARIANT, so a caller's int, double, bool or
  /// string arrives with its own variant type.
  /// </summary>
  [DispId(156)]void WriteProfile([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName,[In, MarshalAs(UnmanagedType.Struct)]object vValue);
  [DispId(157)][return: MarshalAs(UnmanagedType.BStr)]string    TextInput([In, MarshalAs(UnmanagedType.BStr)]string bsPrompt,[In, MarshalAs(UnmanagedType.BStr)]string bsDefault,[In]int nMaxLen);
  [DispId(158)][return: MarshalAs(UnmanagedType.BStr)]string    OemToAnsi([In, MarshalAs(UnmanagedType.BStr)]string bsOem);
  [DispId(159)][return: MarshalAs(UnmanagedType.BStr)]string    AnsiToOem([In, MarshalAs(UnmanagedType.BStr)]string bsAnsi);
  [DispId(160)][return: MarshalAs(UnmanagedType.BStr)]string    Token([In, MarshalAs(UnmanagedType.BStr)]string bsSource,[In]int nTokenNo,[In]int nDelimiterCode);
  /// <summary>
  /// All operands and results here are 32-bit signed integers. A caller holding a uint or long has
  /// to convert it, and values above Int32.MaxValue wrap to negatives.
  /// </summary>
  [DispId(161)]int bSetBit([In]int lValue,[In]int nBit,[In]bool bSet);
  [DispId(162)]bool bTstBit([In]int lValue,[In]int nBit);
  [DispId(163)]int bAnd([In]int lValue1,[In]int lValue2);
  [DispId(164)]int bOr([In]int lValue1,[In]int lValue2);
  [DispId(165)]int bXOr([In]int lValue1,[In]int lValue2);
  [DispId(166)]int bNeg([In]int lValue);
  [DispId(167)]int LoadDll([In, MarshalAs(UnmanagedType.BStr)]string bsDllName);
  [DispId(168)]void FreeDll([In]int hDll);
  [DispId(169)][return: MarshalAs(UnmanagedType.Struct)]object CreateObjectFromDll([In]int hDll,[In, MarshalAs(UnmanagedType.BStr)]string bsClassName);
  [DispId(170)]int GetChoice([In, MarshalAs(UnmanagedType.IUnknown)]object pObj,[In, MarshalAs(UnmanagedType.BStr)]string bsOptions,[In]int lPosition);
  [DispId(171)]double Round([In]double dValue,[In]int nPrecis);
  [DispId(172)]double RoundKfm([In]double dValue);
  [DispId(173)]int GetDispID([In, MarshalAs(UnmanagedType.IDispatch)]object pObject,[In, MarshalAs(UnmanagedType.BStr)]string bsMemberName);
  [DispId(174)]void ShellOpen([In, MarshalAs(UnmanagedType.IUnknown)]object pObjOleWindow,[In, MarshalAs(UnmanagedType.BStr)]string bsCmdLine,[In, MarshalAs(UnmanagedType.BStr)]string bsWorkDir,[In]int nShow);
  /// <summary>
  /// ClipBoardAvailable has one slot, and ClipBoardText then has two, a getter followed by a
  /// setter, with get and put sharing DispId 176.
  /// </summary>
  [DispId(175)]bool ClipBoardAvailable{get;}
  [DispId(176)]string    ClipBoardText{[return: MarshalAs(UnmanagedType.BStr)]get;[param: In, MarshalAs(UnmanagedType.BStr)]set;}
  [DispId(177)]string    NextSpoolFileName{[return: MarshalAs(UnmanagedType.BStr)]get;}
  [DispId(178)]bool AskOpenFileNameList([In, MarshalAs(UnmanagedType.IDispatch)]object xDataTree,[In]bool bEnableMS);
  [DispId(179)][return: MarshalAs(UnmanagedType.BStr)]string GetFileNamePart([In, MarshalAs(UnmanagedType.BStr)]string bsFileName);
  [DispId(180)][return: MarshalAs(UnmanagedType.BStr)]string CryptString([In, MarshalAs(UnmanagedType.BStr)]string bsKey,[In, MarshalAs(UnmanagedType.BStr)]string bsData);
  [DispId(181)][return: MarshalAs(UnmanagedType.BStr)]string EncryptString([In, MarshalAs(UnmanagedType.BStr)]string bsKey,[In, MarshalAs(UnmanagedType.BStr)]string bsData);
  [DispId(182)]bool KeyPressed([In]int nKey);
  [DispId(183)]void FilePreview([In, MarshalAs(UnmanagedType.BStr)]string bsFileName,[In, MarshalAs(UnmanagedType.BStr)]string bsPreviewName);
  /// <summary>
  /// The attributes are spread over several lines, but the member still takes the next vtable slot
  /// in order after FilePreview.
  /// </summary>
  [DispId(184)]
        int AddressFromIDispatch(
   [In, MarshalAs(UnmanagedType.IDispatch)]object pDisp);
  [DispId(185)]
        int SelectColorDialog(
   [In, MarshalAs(UnmanagedType.IUnknown)]object pObjOleWindow,
   [In]int lOldColor);
  /// <summary>
  /// Channels and the combined value are all passed as 32-bit ints, and the declaration alone does
  /// not limit their ranges.
  /// </summary>
  [DispId(186)]int RgbColor([In]int lR,[In]int lG,[In]int lB);
  [DispId(187)]int RgbPartR([In]int lRGB);
  [DispId(188)]int RgbPartG([In]int lRGB);
  [DispId(189)]int RgbPartB([In]int lRGB);
  [DispId(190)][return: MarshalAs(UnmanagedType.BStr)]string    Confirm2([In, MarshalAs(UnmanagedType.BStr)]string bsMsg,[In, MarshalAs(UnmanagedType.BStr)]string bsText,[In, MarshalAs(UnmanagedType.BStr)]string bsExInfo);
  [DispId(191)]void CallSleep([In]int msec);
  [DispId(192)][return: MarshalAs(UnmanagedType.IDispatch)]object ErrorHandlerObject([In, MarshalAs(UnmanagedType.IDispatch)]object pOrgObject);
  [DispId(193)]bool GetErrorState([In, MarshalAs(UnmanagedType.IDispatch)]object ppHandledObject);
  [DispId(194)]int GetErrorCode([In, MarshalAs(UnmanagedType.IDispatch)]object ppHandledObject);
  [DispId(195)][return: MarshalAs(UnmanagedType.BStr)]string    GetErrorText([In, MarshalAs(UnmanagedType.IDispatch)]object ppHandledObject);
  [DispId(196)][return: MarshalAs(UnmanagedType.BStr)]string    GetPrivateString([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(197)]bool GetPrivateBool([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(198)]int GetPrivateLong([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  [DispId(199)]double GetPrivateDouble([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName);
  /// <summary>
  /// Same parameter shape as WriteProfile, with the value sent as a VARIANT.
  /// </summary>
  [DispId(200)]void WritePrivate([In, MarshalAs(UnmanagedType.BStr)]string bsIniFile,[In, MarshalAs(UnmanagedType.BStr)]string bsAbschnitt,[In, MarshalAs(UnmanagedType.BStr)]string bsName,[In, MarshalAs(UnmanagedType.Struct)]object vValue);
  [DispId(201)]void EnableThreads();
  [DispId(202)]void InvokeWithThread([In, MarshalAs(UnmanagedType.IDispatch)]object pObj,[In, MarshalAs(UnmanagedType.BStr)]string bsMember);
  [DispId(203)]int SetCodepageOEM([In]int cpIn);
  [DispId(204)]int SetCodepageAnsi([In]int cpIn);
  [DispId(205)]bool SetUseCodepages([In]bool bUse);
  [DispId(206)]int GetLogPrinterCount();
  [DispId(207)][return: MarshalAs(UnmanagedType.BStr)]string GetLogPrinterName([In]int nPrinter);
  [DispId(208)][return: MarshalAs(UnmanagedType.BStr)]string GetMD5([In, MarshalAs(UnmanagedType.BStr)]string bsFileName);
  [DispId(209)]bool SaveFromBase64([In, MarshalAs(UnmanagedType.BStr)]string bsFileName, [In, MarshalAs(UnmanagedType.BStr)]string bsB64);
  /// <summary>
  /// bPdf is marshaled as a VARIANT_BOOL like every other bool parameter in this interface.
  /// </summary>
  [DispId(210)]bool Spl2XpsOrPdf([In, MarshalAs(UnmanagedType.BStr)]string bsSplFileName,
      [In, MarshalAs(UnmanagedType.BStr)]string bsPdfFileName, [In]bool bPdf);
  [DispId(211)][return: MarshalAs(UnmanagedType.BStr)]string UrlEncode([In, MarshalAs(UnmanagedType.BStr)]string bsUrlToken);
  /// <summary>
  /// The member name travels as a BSTR, and the property value comes back as a VARIANT converted to
  /// a .NET object.
  /// </summary>
  [DispId(212)]
   [return: MarshalAs(UnmanagedType.Struct)]object InvokeGetProperty(
          [In, MarshalAs(UnmanagedType.IDispatch)]object pObj,
          [In, MarshalAs(UnmanagedType.BStr)]string bsValueName);
  /// <summary>
  /// The new value is sent as a VARIANT, so its variant type follows the runtime type of vValue.
  /// </summary>
  [DispId(213)]void InvokeSetProperty([In, MarshalAs(UnmanagedType.IDispatch)]object pObj,
	 [In, MarshalAs(UnmanagedType.BStr)]string bsValueName, [In, MarshalAs(UnmanagedType.Struct)]object vValue);
  /// <summary>
  /// New members must be added after this last one. Inserting or reordering anywhere above shifts
  /// every later vtable slot, and early-bound calls would then reach the wrong native method.
  /// </summary>
  [DispId(214)]bool StartService([In, MarshalAs(UnmanagedType.BStr)]string bsServiceName);
  [DispId(215)]bool StopService([In, MarshalAs(UnmanagedType.BStr)]string bsServiceName);

 }	

}
