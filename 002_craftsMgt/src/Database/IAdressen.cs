/*
 * Declares the COM-visible, dual record contract for an address row: 76 named columns, each
 * exposed as a triple of properties, plus two methods that redeclare IsaRecord members. Every
 * triple follows one shape: an m_ and an x_ property with the same read-write type (string, bool,
 * int or double), and a set-only o_ property typed object. The DispIds tie each triple together by
 * arithmetic, so late-bound callers reach each column through a fixed number. Early-bound callers
 * reach the same members through the vtable order, which follows declaration order. The interface
 * holds no state; how the three members of a triple relate at runtime is left to the implementing
 * classes.
 */
using saRecordLib;
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid is the interface's identity to COM clients, and registered or compiled clients look
    /// the interface up by it, so changing it makes this a different interface for them. With
    /// InterfaceIsDual, the members are reachable both through IDispatch by DispId and through the
    /// vtable. That is why the DispIds and the member order below must both stay stable once
    /// clients exist.
    /// </summary>
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000101210")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAdressen : IsaRecord
    {
        /// <summary>
        /// Every triple uses the same DispId scheme: m_ takes an even id 1000 + 2k, x_ takes the
        /// next odd id, and o_ takes the m_ id plus 1000. For k = 1 this gives 1002, 1003 and 2002;
        /// for m_Plz (k = 12) it gives 1024, 1025 and 2024. Reusing or shifting an id silently
        /// sends late-bound calls to another column.
        /// </summary>
        [DispId(1002)] string m_DESTDEBNR { get; set; }
        [DispId(1003)] string x_DESTDEBNR { get; set; }
        /// <summary>
        /// The o_ member has only a setter and is typed object. A late-bound client can therefore
        /// assign any VARIANT, including null or a value whose type differs from the matching m_
        /// property; what is accepted is decided by the implementing class.
        /// </summary>
        [DispId(2002)] object o_DESTDEBNR { set; }
        [DispId(1004)] string m_DESTTYP { get; set; }
        [DispId(1005)] string x_DESTTYP { get; set; }
        [DispId(2004)] object o_DESTTYP { set; }
        [DispId(1006)] string m_SUCHEN { get; set; }
        [DispId(1007)] string x_SUCHEN { get; set; }
        [DispId(2006)] object o_SUCHEN { set; }
        [DispId(1008)] string m_Anrede { get; set; }
        [DispId(1009)] string x_Anrede { get; set; }
        [DispId(2008)] object o_Anrede { set; }
        [DispId(1010)] string m_VorName { get; set; }
        [DispId(1011)] string x_VorName { get; set; }
        [DispId(2010)] object o_VorName { set; }
        [DispId(1012)] string m_Name1 { get; set; }
        [DispId(1013)] string x_Name1 { get; set; }
        [DispId(2012)] object o_Name1 { set; }
        [DispId(1014)] string m_Name2 { get; set; }
        [DispId(1015)] string x_Name2 { get; set; }
        [DispId(2014)] object o_Name2 { set; }
        [DispId(1016)] string m_Branche { get; set; }
        [DispId(1017)] string x_Branche { get; set; }
        [DispId(2016)] object o_Branche { set; }
        [DispId(1018)] string m_Strasse { get; set; }
        [DispId(1019)] string x_Strasse { get; set; }
        [DispId(2018)] object o_Strasse { set; }
        [DispId(1020)] string m_Ort { get; set; }
        [DispId(1021)] string x_Ort { get; set; }
        [DispId(2020)] object o_Ort { set; }
        [DispId(1022)] string m_Land { get; set; }
        [DispId(1023)] string x_Land { get; set; }
        [DispId(2022)] object o_Land { set; }
        [DispId(1024)] string m_Plz { get; set; }
        [DispId(1025)] string x_Plz { get; set; }
        [DispId(2024)] object o_Plz { set; }
        [DispId(1026)] string m_PsfPlz { get; set; }
        [DispId(1027)] string x_PsfPlz { get; set; }
        [DispId(2026)] object o_PsfPlz { set; }
        [DispId(1028)] string m_Psf { get; set; }
        [DispId(1029)] string x_Psf { get; set; }
        [DispId(2028)] object o_Psf { set; }
        [DispId(1030)] string m_PlzGrossEm { get; set; }
        [DispId(1031)] string x_PlzGrossEm { get; set; }
        [DispId(2030)] object o_PlzGrossEm { set; }
        [DispId(1032)] string m_zuHaenden { get; set; }
        [DispId(1033)] string x_zuHaenden { get; set; }
        [DispId(2032)] object o_zuHaenden { set; }
        [DispId(1034)] string m_zuHaeAnre { get; set; }
        [DispId(1035)] string x_zuHaeAnre { get; set; }
        [DispId(2034)] object o_zuHaeAnre { set; }
        [DispId(1036)] string m_BrAnrede { get; set; }
        [DispId(1037)] string x_BrAnrede { get; set; }
        [DispId(2036)] object o_BrAnrede { set; }
        [DispId(1038)] string m_BrGruss { get; set; }
        [DispId(1039)] string x_BrGruss { get; set; }
        [DispId(2038)] object o_BrGruss { set; }
        [DispId(1040)] string m_Telefon1 { get; set; }
        [DispId(1041)] string x_Telefon1 { get; set; }
        [DispId(2040)] object o_Telefon1 { set; }
        [DispId(1042)] string m_Tel1Kurz { get; set; }
        [DispId(1043)] string x_Tel1Kurz { get; set; }
        [DispId(2042)] object o_Tel1Kurz { set; }
        [DispId(1044)] string m_Telefon2 { get; set; }
        [DispId(1045)] string x_Telefon2 { get; set; }
        [DispId(2044)] object o_Telefon2 { set; }
        [DispId(1046)] string m_Tel2Kurz { get; set; }
        [DispId(1047)] string x_Tel2Kurz { get; set; }
        [DispId(2046)] object o_Tel2Kurz { set; }
        [DispId(1048)] string m_Telefon3 { get; set; }
        [DispId(1049)] string x_Telefon3 { get; set; }
        [DispId(2048)] object o_Telefon3 { set; }
        [DispId(1050)] string m_Tel3Kurz { get; set; }
        [DispId(1051)] string x_Tel3Kurz { get; set; }
        [DispId(2050)] object o_Tel3Kurz { set; }
        [DispId(1052)] string m_FaxNummer { get; set; }
        [DispId(1053)] string x_FaxNummer { get; set; }
        [DispId(2052)] object o_FaxNummer { set; }
        [DispId(1054)] string m_FaxKurz { get; set; }
        [DispId(1055)] string x_FaxKurz { get; set; }
        [DispId(2054)] object o_FaxKurz { set; }
        [DispId(1056)] string m_EMail { get; set; }
        [DispId(1057)] string x_EMail { get; set; }
        [DispId(2056)] object o_EMail { set; }
        /// <summary>
        /// This is the first bool column. Through COM interop a bool is marshalled as VARIANT_BOOL
        /// by default, so late-bound clients see -1 for true and 0 for false, not 1.
        /// </summary>
        [DispId(1058)] bool m_SpKzJn { get; set; }
        [DispId(1059)] bool x_SpKzJn { get; set; }
        [DispId(2058)] object o_SpKzJn { set; }
        [DispId(1060)] string m_Selection1 { get; set; }
        [DispId(1061)] string x_Selection1 { get; set; }
        [DispId(2060)] object o_Selection1 { set; }
        [DispId(1062)] string m_Selection2 { get; set; }
        [DispId(1063)] string x_Selection2 { get; set; }
        [DispId(2062)] object o_Selection2 { set; }
        /// <summary>
        /// The date columns are declared as string, not DateTime, so no date conversion happens at
        /// this interface. Parsing and formatting are up to the caller and the implementation.
        /// </summary>
        [DispId(1064)] string m_DatumAnlag { get; set; }
        [DispId(1065)] string x_DatumAnlag { get; set; }
        [DispId(2064)] object o_DatumAnlag { set; }
        [DispId(1066)] string m_DatumAende { get; set; }
        [DispId(1067)] string x_DatumAende { get; set; }
        [DispId(2066)] object o_DatumAende { set; }
        [DispId(1068)] string m_FibuKonto { get; set; }
        [DispId(1069)] string x_FibuKonto { get; set; }
        [DispId(2068)] object o_FibuKonto { set; }
        [DispId(1070)] bool m_KzDivers { get; set; }
        [DispId(1071)] bool x_KzDivers { get; set; }
        [DispId(2070)] object o_KzDivers { set; }
        [DispId(1072)] string m_KzAdr { get; set; }
        [DispId(1073)] string x_KzAdr { get; set; }
        [DispId(2072)] object o_KzAdr { set; }
        [DispId(1074)] bool m_KzKh { get; set; }
        [DispId(1075)] bool x_KzKh { get; set; }
        [DispId(2074)] object o_KzKh { set; }
        /// <summary>
        /// The int columns are 32-bit signed values and reach late-bound callers as VT_I4.
        /// </summary>
        [DispId(1076)] int m_Kondition { get; set; }
        [DispId(1077)] int x_Kondition { get; set; }
        [DispId(2076)] object o_Kondition { set; }
        [DispId(1078)] bool m_MahnenJN { get; set; }
        [DispId(1079)] bool x_MahnenJN { get; set; }
        [DispId(2078)] object o_MahnenJN { set; }
        [DispId(1080)] string m_MahnKondit { get; set; }
        [DispId(1081)] string x_MahnKondit { get; set; }
        [DispId(2080)] object o_MahnKondit { set; }
        [DispId(1082)] string m_SkontoTole { get; set; }
        [DispId(1083)] string x_SkontoTole { get; set; }
        [DispId(2082)] object o_SkontoTole { set; }
        [DispId(1084)] string m_Blz1 { get; set; }
        [DispId(1085)] string x_Blz1 { get; set; }
        [DispId(2084)] object o_Blz1 { set; }
        [DispId(1086)] string m_KontoNr1 { get; set; }
        [DispId(1087)] string x_KontoNr1 { get; set; }
        [DispId(2086)] object o_KontoNr1 { set; }
        [DispId(1088)] string m_Blz2 { get; set; }
        [DispId(1089)] string x_Blz2 { get; set; }
        [DispId(2088)] object o_Blz2 { set; }
        [DispId(1090)] string m_KontoNr2 { get; set; }
        [DispId(1091)] string x_KontoNr2 { get; set; }
        [DispId(2090)] object o_KontoNr2 { set; }
        [DispId(1092)] string m_Blz3 { get; set; }
        [DispId(1093)] string x_Blz3 { get; set; }
        [DispId(2092)] object o_Blz3 { set; }
        [DispId(1094)] string m_KontoNr3 { get; set; }
        [DispId(1095)] string x_KontoNr3 { get; set; }
        [DispId(2094)] object o_KontoNr3 { set; }
        /// <summary>
        /// The double columns reach late-bound callers as VT_R8.
        /// </summary>
        [DispId(1096)] double m_KreditLimi { get; set; }
        [DispId(1097)] double x_KreditLimi { get; set; }
        [DispId(2096)] object o_KreditLimi { set; }
        [DispId(1098)] string m_UstId1 { get; set; }
        [DispId(1099)] string x_UstId1 { get; set; }
        [DispId(2098)] object o_UstId1 { set; }
        [DispId(1100)] string m_Dokument { get; set; }
        [DispId(1101)] string x_Dokument { get; set; }
        [DispId(2100)] object o_Dokument { set; }
        [DispId(1102)] string m_Info1 { get; set; }
        [DispId(1103)] string x_Info1 { get; set; }
        [DispId(2102)] object o_Info1 { set; }
        [DispId(1104)] string m_Info2 { get; set; }
        [DispId(1105)] string x_Info2 { get; set; }
        [DispId(2104)] object o_Info2 { set; }
        [DispId(1106)] string m_Info3 { get; set; }
        [DispId(1107)] string x_Info3 { get; set; }
        [DispId(2106)] object o_Info3 { set; }
        [DispId(1108)] string m_Info4 { get; set; }
        [DispId(1109)] string x_Info4 { get; set; }
        [DispId(2108)] object o_Info4 { set; }
        [DispId(1110)] string m_LkzImport { get; set; }
        [DispId(1111)] string x_LkzImport { get; set; }
        [DispId(2110)] object o_LkzImport { set; }
        [DispId(1112)] bool m_KzPreisPfl { get; set; }
        [DispId(1113)] bool x_KzPreisPfl { get; set; }
        [DispId(2112)] object o_KzPreisPfl { set; }
        [DispId(1114)] string m_LiefKdNrD { get; set; }
        [DispId(1115)] string x_LiefKdNrD { get; set; }
        [DispId(2114)] object o_LiefKdNrD { set; }
        [DispId(1116)] string m_LiefKdNrE { get; set; }
        [DispId(1117)] string x_LiefKdNrE { get; set; }
        [DispId(2116)] object o_LiefKdNrE { set; }
        [DispId(1118)] string m_KostSt { get; set; }
        [DispId(1119)] string x_KostSt { get; set; }
        [DispId(2118)] object o_KostSt { set; }
        /// <summary>
        /// m_AbrGruppe sits among string columns, but the DispId scheme goes by position, not by
        /// type, so this int triple still takes 1120, 1121 and 2120.
        /// </summary>
        [DispId(1120)] int m_AbrGruppe { get; set; }
        [DispId(1121)] int x_AbrGruppe { get; set; }
        [DispId(2120)] object o_AbrGruppe { set; }
        [DispId(1122)] double m_SollStd { get; set; }
        [DispId(1123)] double x_SollStd { get; set; }
        [DispId(2122)] object o_SollStd { set; }
        [DispId(1124)] string m_BaGruppe { get; set; }
        [DispId(1125)] string x_BaGruppe { get; set; }
        [DispId(2124)] object o_BaGruppe { set; }
        [DispId(1126)] double m_EkLohn { get; set; }
        [DispId(1127)] double x_EkLohn { get; set; }
        [DispId(2126)] object o_EkLohn { set; }
        [DispId(1128)] string m_Annr { get; set; }
        [DispId(1129)] string x_Annr { get; set; }
        [DispId(2128)] object o_Annr { set; }
        [DispId(1130)] string m_Res4NG2 { get; set; }
        [DispId(1131)] string x_Res4NG2 { get; set; }
        [DispId(2130)] object o_Res4NG2 { set; }
        [DispId(1132)] double m_BruttoLohn { get; set; }
        [DispId(1133)] double x_BruttoLohn { get; set; }
        [DispId(2132)] object o_BruttoLohn { set; }
        [DispId(1134)] string m_HomePage { get; set; }
        [DispId(1135)] string x_HomePage { get; set; }
        [DispId(2134)] object o_HomePage { set; }
        [DispId(1136)] string m_LandName { get; set; }
        [DispId(1137)] string x_LandName { get; set; }
        [DispId(2136)] object o_LandName { set; }
        [DispId(1138)] string m_RefTo { get; set; }
        [DispId(1139)] string x_RefTo { get; set; }
        [DispId(2138)] object o_RefTo { set; }
        /// <summary>
        /// These bank columns are plain strings, so no format or length is enforced at this
        /// interface.
        /// </summary>
        [DispId(1140)] string m_SWIFT_BIC { get; set; }
        [DispId(1141)] string x_SWIFT_BIC { get; set; }
        [DispId(2140)] object o_SWIFT_BIC { set; }
        [DispId(1142)] string m_IBAN { get; set; }
        [DispId(1143)] string x_IBAN { get; set; }
        [DispId(2142)] object o_IBAN { set; }
        [DispId(1144)] string m_DatenHerk { get; set; }
        [DispId(1145)] string x_DatenHerk { get; set; }
        [DispId(2144)] object o_DatenHerk { set; }
        [DispId(1146)] int m_SyncState { get; set; }
        [DispId(1147)] int x_SyncState { get; set; }
        [DispId(2146)] object o_SyncState { set; }
        [DispId(1148)] string m_EDocType { get; set; }
        [DispId(1149)] string x_EDocType { get; set; }
        [DispId(2148)] object o_EDocType { set; }
        [DispId(1150)] string m_KontoInh { get; set; }
        [DispId(1151)] string x_KontoInh { get; set; }
        [DispId(2150)] object o_KontoInh { set; }
        /// <summary>
        /// The last triple ends at DispIds 1152, 1153 and 2152. A column appended after it keeps
        /// the pattern with 1154, 1155 and 2154. Declaring it at the end leaves the vtable slots of
        /// every earlier member unchanged.
        /// </summary>
        [DispId(1152)] string m_PeppolAddr { get; set; }
        [DispId(1153)] string x_PeppolAddr { get; set; }
        [DispId(2152)] object o_PeppolAddr { set; }
        /// <summary>
        /// Redeclared with new, which hides the IsaRecord member of the same name. Callers holding
        /// an IAdressen get an IAdressen back, dispatched by DispId 10001. That id lies well above
        /// the column range (1002 to 2152), so the two never collide.
        /// </summary>
        [DispId(10001)] new IAdressen CreateNewInstance();
        /// <summary>
        /// Init also hides its base declaration and gets its own DispId, 10002. A caller holding an
        /// IsaRecord reference calls the base declaration instead. A single public Init in a class
        /// can satisfy both declarations, since their signatures match.
        /// </summary>
        [DispId(10002)] new void Init();
    }
}
