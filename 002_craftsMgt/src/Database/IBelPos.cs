/*
 * Declares a COM-visible dual interface for one record type; it extends IsaRecord and adds 122
 * property triples and two methods. Each triple shares a suffix. The m_ and x_ members have the
 * same type and both a getter and a setter, and the o_ member is a setter that takes object.
 * DispIds follow one pattern: for the nth triple, counting from 0, m_ is 1002+2n, x_ is 1003+2n
 * and o_ is 2002+2n. CreateNewInstance and Init sit apart at 10001 and 10002. Late-bound callers
 * reach every member by these DispIds, and early-bound callers by vtable position.
 */
using System;
using saRecordLib;
using System.Runtime.InteropServices;


namespace craftsMgt.Database
{
  /// <summary>
  /// ComVisible(true) on the interface exposes it to COM even if the assembly-level default is
  /// false, so COM clients can see it and its type library entry is emitted.
  /// </summary>
  [ComVisible(true)]
  [Guid("7435426D-10C0-4B3A-9CA3-BF7000054830")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IBelPos: IsaRecord
  {

      /// <summary>
      /// First triple, n = 0. m_PrjNr takes DispId 1002, x_PrjNr takes 1003 and o_PrjNr takes 2002.
      /// Every later triple adds 2 to the first two numbers and 2 to the third, so the m_/x_ range
      /// (1002–1245) and the o_ range (2002–2244) never overlap.
      /// </summary>
      [DispId(1002)]
      string m_PrjNr { get; set;}

      /// <summary>
      /// Each x_ member has the same type as its m_ partner and a DispId exactly one higher, so the
      /// two can be told apart only by name or by that odd/even DispId.
      /// </summary>
      [DispId(1003)]
      string x_PrjNr { get; set;}

      /// <summary>
      /// Each o_ member is write-only and typed object, so under COM it takes a VARIANT. Reading it
      /// through this interface is not possible, and the declaration puts no type rule on the value
      /// passed in.
      /// </summary>
      [DispId(2002)]
      object o_PrjNr { set; }

      /// <summary>
      /// Second triple, n = 1: 1002 + 2·1 = 1004 for m_BelArt, 1005 for x_BelArt and 1004 + 1000 =
      /// 2004 for o_BelArt.
      /// </summary>
      [DispId(1004)]
      string m_BelArt { get; set;}

      [DispId(1005)]
      string x_BelArt { get; set;}

      [DispId(2004)]
      object o_BelArt { set; }

      [DispId(1006)]
      string m_BelNr { get; set;}

      [DispId(1007)]
      string x_BelNr { get; set;}

      [DispId(2006)]
      object o_BelNr { set; }

      [DispId(1008)]
      string m_LfdNr { get; set;}

      [DispId(1009)]
      string x_LfdNr { get; set;}

      [DispId(2008)]
      object o_LfdNr { set; }

      /// <summary>
      /// First int triple. A C# int crosses COM as a 32-bit signed integer, so values outside
      /// −2,147,483,648 to 2,147,483,647 cannot be passed through m_Ebene or x_Ebene.
      /// </summary>
      [DispId(1010)]
      int m_Ebene { get; set;}

      [DispId(1011)]
      int x_Ebene { get; set;}

      /// <summary>
      /// o_Ebene is object although its partners are int, so a late-bound caller may pass a string,
      /// a double or an empty VARIANT here without a type error at the interface.
      /// </summary>
      [DispId(2010)]
      object o_Ebene { set; }

      [DispId(1012)]
      string m_RefKey { get; set;}

      [DispId(1013)]
      string x_RefKey { get; set;}

      [DispId(2012)]
      object o_RefKey { set; }

      [DispId(1014)]
      int m_SatzArt { get; set;}

      [DispId(1015)]
      int x_SatzArt { get; set;}

      [DispId(2014)]
      object o_SatzArt { set; }

      [DispId(1016)]
      int m_Nachtrag { get; set;}

      [DispId(1017)]
      int x_Nachtrag { get; set;}

      [DispId(2016)]
      object o_Nachtrag { set; }

      /// <summary>
      /// First bool triple. By default a bool property on a COM interface is marshaled as
      /// VARIANT_BOOL, where true is −1 and false is 0, so script and VB callers see these flags in
      /// that form.
      /// </summary>
      [DispId(1018)]
      bool m_Bedarf { get; set;}

      [DispId(1019)]
      bool x_Bedarf { get; set;}

      [DispId(2018)]
      object o_Bedarf { set; }

      [DispId(1020)]
      bool m_Alternativ { get; set;}

      [DispId(1021)]
      bool x_Alternativ { get; set;}

      [DispId(2020)]
      object o_Alternativ { set; }

      [DispId(1022)]
      bool m_Entfaellt { get; set;}

      [DispId(1023)]
      bool x_Entfaellt { get; set;}

      [DispId(2022)]
      object o_Entfaellt { set; }

      [DispId(1024)]
      bool m_Fixed { get; set;}

      [DispId(1025)]
      bool x_Fixed { get; set;}

      [DispId(2024)]
      object o_Fixed { set; }

      [DispId(1026)]
      bool m_Marked { get; set;}

      [DispId(1027)]
      bool x_Marked { get; set;}

      [DispId(2026)]
      object o_Marked { set; }

      [DispId(1028)]
      bool m_Fremd { get; set;}

      [DispId(1029)]
      bool x_Fremd { get; set;}

      [DispId(2028)]
      object o_Fremd { set; }

      [DispId(1030)]
      bool m_Vk2JN { get; set;}

      [DispId(1031)]
      bool x_Vk2JN { get; set;}

      [DispId(2030)]
      object o_Vk2JN { set; }

      [DispId(1032)]
      bool m_LohnJN { get; set;}

      [DispId(1033)]
      bool x_LohnJN { get; set;}

      [DispId(2032)]
      object o_LohnJN { set; }

      [DispId(1034)]
      bool m_MatJN { get; set;}

      [DispId(1035)]
      bool x_MatJN { get; set;}

      [DispId(2034)]
      object o_MatJN { set; }

      [DispId(1036)]
      string m_PosNr { get; set;}

      [DispId(1037)]
      string x_PosNr { get; set;}

      [DispId(2036)]
      object o_PosNr { set; }

      [DispId(1038)]
      string m_ArtNr { get; set;}

      [DispId(1039)]
      string x_ArtNr { get; set;}

      [DispId(2038)]
      object o_ArtNr { set; }

      [DispId(1040)]
      string m_Ktxt1 { get; set;}

      [DispId(1041)]
      string x_Ktxt1 { get; set;}

      [DispId(2040)]
      object o_Ktxt1 { set; }

      /// <summary>
      /// First double triple. Values cross COM as 8-byte IEEE doubles with no rounding, so equality
      /// checks on m_Menge and x_Menge behave like ordinary double comparisons.
      /// </summary>
      [DispId(1042)]
      double m_Menge { get; set;}

      [DispId(1043)]
      double x_Menge { get; set;}

      [DispId(2042)]
      object o_Menge { set; }

      [DispId(1044)]
      double m_VkMat { get; set;}

      [DispId(1045)]
      double x_VkMat { get; set;}

      [DispId(2044)]
      object o_VkMat { set; }

      [DispId(1046)]
      double m_VkLohn { get; set;}

      [DispId(1047)]
      double x_VkLohn { get; set;}

      [DispId(2046)]
      object o_VkLohn { set; }

      [DispId(1048)]
      double m_VkFremd { get; set;}

      [DispId(1049)]
      double x_VkFremd { get; set;}

      [DispId(2048)]
      object o_VkFremd { set; }

      [DispId(1050)]
      double m_EkMat { get; set;}

      [DispId(1051)]
      double x_EkMat { get; set;}

      [DispId(2050)]
      object o_EkMat { set; }

      [DispId(1052)]
      double m_EkLohn { get; set;}

      [DispId(1053)]
      double x_EkLohn { get; set;}

      [DispId(2052)]
      object o_EkLohn { set; }

      [DispId(1054)]
      double m_EkFremd { get; set;}

      [DispId(1055)]
      double x_EkFremd { get; set;}

      [DispId(2054)]
      object o_EkFremd { set; }

      [DispId(1056)]
      int m_RWegZube { get; set;}

      [DispId(1057)]
      int x_RWegZube { get; set;}

      [DispId(2056)]
      object o_RWegZube { set; }

      [DispId(1058)]
      int m_RWegNe { get; set;}

      [DispId(1059)]
      int x_RWegNe { get; set;}

      [DispId(2058)]
      object o_RWegNe { set; }

      [DispId(1060)]
      bool m_NeFlag { get; set;}

      [DispId(1061)]
      bool x_NeFlag { get; set;}

      [DispId(2060)]
      object o_NeFlag { set; }

      [DispId(1062)]
      double m_EkZube { get; set;}

      [DispId(1063)]
      double x_EkZube { get; set;}

      [DispId(2062)]
      object o_EkZube { set; }

      [DispId(1064)]
      double m_MittelLohn { get; set;}

      [DispId(1065)]
      double x_MittelLohn { get; set;}

      [DispId(2064)]
      object o_MittelLohn { set; }

      [DispId(1066)]
      double m_RabattDM { get; set;}

      [DispId(1067)]
      double x_RabattDM { get; set;}

      [DispId(2066)]
      object o_RabattDM { set; }

      [DispId(1068)]
      double m_RabattVH { get; set;}

      [DispId(1069)]
      double x_RabattVH { get; set;}

      [DispId(2068)]
      object o_RabattVH { set; }

      [DispId(1070)]
      double m_Zeit { get; set;}

      [DispId(1071)]
      double x_Zeit { get; set;}

      [DispId(2070)]
      object o_Zeit { set; }

      [DispId(1072)]
      double m_Aufwand { get; set;}

      [DispId(1073)]
      double x_Aufwand { get; set;}

      [DispId(2072)]
      object o_Aufwand { set; }

      /// <summary>
      /// String triples such as m_Me cross COM as BSTRs. A COM caller can pass an empty BSTR or a
      /// null one, so a string getter here may return either "" or null.
      /// </summary>
      [DispId(1074)]
      string m_Me { get; set;}

      [DispId(1075)]
      string x_Me { get; set;}

      [DispId(2074)]
      object o_Me { set; }

      [DispId(1076)]
      string m_Pe { get; set;}

      [DispId(1077)]
      string x_Pe { get; set;}

      [DispId(2076)]
      object o_Pe { set; }

      [DispId(1078)]
      double m_Gebinde { get; set;}

      [DispId(1079)]
      double x_Gebinde { get; set;}

      [DispId(2078)]
      object o_Gebinde { set; }

      [DispId(1080)]
      double m_AufLohn { get; set;}

      [DispId(1081)]
      double x_AufLohn { get; set;}

      [DispId(2080)]
      object o_AufLohn { set; }

      [DispId(1082)]
      double m_AufMat { get; set;}

      [DispId(1083)]
      double x_AufMat { get; set;}

      [DispId(2082)]
      object o_AufMat { set; }

      [DispId(1084)]
      string m_Ktxt2 { get; set;}

      [DispId(1085)]
      string x_Ktxt2 { get; set;}

      [DispId(2084)]
      object o_Ktxt2 { set; }

      [DispId(1086)]
      string m_Ktxt3 { get; set;}

      [DispId(1087)]
      string x_Ktxt3 { get; set;}

      [DispId(2086)]
      object o_Ktxt3 { set; }

      [DispId(1088)]
      int m_KzDrk1 { get; set;}

      [DispId(1089)]
      int x_KzDrk1 { get; set;}

      [DispId(2088)]
      object o_KzDrk1 { set; }

      [DispId(1090)]
      int m_KzDrk2 { get; set;}

      [DispId(1091)]
      int x_KzDrk2 { get; set;}

      [DispId(2090)]
      object o_KzDrk2 { set; }

      [DispId(1092)]
      string m_TxtNr { get; set;}

      [DispId(1093)]
      string x_TxtNr { get; set;}

      [DispId(2092)]
      object o_TxtNr { set; }

      [DispId(1094)]
      bool m_DrkIndi { get; set;}

      [DispId(1095)]
      bool x_DrkIndi { get; set;}

      [DispId(2094)]
      object o_DrkIndi { set; }

      [DispId(1096)]
      bool m_DrkMenge { get; set;}

      [DispId(1097)]
      bool x_DrkMenge { get; set;}

      [DispId(2096)]
      object o_DrkMenge { set; }

      [DispId(1098)]
      bool m_DrkEP { get; set;}

      [DispId(1099)]
      bool x_DrkEP { get; set;}

      [DispId(2098)]
      object o_DrkEP { set; }

      /// <summary>
      /// Numbering continues across the thousand boundary without a gap: m_DrkGP is 1100 (n = 49),
      /// x_DrkGP is 1101 and o_DrkGP is 2100.
      /// </summary>
      [DispId(1100)]
      bool m_DrkGP { get; set;}

      [DispId(1101)]
      bool x_DrkGP { get; set;}

      [DispId(2100)]
      object o_DrkGP { set; }

      [DispId(1102)]
      bool m_DrkLM { get; set;}

      [DispId(1103)]
      bool x_DrkLM { get; set;}

      [DispId(2102)]
      object o_DrkLM { set; }

      [DispId(1104)]
      bool m_DrkUpos { get; set;}

      [DispId(1105)]
      bool x_DrkUpos { get; set;}

      [DispId(2104)]
      object o_DrkUpos { set; }

      [DispId(1106)]
      bool m_DrkUposPr { get; set;}

      [DispId(1107)]
      bool x_DrkUposPr { get; set;}

      [DispId(2106)]
      object o_DrkUposPr { set; }

      [DispId(1108)]
      bool m_DrkUposAbs { get; set;}

      [DispId(1109)]
      bool x_DrkUposAbs { get; set;}

      [DispId(2108)]
      object o_DrkUposAbs { set; }

      [DispId(1110)]
      double m_Vk2Lohn { get; set;}

      [DispId(1111)]
      double x_Vk2Lohn { get; set;}

      [DispId(2110)]
      object o_Vk2Lohn { set; }

      [DispId(1112)]
      double m_Vk2Mat { get; set;}

      [DispId(1113)]
      double x_Vk2Mat { get; set;}

      [DispId(2112)]
      object o_Vk2Mat { set; }

      [DispId(1114)]
      double m_Brutto { get; set;}

      [DispId(1115)]
      double x_Brutto { get; set;}

      [DispId(2114)]
      object o_Brutto { set; }

      [DispId(1116)]
      double m_Rab1 { get; set;}

      [DispId(1117)]
      double x_Rab1 { get; set;}

      [DispId(2116)]
      object o_Rab1 { set; }

      [DispId(1118)]
      double m_Rab2 { get; set;}

      [DispId(1119)]
      double x_Rab2 { get; set;}

      [DispId(2118)]
      object o_Rab2 { set; }

      [DispId(1120)]
      double m_EkNe { get; set;}

      [DispId(1121)]
      double x_EkNe { get; set;}

      [DispId(2120)]
      object o_EkNe { set; }

      [DispId(1122)]
      bool m_OldMLohn { get; set;}

      [DispId(1123)]
      bool x_OldMLohn { get; set;}

      [DispId(2122)]
      object o_OldMLohn { set; }

      /// <summary>
      /// m_Faktor1, m_Faktor2 and m_Faktor3 are three separate triples (n = 61, 62, 63 → 1124,
      /// 1126, 1128), not an indexed property, so a COM caller must address each by its own name or
      /// DispId.
      /// </summary>
      [DispId(1124)]
      double m_Faktor1 { get; set;}

      [DispId(1125)]
      double x_Faktor1 { get; set;}

      [DispId(2124)]
      object o_Faktor1 { set; }

      [DispId(1126)]
      double m_Faktor2 { get; set;}

      [DispId(1127)]
      double x_Faktor2 { get; set;}

      [DispId(2126)]
      object o_Faktor2 { set; }

      [DispId(1128)]
      double m_Faktor3 { get; set;}

      [DispId(1129)]
      double x_Faktor3 { get; set;}

      [DispId(2128)]
      object o_Faktor3 { set; }

      [DispId(1130)]
      bool m_ZSAbStart { get; set;}

      [DispId(1131)]
      bool x_ZSAbStart { get; set;}

      [DispId(2130)]
      object o_ZSAbStart { set; }

      [DispId(1132)]
      bool m_ZSNeutral { get; set;}

      [DispId(1133)]
      bool x_ZSNeutral { get; set;}

      [DispId(2132)]
      object o_ZSNeutral { set; }

      [DispId(1134)]
      bool m_ZSWieVor { get; set;}

      [DispId(1135)]
      bool x_ZSWieVor { get; set;}

      [DispId(2134)]
      object o_ZSWieVor { set; }

      [DispId(1136)]
      bool m_DrkFett { get; set;}

      [DispId(1137)]
      bool x_DrkFett { get; set;}

      [DispId(2136)]
      object o_DrkFett { set; }

      [DispId(1138)]
      bool m_DrkFF { get; set;}

      [DispId(1139)]
      bool x_DrkFF { get; set;}

      [DispId(2138)]
      object o_DrkFF { set; }

      [DispId(1140)]
      bool m_DrkLF { get; set;}

      [DispId(1141)]
      bool x_DrkLF { get; set;}

      [DispId(2140)]
      object o_DrkLF { set; }

      /// <summary>
      /// m_KzMwst is an int triple placed among doubles and bools. Its DispIds 1142/1143/2142
      /// follow only from its position in the list, not from its type.
      /// </summary>
      [DispId(1142)]
      int m_KzMwst { get; set;}

      [DispId(1143)]
      int x_KzMwst { get; set;}

      [DispId(2142)]
      object o_KzMwst { set; }

      [DispId(1144)]
      double m_MengeVA { get; set;}

      [DispId(1145)]
      double x_MengeVA { get; set;}

      [DispId(2144)]
      object o_MengeVA { set; }

      [DispId(1146)]
      string m_Kst { get; set;}

      [DispId(1147)]
      string x_Kst { get; set;}

      [DispId(2146)]
      object o_Kst { set; }

      [DispId(1148)]
      string m_Ktr { get; set;}

      [DispId(1149)]
      string x_Ktr { get; set;}

      [DispId(2148)]
      object o_Ktr { set; }

      [DispId(1150)]
      string m_EGruMat { get; set;}

      [DispId(1151)]
      string x_EGruMat { get; set;}

      [DispId(2150)]
      object o_EGruMat { set; }

      [DispId(1152)]
      string m_EGruLohn { get; set;}

      [DispId(1153)]
      string x_EGruLohn { get; set;}

      [DispId(2152)]
      object o_EGruLohn { set; }

      [DispId(1154)]
      string m_SuSp { get; set;}

      [DispId(1155)]
      string x_SuSp { get; set;}

      [DispId(2154)]
      object o_SuSp { set; }

      [DispId(1156)]
      int m_SuSpTyp { get; set;}

      [DispId(1157)]
      int x_SuSpTyp { get; set;}

      [DispId(2156)]
      object o_SuSpTyp { set; }

      [DispId(1158)]
      double m_AbsMenge { get; set;}

      [DispId(1159)]
      double x_AbsMenge { get; set;}

      [DispId(2158)]
      object o_AbsMenge { set; }

      [DispId(1160)]
      double m_EPMat { get; set;}

      [DispId(1161)]
      double x_EPMat { get; set;}

      [DispId(2160)]
      object o_EPMat { set; }

      [DispId(1162)]
      double m_EPLohn { get; set;}

      [DispId(1163)]
      double x_EPLohn { get; set;}

      [DispId(2162)]
      object o_EPLohn { set; }

      [DispId(1164)]
      double m_EPPos { get; set;}

      [DispId(1165)]
      double x_EPPos { get; set;}

      [DispId(2164)]
      object o_EPPos { set; }

      [DispId(1166)]
      double m_GPPos { get; set;}

      [DispId(1167)]
      double x_GPPos { get; set;}

      [DispId(2166)]
      object o_GPPos { set; }

      [DispId(1168)]
      double m_AbsGP { get; set;}

      [DispId(1169)]
      double x_AbsGP { get; set;}

      [DispId(2168)]
      object o_AbsGP { set; }

      /// <summary>
      /// m_ParentRef is a string triple like the other text fields. The interface declares no link
      /// between it and m_RefKey; any relation between the two values has to be set by the caller
      /// or the implementing class.
      /// </summary>
      [DispId(1170)]
      string m_ParentRef { get; set;}

      [DispId(1171)]
      string x_ParentRef { get; set;}

      [DispId(2170)]
      object o_ParentRef { set; }

      [DispId(1172)]
      bool m_Expanded { get; set;}

      [DispId(1173)]
      bool x_Expanded { get; set;}

      [DispId(2172)]
      object o_Expanded { set; }

      [DispId(1174)]
      bool m_Visible { get; set;}

      [DispId(1175)]
      bool x_Visible { get; set;}

      [DispId(2174)]
      object o_Visible { set; }

      [DispId(1176)]
      bool m_SuSpValid { get; set;}

      [DispId(1177)]
      bool x_SuSpValid { get; set;}

      [DispId(2176)]
      object o_SuSpValid { set; }

      [DispId(1178)]
      bool m_Dropped { get; set;}

      [DispId(1179)]
      bool x_Dropped { get; set;}

      [DispId(2178)]
      object o_Dropped { set; }

      /// <summary>
      /// Here m_Saved (1180/1181/2180) is a plain bool triple like the others; nothing in this
      /// interface sets it on its own when another member is written.
      /// </summary>
      [DispId(1180)]
      bool m_Saved { get; set;}

      [DispId(1181)]
      bool x_Saved { get; set;}

      [DispId(2180)]
      object o_Saved { set; }

      [DispId(1182)]
      double m_EkSonstig { get; set;}

      [DispId(1183)]
      double x_EkSonstig { get; set;}

      [DispId(2182)]
      object o_EkSonstig { set; }

      [DispId(1184)]
      double m_VkBedarf { get; set;}

      [DispId(1185)]
      double x_VkBedarf { get; set;}

      [DispId(2184)]
      object o_VkBedarf { set; }

      [DispId(1186)]
      double m_CuGewicht { get; set;}

      [DispId(1187)]
      double x_CuGewicht { get; set;}

      [DispId(2186)]
      object o_CuGewicht { set; }

      [DispId(1188)]
      int m_KGruppe { get; set;}

      [DispId(1189)]
      int x_KGruppe { get; set;}

      [DispId(2188)]
      object o_KGruppe { set; }

      [DispId(1190)]
      bool m_FloskelJN { get; set;}

      [DispId(1191)]
      bool x_FloskelJN { get; set;}

      [DispId(2190)]
      object o_FloskelJN { set; }

      [DispId(1192)]
      string m_GAEBxOZ { get; set;}

      [DispId(1193)]
      string x_GAEBxOZ { get; set;}

      [DispId(2192)]
      object o_GAEBxOZ { set; }

      [DispId(1194)]
      int m_GAEBxTyp { get; set;}

      [DispId(1195)]
      int x_GAEBxTyp { get; set;}

      [DispId(2194)]
      object o_GAEBxTyp { set; }

      [DispId(1196)]
      bool m_GAEBxFrM { get; set;}

      [DispId(1197)]
      bool x_GAEBxFrM { get; set;}

      [DispId(2196)]
      object o_GAEBxFrM { set; }

      [DispId(1198)]
      double m_AlGewicht { get; set;}

      [DispId(1199)]
      double x_AlGewicht { get; set;}

      [DispId(2198)]
      object o_AlGewicht { set; }

      /// <summary>
      /// At n = 99, m_SumBrutto is 1200, x_SumBrutto 1201 and o_SumBrutto 2200, which checks the
      /// formula in the middle of the list.
      /// </summary>
      [DispId(1200)]
      double m_SumBrutto { get; set;}

      [DispId(1201)]
      double x_SumBrutto { get; set;}

      [DispId(2200)]
      object o_SumBrutto { set; }

      [DispId(1202)]
      int m_ZZGrpNr { get; set;}

      [DispId(1203)]
      int x_ZZGrpNr { get; set;}

      [DispId(2202)]
      object o_ZZGrpNr { set; }

      [DispId(1204)]
      int m_ZZLfdNr { get; set;}

      [DispId(1205)]
      int x_ZZLfdNr { get; set;}

      [DispId(2204)]
      object o_ZZLfdNr { set; }

      [DispId(1206)]
      bool m_EPAufgl { get; set;}

      [DispId(1207)]
      bool x_EPAufgl { get; set;}

      [DispId(2206)]
      object o_EPAufgl { set; }

      [DispId(1208)]
      string m_EpAnteile { get; set;}

      [DispId(1209)]
      string x_EpAnteile { get; set;}

      [DispId(2208)]
      object o_EpAnteile { set; }

      [DispId(1210)]
      double m_VkAnt1 { get; set;}

      [DispId(1211)]
      double x_VkAnt1 { get; set;}

      [DispId(2210)]
      object o_VkAnt1 { set; }

      [DispId(1212)]
      double m_VkAnt2 { get; set;}

      [DispId(1213)]
      double x_VkAnt2 { get; set;}

      [DispId(2212)]
      object o_VkAnt2 { set; }

      [DispId(1214)]
      double m_VkAnt3 { get; set;}

      [DispId(1215)]
      double x_VkAnt3 { get; set;}

      [DispId(2214)]
      object o_VkAnt3 { set; }

      [DispId(1216)]
      double m_VkAnt4 { get; set;}

      [DispId(1217)]
      double x_VkAnt4 { get; set;}

      [DispId(2216)]
      object o_VkAnt4 { set; }

      [DispId(1218)]
      int m_Herkunft { get; set;}

      [DispId(1219)]
      int x_Herkunft { get; set;}

      [DispId(2218)]
      object o_Herkunft { set; }

      [DispId(1220)]
      string m_BuchGrp { get; set;}

      [DispId(1221)]
      string x_BuchGrp { get; set;}

      [DispId(2220)]
      object o_BuchGrp { set; }

      [DispId(1222)]
      string m_BezugAuf { get; set;}

      [DispId(1223)]
      string x_BezugAuf { get; set;}

      [DispId(2222)]
      object o_BezugAuf { set; }

      [DispId(1224)]
      string m_BezugBis { get; set;}

      [DispId(1225)]
      string x_BezugBis { get; set;}

      [DispId(2224)]
      object o_BezugBis { set; }

      /// <summary>
      /// m_Flags is a plain int triple; this interface assigns no meaning to its individual bits.
      /// </summary>
      [DispId(1226)]
      int m_Flags { get; set;}

      [DispId(1227)]
      int x_Flags { get; set;}

      [DispId(2226)]
      object o_Flags { set; }

      /// <summary>
      /// m_VkAnt5 and m_VkAnt6 come well after m_VkAnt1 to m_VkAnt4 (1210–1216). Their DispIds 1228
      /// and 1230 follow declaration order, not the digit in the name.
      /// </summary>
      [DispId(1228)]
      double m_VkAnt5 { get; set;}

      [DispId(1229)]
      double x_VkAnt5 { get; set;}

      [DispId(2228)]
      object o_VkAnt5 { set; }

      [DispId(1230)]
      double m_VkAnt6 { get; set;}

      [DispId(1231)]
      double x_VkAnt6 { get; set;}

      [DispId(2230)]
      object o_VkAnt6 { set; }

      /// <summary>
      /// The six CVkAnt triples run from 1232 to 1242 in steps of 2, with o_ setters 2232 to 2242,
      /// following the same pattern as all the earlier triples.
      /// </summary>
      [DispId(1232)]
      double m_CVkAnt1 { get; set;}

      [DispId(1233)]
      double x_CVkAnt1 { get; set;}

      [DispId(2232)]
      object o_CVkAnt1 { set; }

      [DispId(1234)]
      double m_CVkAnt2 { get; set;}

      [DispId(1235)]
      double x_CVkAnt2 { get; set;}

      [DispId(2234)]
      object o_CVkAnt2 { set; }

      [DispId(1236)]
      double m_CVkAnt3 { get; set;}

      [DispId(1237)]
      double x_CVkAnt3 { get; set;}

      [DispId(2236)]
      object o_CVkAnt3 { set; }

      [DispId(1238)]
      double m_CVkAnt4 { get; set;}

      [DispId(1239)]
      double x_CVkAnt4 { get; set;}

      [DispId(2238)]
      object o_CVkAnt4 { set; }

      [DispId(1240)]
      double m_CVkAnt5 { get; set;}

      [DispId(1241)]
      double x_CVkAnt5 { get; set;}

      [DispId(2240)]
      object o_CVkAnt5 { set; }

      [DispId(1242)]
      double m_CVkAnt6 { get; set;}

      [DispId(1243)]
      double x_CVkAnt6 { get; set;}

      [DispId(2242)]
      object o_CVkAnt6 { set; }

      /// <summary>
      /// Last triple, n = 121: 1244, 1245 and 2244. A new triple appended after it would take 1246,
      /// 1247 and 2246. The m_ numbers would reach 2002 and clash with o_PrjNr only after 500 more
      /// triples.
      /// </summary>
      [DispId(1244)]
      string m_EkAnteile { get; set;}

      [DispId(1245)]
      string x_EkAnteile { get; set;}

      [DispId(2244)]
      object o_EkAnteile { set; }

      /// <summary>
      /// DispId 10001 keeps the methods clear of both property ranges. The result is typed as
      /// IBelPos, so a COM caller gets another dual interface pointer from it, and a new triple
      /// added before this line moves this method's vtable slot.
      /// </summary>
      [DispId(10001)]
      IBelPos CreateNewInstance();

      /// <summary>
      /// Init takes no arguments and returns nothing. It is reached by DispId 10002 or by the last
      /// vtable slot of this interface, so any member appended after it gets the slot after Init.
      /// </summary>
      [DispId(10002)]
      void Init();
  }
}
