/*
 * Declares the COM-visible dual interfaces for the database tables named in the section headers,
 * one interface per table, each extending IsaRecord. Every column appears as a triple: an m_
 * property and an x_ property of the column's own type, both readable and writable, and an o_
 * property of type object that can only be set. All nine interfaces number their DispIds the same
 * way: the k-th column, counting from zero, gets 1002+2k for m_, 1003+2k for x_ and 2002+2k for
 * o_. CreateNewInstance and Init sit at 10001 and 10002, and each interface re-declares them with
 * new.
 */
using System.Runtime.InteropServices;
using saRecordLib;
namespace craftsMgt.Database {
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Mailsetup
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000127270")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface IMailSetup: IsaRecord
  {
  /// <summary>
  /// Because the interface is dual, late-bound callers reach each member through IDispatch by its
  /// DispId and early-bound callers through its vtable slot. Both the DispId and the member's
  /// position in the declaration are therefore part of the COM contract, and renumbering or
  /// reordering breaks clients built against the current layout.
  /// </summary>
  [DispId(1002)]
  string m_Code { get; set; }
  /// <summary>
  /// The x_ partner uses the same type as its m_ property, with a DispId one higher.
  /// </summary>
  [DispId(1003)]
  string x_Code { get; set; }
  /// <summary>
  /// Being set-only and typed object, this is exposed to COM as a VARIANT property put with no
  /// matching get. Its DispId is the m_ DispId plus 1000, so the o_ range (2002 to 2044 in this
  /// file) never overlaps the m_/x_ range (1002 to 1045).
  /// </summary>
  [DispId(2002)]
  object o_Code { set; }
  /// <summary>
  /// ClientType is an int in this interface, while IMenu declares a column of the same name as a
  /// string.
  /// </summary>
  [DispId(1004)]
  int m_ClientType { get; set; }
  [DispId(1005)]
  int x_ClientType { get; set; }
  [DispId(2004)]
  object o_ClientType { set; }
  [DispId(1006)]
  string m_ServerName { get; set; }
  [DispId(1007)]
  string x_ServerName { get; set; }
  [DispId(2006)]
  object o_ServerName { set; }
  /// <summary>
  /// Fourth column, so k = 3: 1002+2·3 = 1008 for m_ServerPort, 1009 for x_ServerPort and 2008 for
  /// o_ServerPort.
  /// </summary>
  [DispId(1008)]
  int m_ServerPort { get; set; }
  [DispId(1009)]
  int x_ServerPort { get; set; }
  [DispId(2008)]
  object o_ServerPort { set; }
  [DispId(1010)]
  string m_UserName { get; set; }
  [DispId(1011)]
  string x_UserName { get; set; }
  [DispId(2010)]
  object o_UserName { set; }
  [DispId(1012)]
  string m_Password { get; set; }
  [DispId(1013)]
  string x_Password { get; set; }
  [DispId(2012)]
  object o_Password { set; }
  [DispId(1014)]
  string m_AdrFrom { get; set; }
  [DispId(1015)]
  string x_AdrFrom { get; set; }
  [DispId(2014)]
  object o_AdrFrom { set; }
  [DispId(1016)]
  string m_AdrBcc { get; set; }
  [DispId(1017)]
  string x_AdrBcc { get; set; }
  [DispId(2016)]
  object o_AdrBcc { set; }
  [DispId(1018)]
  string m_InvBodyTxt { get; set; }
  [DispId(1019)]
  string x_InvBodyTxt { get; set; }
  [DispId(2018)]
  object o_InvBodyTxt { set; }
  [DispId(1020)]
  string m_InvSubject { get; set; }
  [DispId(1021)]
  string x_InvSubject { get; set; }
  [DispId(2020)]
  object o_InvSubject { set; }
  /// <summary>
  /// This is the last of IMailSetup's eleven columns (k = 10), which gives 1022, 1023 and 2022. A
  /// further column following the scheme would take 1024, 1025 and 2024.
  /// </summary>
  [DispId(1022)]
  int m_InvAskSend { get; set; }
  [DispId(1023)]
  int x_InvAskSend { get; set; }
  [DispId(2022)]
  object o_InvAskSend { set; }

  /// <summary>
  /// The new modifier hides the same-named member inherited from IsaRecord and declares IMailSetup
  /// as the return type, so a caller holding this interface gets the typed interface back. DispId
  /// 10001 is used for this member in every interface in the file, well above any column DispId.
  /// </summary>
  [DispId(10001)]
  new IMailSetup CreateNewInstance();
  /// <summary>
  /// A dual interface exported from .NET does not carry its base interface's members in its own COM
  /// layout. This re-declaration under DispId 10002 is therefore what puts Init on IMailSetup's
  /// vtable and dispatch map.
  /// </summary>
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Neue_Einheiten
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000351820")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface IMengeneinheiten: IsaRecord
  {
  /// <summary>
  /// There are four string columns here, so the m_/x_ pairs run from 1002 to 1009 and the o_
  /// setters from 2002 to 2008. Nr is a string here, while INummernkreise declares its Nr as an
  /// int.
  /// </summary>
  [DispId(1002)]
  string m_Nr { get; set; }
  [DispId(1003)]
  string x_Nr { get; set; }
  [DispId(2002)]
  object o_Nr { set; }
  [DispId(1004)]
  string m_PrtNr { get; set; }
  [DispId(1005)]
  string x_PrtNr { get; set; }
  [DispId(2004)]
  object o_PrtNr { set; }
  [DispId(1006)]
  string m_Name { get; set; }
  [DispId(1007)]
  string x_Name { get; set; }
  [DispId(2006)]
  object o_Name { set; }
  [DispId(1008)]
  string m_Suchen { get; set; }
  [DispId(1009)]
  string x_Suchen { get; set; }
  [DispId(2008)]
  object o_Suchen { set; }

  /// <summary>
  /// CreateNewInstance returns IMengeneinheiten and Init keeps 10002, matching the other
  /// interfaces.
  /// </summary>
  [DispId(10001)]
  new IMengeneinheiten CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Menu
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000025950")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface IMenu: IsaRecord
  {
  /// <summary>
  /// The ten columns mix int and string types. The int columns cross COM as 32-bit signed values,
  /// and the strings cross as BSTRs.
  /// </summary>
  [DispId(1002)]
  int m_MenuId { get; set; }
  [DispId(1003)]
  int x_MenuId { get; set; }
  [DispId(2002)]
  object o_MenuId { set; }
  [DispId(1004)]
  int m_EntryNo { get; set; }
  [DispId(1005)]
  int x_EntryNo { get; set; }
  [DispId(2004)]
  object o_EntryNo { set; }
  [DispId(1006)]
  int m_MenuType { get; set; }
  [DispId(1007)]
  int x_MenuType { get; set; }
  [DispId(2006)]
  object o_MenuType { set; }
  /// <summary>
  /// Fourth column (k = 3), so it takes 1008, 1009 and 2008, the same DispIds as ServerPort in
  /// IMailSetup. DispIds only need to be unique within one interface.
  /// </summary>
  [DispId(1008)]
  int m_CommandId { get; set; }
  [DispId(1009)]
  int x_CommandId { get; set; }
  [DispId(2008)]
  object o_CommandId { set; }
  [DispId(1010)]
  string m_Descr { get; set; }
  [DispId(1011)]
  string x_Descr { get; set; }
  [DispId(2010)]
  object o_Descr { set; }
  [DispId(1012)]
  string m_Access { get; set; }
  [DispId(1013)]
  string x_Access { get; set; }
  [DispId(2012)]
  object o_Access { set; }
  [DispId(1014)]
  string m_EventName { get; set; }
  [DispId(1015)]
  string x_EventName { get; set; }
  [DispId(2014)]
  object o_EventName { set; }
  [DispId(1016)]
  string m_IconName { get; set; }
  [DispId(1017)]
  string x_IconName { get; set; }
  [DispId(2016)]
  object o_IconName { set; }
  [DispId(1018)]
  int m_ToolbarId { get; set; }
  [DispId(1019)]
  int x_ToolbarId { get; set; }
  [DispId(2018)]
  object o_ToolbarId { set; }
  /// <summary>
  /// ClientType is a string here, unlike the int column of the same name in IMailSetup, and it uses
  /// DispIds 1020, 1021 and 2020 as the tenth column.
  /// </summary>
  [DispId(1020)]
  string m_ClientType { get; set; }
  [DispId(1021)]
  string x_ClientType { get; set; }
  [DispId(2020)]
  object o_ClientType { set; }

  /// <summary>
  /// The return type IMenu lets late-bound callers create a sibling record without casting from the
  /// base type.
  /// </summary>
  [DispId(10001)]
  new IMenu CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Mitarbeitergruppen
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000520310")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface IMitarbeitergruppen: IsaRecord
  {
  /// <summary>
  /// There are only three columns, so the DispIds stop at 1007 for the pairs and 2006 for the o_
  /// setters.
  /// </summary>
  [DispId(1002)]
  string m_bsgruppe { get; set; }
  [DispId(1003)]
  string x_bsgruppe { get; set; }
  [DispId(2002)]
  object o_bsgruppe { set; }
  /// <summary>
  /// Double columns cross COM as 8-byte floating-point values. The o_ setter still takes object, so
  /// its argument arrives as a VARIANT whatever the caller passes.
  /// </summary>
  [DispId(1004)]
  double m_sollstd { get; set; }
  [DispId(1005)]
  double x_sollstd { get; set; }
  [DispId(2004)]
  object o_sollstd { set; }
  [DispId(1006)]
  double m_VkLohn2 { get; set; }
  [DispId(1007)]
  double x_VkLohn2 { get; set; }
  [DispId(2006)]
  object o_VkLohn2 { set; }

  [DispId(10001)]
  new IMitarbeitergruppen CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Mehrwertsteuerkennzeichen
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000349100")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface IMwstKennzeichen: IsaRecord
  {
  /// <summary>
  /// This is the widest interface in the file, with 22 columns. Its last column (k = 21) reaches
  /// 1044, 1045 and 2044, the highest column DispIds used here.
  /// </summary>
  [DispId(1002)]
  string m_KzMwst { get; set; }
  [DispId(1003)]
  string x_KzMwst { get; set; }
  [DispId(2002)]
  object o_KzMwst { set; }
  [DispId(1004)]
  string m_AbYMD { get; set; }
  [DispId(1005)]
  string x_AbYMD { get; set; }
  [DispId(2004)]
  object o_AbYMD { set; }
  [DispId(1006)]
  string m_BuchGrp { get; set; }
  [DispId(1007)]
  string x_BuchGrp { get; set; }
  [DispId(2006)]
  object o_BuchGrp { set; }
  /// <summary>
  /// Satz is the only double column in this interface. All the other columns are strings except the
  /// two bools.
  /// </summary>
  [DispId(1008)]
  double m_Satz { get; set; }
  [DispId(1009)]
  double x_Satz { get; set; }
  [DispId(2008)]
  object o_Satz { set; }
  [DispId(1010)]
  string m_SchlDatev { get; set; }
  [DispId(1011)]
  string x_SchlDatev { get; set; }
  [DispId(2010)]
  object o_SchlDatev { set; }
  [DispId(1012)]
  string m_CodeXRng { get; set; }
  [DispId(1013)]
  string x_CodeXRng { get; set; }
  [DispId(2012)]
  object o_CodeXRng { set; }
  /// <summary>
  /// bool members of a COM interface marshal as VARIANT_BOOL by default, so COM clients see true as
  /// -1 rather than 1.
  /// </summary>
  [DispId(1014)]
  bool m_DrkNull { get; set; }
  [DispId(1015)]
  bool x_DrkNull { get; set; }
  [DispId(2014)]
  object o_DrkNull { set; }
  [DispId(1016)]
  string m_KtoUSt { get; set; }
  [DispId(1017)]
  string x_KtoUSt { get; set; }
  [DispId(2016)]
  object o_KtoUSt { set; }
  [DispId(1018)]
  string m_KtoMat { get; set; }
  [DispId(1019)]
  string x_KtoMat { get; set; }
  [DispId(2018)]
  object o_KtoMat { set; }
  [DispId(1020)]
  string m_KtoLohn { get; set; }
  [DispId(1021)]
  string x_KtoLohn { get; set; }
  [DispId(2020)]
  object o_KtoLohn { set; }
  [DispId(1022)]
  string m_KtoFremd { get; set; }
  [DispId(1023)]
  string x_KtoFremd { get; set; }
  [DispId(2022)]
  object o_KtoFremd { set; }
  [DispId(1024)]
  string m_KtoRab { get; set; }
  [DispId(1025)]
  string x_KtoRab { get; set; }
  [DispId(2024)]
  object o_KtoRab { set; }
  [DispId(1026)]
  string m_KtoSonst { get; set; }
  [DispId(1027)]
  string x_KtoSonst { get; set; }
  [DispId(2026)]
  object o_KtoSonst { set; }
  [DispId(1028)]
  string m_KtoAbzug { get; set; }
  [DispId(1029)]
  string x_KtoAbzug { get; set; }
  [DispId(2028)]
  object o_KtoAbzug { set; }
  [DispId(1030)]
  string m_KtoTeilr { get; set; }
  [DispId(1031)]
  string x_KtoTeilr { get; set; }
  [DispId(2030)]
  object o_KtoTeilr { set; }
  [DispId(1032)]
  string m_KtoAnzah { get; set; }
  [DispId(1033)]
  string x_KtoAnzah { get; set; }
  [DispId(2032)]
  object o_KtoAnzah { set; }
  [DispId(1034)]
  string m_MWStKateg { get; set; }
  [DispId(1035)]
  string x_MWStKateg { get; set; }
  [DispId(2034)]
  object o_MWStKateg { set; }
  [DispId(1036)]
  string m_SchlTRDat { get; set; }
  [DispId(1037)]
  string x_SchlTRDat { get; set; }
  [DispId(2036)]
  object o_SchlTRDat { set; }
  [DispId(1038)]
  string m_KtoTRUSt { get; set; }
  [DispId(1039)]
  string x_KtoTRUSt { get; set; }
  [DispId(2038)]
  object o_KtoTRUSt { set; }
  [DispId(1040)]
  string m_SchlAZDat { get; set; }
  [DispId(1041)]
  string x_SchlAZDat { get; set; }
  [DispId(2040)]
  object o_SchlAZDat { set; }
  [DispId(1042)]
  string m_KtoAZUSt { get; set; }
  [DispId(1043)]
  string x_KtoAZUSt { get; set; }
  [DispId(2042)]
  object o_KtoAZUSt { set; }
  /// <summary>
  /// KzDebSoll is the last column, k = 21: 1002+42 = 1044, with x_ at 1045 and o_ at 2044.
  /// </summary>
  [DispId(1044)]
  bool m_KzDebSoll { get; set; }
  [DispId(1045)]
  bool x_KzDebSoll { get; set; }
  [DispId(2044)]
  object o_KzDebSoll { set; }

  /// <summary>
  /// IMwstKennzeichen has the same factory and Init pair at 10001 and 10002, which sit clear of its
  /// 1002 to 2044 column range.
  /// </summary>
  [DispId(10001)]
  new IMwstKennzeichen CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-NE_Zuschlaege
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000217670")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface INeZuschlaege: IsaRecord
  {
  /// <summary>
  /// The first three columns are strings and the remaining four are doubles, so the DispIds run
  /// from 1002 to 1015 and from 2002 to 2014.
  /// </summary>
  [DispId(1002)]
  string m_Lkz { get; set; }
  [DispId(1003)]
  string x_Lkz { get; set; }
  [DispId(2002)]
  object o_Lkz { set; }
  [DispId(1004)]
  string m_Artnr { get; set; }
  [DispId(1005)]
  string x_Artnr { get; set; }
  [DispId(2004)]
  object o_Artnr { set; }
  [DispId(1006)]
  string m_NeKz { get; set; }
  [DispId(1007)]
  string x_NeKz { get; set; }
  [DispId(2006)]
  object o_NeKz { set; }
  [DispId(1008)]
  double m_Gewicht { get; set; }
  [DispId(1009)]
  double x_Gewicht { get; set; }
  [DispId(2008)]
  object o_Gewicht { set; }
  [DispId(1010)]
  double m_Gebinde { get; set; }
  [DispId(1011)]
  double x_Gebinde { get; set; }
  [DispId(2010)]
  object o_Gebinde { set; }
  [DispId(1012)]
  double m_BasisPreis { get; set; }
  [DispId(1013)]
  double x_BasisPreis { get; set; }
  [DispId(2012)]
  object o_BasisPreis { set; }
  [DispId(1014)]
  double m_KgJeBasis { get; set; }
  [DispId(1015)]
  double x_KgJeBasis { get; set; }
  [DispId(2014)]
  object o_KgJeBasis { set; }

  /// <summary>
  /// CreateNewInstance returns INeZuschlaege, and Init keeps 10002.
  /// </summary>
  [DispId(10001)]
  new INeZuschlaege CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Nichteisen
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000156590")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface INichteisen: IsaRecord
  {
  /// <summary>
  /// There are three columns, one string and two doubles, so the DispIds end at 1007 and 2006.
  /// </summary>
  [DispId(1002)]
  string m_Art { get; set; }
  [DispId(1003)]
  string x_Art { get; set; }
  [DispId(2002)]
  object o_Art { set; }
  [DispId(1004)]
  double m_Tagespreis { get; set; }
  [DispId(1005)]
  double x_Tagespreis { get; set; }
  [DispId(2004)]
  object o_Tagespreis { set; }
  [DispId(1006)]
  double m_KgJePreis { get; set; }
  [DispId(1007)]
  double x_KgJePreis { get; set; }
  [DispId(2006)]
  object o_KgJePreis { set; }

  /// <summary>
  /// CreateNewInstance returns INichteisen, and Init keeps 10002.
  /// </summary>
  [DispId(10001)]
  new INichteisen CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-Nummernkreise
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000267340")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface INummernkreise: IsaRecord
  {
  /// <summary>
  /// Nr is an int here, while IMengeneinheiten declares a string column with the same name. Both
  /// sit at DispIds 1002, 1003 and 2002.
  /// </summary>
  [DispId(1002)]
  int m_Nr { get; set; }
  [DispId(1003)]
  int x_Nr { get; set; }
  [DispId(2002)]
  object o_Nr { set; }
  [DispId(1004)]
  string m_LetzteNr { get; set; }
  [DispId(1005)]
  string x_LetzteNr { get; set; }
  [DispId(2004)]
  object o_LetzteNr { set; }
  [DispId(1006)]
  int m_Laenge { get; set; }
  [DispId(1007)]
  int x_Laenge { get; set; }
  [DispId(2006)]
  object o_Laenge { set; }
  /// <summary>
  /// Numerisch and Eindeutig are bools and cross COM as VARIANT_BOOL. Their DispIds are 1008 to
  /// 1011, with 2008 and 2010 for the o_ setters.
  /// </summary>
  [DispId(1008)]
  bool m_Numerisch { get; set; }
  [DispId(1009)]
  bool x_Numerisch { get; set; }
  [DispId(2008)]
  object o_Numerisch { set; }
  [DispId(1010)]
  bool m_Eindeutig { get; set; }
  [DispId(1011)]
  bool x_Eindeutig { get; set; }
  [DispId(2010)]
  object o_Eindeutig { set; }
  [DispId(1012)]
  string m_Beschr { get; set; }
  [DispId(1013)]
  string x_Beschr { get; set; }
  [DispId(2012)]
  object o_Beschr { set; }

  /// <summary>
  /// CreateNewInstance returns INummernkreise, and Init keeps 10002.
  /// </summary>
  [DispId(10001)]
  new INummernkreise CreateNewInstance();
  [DispId(10002)]
  new void Init();
  }
////////////////////////////////////////////////////////////////////////
// craftsMgt Datenbank-OCVendor
////////////////////////////////////////////////////////////////////////
[ComVisible(true)]
[GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000097800")]
[InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
public interface IOCVendor: IsaRecord
  {
  /// <summary>
  /// There are sixteen columns, mostly strings with three bools. The last column (k = 15) takes
  /// 1032, 1033 and 2032.
  /// </summary>
  [DispId(1002)]
  string m_Ident { get; set; }
  [DispId(1003)]
  string x_Ident { get; set; }
  [DispId(2002)]
  object o_Ident { set; }
  [DispId(1004)]
  string m_Server { get; set; }
  [DispId(1005)]
  string x_Server { get; set; }
  [DispId(2004)]
  object o_Server { set; }
  [DispId(1006)]
  string m_DestNr { get; set; }
  [DispId(1007)]
  string x_DestNr { get; set; }
  [DispId(2006)]
  object o_DestNr { set; }
  [DispId(1008)]
  string m_HostDate { get; set; }
  [DispId(1009)]
  string x_HostDate { get; set; }
  [DispId(2008)]
  object o_HostDate { set; }
  [DispId(1010)]
  string m_Name { get; set; }
  [DispId(1011)]
  string x_Name { get; set; }
  [DispId(2010)]
  object o_Name { set; }
  [DispId(1012)]
  string m_Strasse { get; set; }
  [DispId(1013)]
  string x_Strasse { get; set; }
  [DispId(2012)]
  object o_Strasse { set; }
  [DispId(1014)]
  string m_Plz { get; set; }
  [DispId(1015)]
  string x_Plz { get; set; }
  [DispId(2014)]
  object o_Plz { set; }
  [DispId(1016)]
  string m_Ort { get; set; }
  [DispId(1017)]
  string x_Ort { get; set; }
  [DispId(2016)]
  object o_Ort { set; }
  /// <summary>
  /// UseKnr, UseUid and UsePwd are bool columns at k = 8, 9 and 10, which gives DispIds 1018 to
  /// 1023 and 2018, 2020 and 2022.
  /// </summary>
  [DispId(1018)]
  bool m_UseKnr { get; set; }
  [DispId(1019)]
  bool x_UseKnr { get; set; }
  [DispId(2018)]
  object o_UseKnr { set; }
  [DispId(1020)]
  bool m_UseUid { get; set; }
  [DispId(1021)]
  bool x_UseUid { get; set; }
  [DispId(2020)]
  object o_UseUid { set; }
  [DispId(1022)]
  bool m_UsePwd { get; set; }
  [DispId(1023)]
  bool x_UsePwd { get; set; }
  [DispId(2022)]
  object o_UsePwd { set; }
  [DispId(1024)]
  string m_Knr { get; set; }
  [DispId(1025)]
  string x_Knr { get; set; }
  [DispId(2024)]
  object o_Knr { set; }
  [DispId(1026)]
  string m_Uid { get; set; }
  [DispId(1027)]
  string x_Uid { get; set; }
  [DispId(2026)]
  object o_Uid { set; }
  [DispId(1028)]
  string m_Pwd { get; set; }
  [DispId(1029)]
  string x_Pwd { get; set; }
  [DispId(2028)]
  object o_Pwd { set; }
  [DispId(1030)]
  string m_IdsVer { get; set; }
  [DispId(1031)]
  string x_IdsVer { get; set; }
  [DispId(2030)]
  object o_IdsVer { set; }
  /// <summary>
  /// IdsUri is the last column, with 1002+2·15 = 1032 for m_, 1033 for x_ and 2032 for o_.
  /// </summary>
  [DispId(1032)]
  string m_IdsUri { get; set; }
  [DispId(1033)]
  string x_IdsUri { get; set; }
  [DispId(2032)]
  object o_IdsUri { set; }

  [DispId(10001)]
  new IOCVendor CreateNewInstance();
  /// <summary>
  /// Init is re-declared here as in every interface in the file, so IOCVendor's own COM layout
  /// exposes it at 10002.
  /// </summary>
  [DispId(10002)]
  new void Init();
  }
}
