/*
 * Declares a COM-visible dual interface, derived from IsaRecord, that exposes one record's fields
 * through fixed dispatch ids. Each field appears as three members: an m_ property with get and
 * set, an x_ property of the same type with get and set, and a write-only o_ property typed
 * object. Within each field, the m_ and x_ ids are consecutive, starting at 1002. Each o_ id is
 * its m_ id plus 1000, and the two methods sit at 10001 and 10002. Late-bound callers find members
 * by these ids and early-bound callers by declaration order, so both must stay fixed once clients
 * exist.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid fixes the interface identity that COM clients register against. InterfaceIsDual
    /// lets callers go either through IDispatch, using the DispId values below, or through direct
    /// vtable calls in declaration order. Changing the Guid, an id, a member type, or the order of
    /// members changes that contract for clients already built against it.
    /// </summary>
    [ComVisible(true),
    Guid("7435426D-10C0-4B3A-9CA3-BF7000150890"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelKopfExt  : IsaRecord 
    {
        // data fields
        //===========================================================================
        [DispId(1002)]
        string m_PrjNr {get; set;}
        /// <summary>
        /// Each x_ property takes the odd id right after its m_ partner and has the same type. Here
        /// m_PrjNr is 1002 and x_PrjNr is 1003, and every field below repeats that pairing.
        /// </summary>
        [DispId(1003)]
        string x_PrjNr {get; set;}
        /// <summary>
        /// With only a setter, COM sees just a property-put for this member. Because it is typed
        /// object, the value arrives as a VARIANT, so this interface itself places no limit on what
        /// type a caller passes. Its id 2002 is m_PrjNr's 1002 plus 1000.
        /// </summary>
        [DispId(2002)]
        object o_PrjNr {set; }
        [DispId(1004)]
        string m_BelArt {get; set;}
        [DispId(1005)]
        string x_BelArt {get; set;}
        [DispId(2004)]
        object o_BelArt {set; }
        [DispId(1006)]
        string m_BelNr {get; set;}
        [DispId(1007)]
        string x_BelNr {get; set;}
        [DispId(2006)]
        object o_BelNr {set; }
        /// <summary>
        /// The ids follow a formula per field group: for group k counted from zero, the m_ id is
        /// 1002+2k, the x_ id is 1003+2k and the o_ id is 2002+2k. NkMengen is group 3, giving
        /// 1008, 1009 and 2008.
        /// </summary>
        [DispId(1008)]
        int m_NkMengen {get; set;}
        [DispId(1009)]
        int x_NkMengen {get; set;}
        [DispId(2008)]
        object o_NkMengen {set; }
        /// <summary>
        /// On a dual interface a .NET bool is marshalled by default as VARIANT_BOOL, where true is
        /// -1 and false is 0. Non-.NET callers setting m_Lose or x_Lose should send those values.
        /// </summary>
        [DispId(1010)]
        bool m_Lose {get; set;}
        [DispId(1011)]
        bool x_Lose {get; set;}
        [DispId(2010)]
        object o_Lose {set; }
        /// <summary>
        /// Strings cross COM as BSTR values. GaebOz is group 5 in the formula, giving m 1012, x
        /// 1013 and o 2012.
        /// </summary>
        [DispId(1012)]
        string m_GaebOz {get; set;}
        [DispId(1013)]
        string x_GaebOz {get; set;}
        [DispId(2012)]
        object o_GaebOz {set; }
        [DispId(1014)]
        string m_GaebDvNr {get; set;}
        [DispId(1015)]
        string x_GaebDvNr {get; set;}
        [DispId(2014)]
        object o_GaebDvNr {set; }
        [DispId(1016)]
        string m_GaebBietNr {get; set;}
        [DispId(1017)]
        string x_GaebBietNr {get; set;}
        [DispId(2016)]
        object o_GaebBietNr {set; }
        [DispId(1018)]
        string m_GaebVergNr {get; set;}
        [DispId(1019)]
        string x_GaebVergNr {get; set;}
        [DispId(2018)]
        object o_GaebVergNr {set; }
        /// <summary>
        /// A C# int is a 32-bit signed value, so m_Untertitel and x_Untertitel accept -2147483648
        /// through 2147483647; a caller using a wider integer must narrow it before the call.
        /// </summary>
        [DispId(1020)]
        int m_Untertitel {get; set;}
        [DispId(1021)]
        int x_Untertitel {get; set;}
        [DispId(2020)]
        object o_Untertitel {set; }
        [DispId(1022)]
        string m_ZuschFrist {get; set;}
        [DispId(1023)]
        string x_ZuschFrist {get; set;}
        [DispId(2022)]
        object o_ZuschFrist {set; }
        [DispId(1024)]
        string m_SubZeit {get; set;}
        [DispId(1025)]
        string x_SubZeit {get; set;}
        [DispId(2024)]
        object o_SubZeit {set; }
        [DispId(1026)]
        string m_GaebLVBez {get; set;}
        [DispId(1027)]
        string x_GaebLVBez {get; set;}
        [DispId(2026)]
        object o_GaebLVBez {set; }
        [DispId(1028)]
        int m_RwegSkonto {get; set;}
        [DispId(1029)]
        int x_RwegSkonto {get; set;}
        [DispId(2028)]
        object o_RwegSkonto {set; }
        [DispId(1030)]
        bool m_LagerVerbu {get; set;}
        [DispId(1031)]
        bool x_LagerVerbu {get; set;}
        [DispId(2030)]
        object o_LagerVerbu {set; }
        [DispId(1032)]
        bool m_NewRwSusp {get; set;}
        [DispId(1033)]
        bool x_NewRwSusp {get; set;}
        [DispId(2032)]
        object o_NewRwSusp {set; }
        /// <summary>
        /// The four Cx fields are all int and occupy the consecutive m/x ids 1034 to 1041, with o
        /// ids 2034, 2036, 2038 and 2040.
        /// </summary>
        [DispId(1034)]
        int m_CxLstgPos {get; set;}
        [DispId(1035)]
        int x_CxLstgPos {get; set;}
        [DispId(2034)]
        object o_CxLstgPos {set; }
        [DispId(1036)]
        int m_CxTextPos {get; set;}
        [DispId(1037)]
        int x_CxTextPos {get; set;}
        [DispId(2036)]
        object o_CxTextPos {set; }
        [DispId(1038)]
        int m_CxVtNtPos {get; set;}
        [DispId(1039)]
        int x_CxVtNtPos {get; set;}
        [DispId(2038)]
        object o_CxVtNtPos {set; }
        [DispId(1040)]
        int m_CxAufmass {get; set;}
        [DispId(1041)]
        int x_CxAufmass {get; set;}
        [DispId(2040)]
        object o_CxAufmass {set; }
        [DispId(1042)]
        bool m_bFormKeys {get; set;}
        [DispId(1043)]
        bool x_bFormKeys {get; set;}
        [DispId(2042)]
        object o_bFormKeys {set; }
        [DispId(1044)]
        string m_FormKeyFi {get; set;}
        [DispId(1045)]
        string x_FormKeyFi {get; set;}
        [DispId(2044)]
        object o_FormKeyFi {set; }
        [DispId(1046)]
        int m_Floskeln {get; set;}
        [DispId(1047)]
        int x_Floskeln {get; set;}
        [DispId(2046)]
        object o_Floskeln {set; }
        [DispId(1048)]
        bool m_GAEBArtMo {get; set;}
        [DispId(1049)]
        bool x_GAEBArtMo {get; set;}
        [DispId(2048)]
        object o_GAEBArtMo {set; }
        [DispId(1050)]
        string m_NrHwGC {get; set;}
        [DispId(1051)]
        string x_NrHwGC {get; set;}
        [DispId(2050)]
        object o_NrHwGC {set; }
        [DispId(1052)]
        string m_SuSpOpts {get; set;}
        [DispId(1053)]
        string x_SuSpOpts {get; set;}
        [DispId(2052)]
        object o_SuSpOpts {set; }
        /// <summary>
        /// Double values are 8-byte binary floating point, so a decimal amount such as 0.1 is held
        /// only approximately. Comparisons on these fields should allow for rounding.
        /// </summary>
        [DispId(1054)]
        double m_CuPreis {get; set;}
        [DispId(1055)]
        double x_CuPreis {get; set;}
        [DispId(2054)]
        object o_CuPreis {set; }
        [DispId(1056)]
        bool m_CalcEk2Vk {get; set;}
        [DispId(1057)]
        bool x_CalcEk2Vk {get; set;}
        [DispId(2056)]
        object o_CalcEk2Vk {set; }
        [DispId(1058)]
        bool m_CalcAuf2Vk {get; set;}
        [DispId(1059)]
        bool x_CalcAuf2Vk {get; set;}
        [DispId(2058)]
        object o_CalcAuf2Vk {set; }
        [DispId(1060)]
        bool m_CalcNEP {get; set;}
        [DispId(1061)]
        bool x_CalcNEP {get; set;}
        [DispId(2060)]
        object o_CalcNEP {set; }
        [DispId(1062)]
        int m_ProgVers {get; set;}
        [DispId(1063)]
        int x_ProgVers {get; set;}
        [DispId(2062)]
        object o_ProgVers {set; }
        /// <summary>
        /// From here to SkontoBasis every field is double, spanning m/x ids 1064 to 1093 and o ids
        /// 2064 to 2092. This makes one unbroken run of fifteen double groups.
        /// </summary>
        [DispId(1064)]
        double m_Sum_Netto {get; set;}
        [DispId(1065)]
        double x_Sum_Netto {get; set;}
        [DispId(2064)]
        object o_Sum_Netto {set; }
        [DispId(1066)]
        double m_Sum_Gesamt {get; set;}
        [DispId(1067)]
        double x_Sum_Gesamt {get; set;}
        [DispId(2066)]
        object o_Sum_Gesamt {set; }
        [DispId(1068)]
        double m_Sum_Mwst {get; set;}
        [DispId(1069)]
        double x_Sum_Mwst {get; set;}
        [DispId(2068)]
        object o_Sum_Mwst {set; }
        [DispId(1070)]
        double m_Sum_NettoB {get; set;}
        [DispId(1071)]
        double x_Sum_NettoB {get; set;}
        [DispId(2070)]
        object o_Sum_NettoB {set; }
        [DispId(1072)]
        double m_ZUAB_BRUTTO {get; set;}
        [DispId(1073)]
        double x_ZUAB_BRUTTO {get; set;}
        [DispId(2072)]
        object o_ZUAB_BRUTTO {set; }
        [DispId(1074)]
        double m_LVNETTO {get; set;}
        [DispId(1075)]
        double x_LVNETTO {get; set;}
        [DispId(2074)]
        object o_LVNETTO {set; }
        [DispId(1076)]
        double m_LVMWST {get; set;}
        [DispId(1077)]
        double x_LVMWST {get; set;}
        [DispId(2076)]
        object o_LVMWST {set; }
        [DispId(1078)]
        double m_LVBRUTTO {get; set;}
        [DispId(1079)]
        double x_LVBRUTTO {get; set;}
        [DispId(2078)]
        object o_LVBRUTTO {set; }
        [DispId(1080)]
        double m_TRNet {get; set;}
        [DispId(1081)]
        double x_TRNet {get; set;}
        [DispId(2080)]
        object o_TRNet {set; }
        [DispId(1082)]
        double m_TRMws {get; set;}
        [DispId(1083)]
        double x_TRMws {get; set;}
        [DispId(2082)]
        object o_TRMws {set; }
        [DispId(1084)]
        double m_TRBru {get; set;}
        [DispId(1085)]
        double x_TRBru {get; set;}
        [DispId(2084)]
        object o_TRBru {set; }
        [DispId(1086)]
        double m_TRNet_BEZ {get; set;}
        [DispId(1087)]
        double x_TRNet_BEZ {get; set;}
        [DispId(2086)]
        object o_TRNet_BEZ {set; }
        [DispId(1088)]
        double m_TRMws_BEZ {get; set;}
        [DispId(1089)]
        double x_TRMws_BEZ {get; set;}
        [DispId(2088)]
        object o_TRMws_BEZ {set; }
        [DispId(1090)]
        double m_TRBru_BEZ {get; set;}
        [DispId(1091)]
        double x_TRBru_BEZ {get; set;}
        [DispId(2090)]
        object o_TRBru_BEZ {set; }
        /// <summary>
        /// SkontoBasis is the last double group in that run. The following RWeg, LastFormNr and
        /// DrkFlags groups switch back to int.
        /// </summary>
        [DispId(1092)]
        double m_SkontoBasis {get; set;}
        [DispId(1093)]
        double x_SkontoBasis {get; set;}
        [DispId(2092)]
        object o_SkontoBasis {set; }
        [DispId(1094)]
        int m_RWegRoot {get; set;}
        [DispId(1095)]
        int x_RWegRoot {get; set;}
        [DispId(2094)]
        object o_RWegRoot {set; }
        [DispId(1096)]
        int m_RWegMwst {get; set;}
        [DispId(1097)]
        int x_RWegMwst {get; set;}
        [DispId(2096)]
        object o_RWegMwst {set; }
        [DispId(1098)]
        int m_LastFormNr {get; set;}
        [DispId(1099)]
        int x_LastFormNr {get; set;}
        [DispId(2098)]
        object o_LastFormNr {set; }
        /// <summary>
        /// As plain 32-bit ints, the DrkFlags values pass any bit pattern through unchanged,
        /// including one with the sign bit set, so reading them back gives the same bits that were
        /// written.
        /// </summary>
        [DispId(1100)]
        int m_DrkFlags1 {get; set;}
        [DispId(1101)]
        int x_DrkFlags1 {get; set;}
        [DispId(2100)]
        object o_DrkFlags1 {set; }
        [DispId(1102)]
        int m_DrkFlags2 {get; set;}
        [DispId(1103)]
        int x_DrkFlags2 {get; set;}
        [DispId(2102)]
        object o_DrkFlags2 {set; }
        [DispId(1104)]
        int m_AnzEPAnt {get; set;}
        [DispId(1105)]
        int x_AnzEPAnt {get; set;}
        [DispId(2104)]
        object o_AnzEPAnt {set; }
        /// <summary>
        /// BezEPAnt1 through BezEPAnt6 are six string groups with m/x ids 1106 to 1117 and o ids
        /// 2106 to 2116 in steps of two. The count field AnzEPAnt just above is a separate int, and
        /// this interface does not link its value to how many of these are filled.
        /// </summary>
        [DispId(1106)]
        string m_BezEPAnt1 {get; set;}
        [DispId(1107)]
        string x_BezEPAnt1 {get; set;}
        [DispId(2106)]
        object o_BezEPAnt1 {set; }
        [DispId(1108)]
        string m_BezEPAnt2 {get; set;}
        [DispId(1109)]
        string x_BezEPAnt2 {get; set;}
        [DispId(2108)]
        object o_BezEPAnt2 {set; }
        [DispId(1110)]
        string m_BezEPAnt3 {get; set;}
        [DispId(1111)]
        string x_BezEPAnt3 {get; set;}
        [DispId(2110)]
        object o_BezEPAnt3 {set; }
        [DispId(1112)]
        string m_BezEPAnt4 {get; set;}
        [DispId(1113)]
        string x_BezEPAnt4 {get; set;}
        [DispId(2112)]
        object o_BezEPAnt4 {set; }
        [DispId(1114)]
        string m_BezEPAnt5 {get; set;}
        [DispId(1115)]
        string x_BezEPAnt5 {get; set;}
        [DispId(2114)]
        object o_BezEPAnt5 {set; }
        [DispId(1116)]
        string m_BezEPAnt6 {get; set;}
        [DispId(1117)]
        string x_BezEPAnt6 {get; set;}
        [DispId(2116)]
        object o_BezEPAnt6 {set; }
        [DispId(1118)]
        string m_BezZeit {get; set;}
        [DispId(1119)]
        string x_BezZeit {get; set;}
        [DispId(2118)]
        object o_BezZeit {set; }
        [DispId(1120)]
        string m_EpAnteile {get; set;}
        [DispId(1121)]
        string x_EpAnteile {get; set;}
        [DispId(2120)]
        object o_EpAnteile {set; }
        [DispId(1122)]
        bool m_RndGPKfm {get; set;}
        [DispId(1123)]
        bool x_RndGPKfm {get; set;}
        [DispId(2122)]
        object o_RndGPKfm {set; }
        [DispId(1124)]
        string m_NavJobNo {get; set;}
        [DispId(1125)]
        string x_NavJobNo {get; set;}
        [DispId(2124)]
        object o_NavJobNo {set; }
        [DispId(1126)]
        string m_NavDocNo {get; set;}
        [DispId(1127)]
        string x_NavDocNo {get; set;}
        [DispId(2126)]
        object o_NavDocNo {set; }
        [DispId(1128)]
        string m_NavDocNo2 {get; set;}
        [DispId(1129)]
        string x_NavDocNo2 {get; set;}
        [DispId(2128)]
        object o_NavDocNo2 {set; }
        [DispId(1130)]
        string m_NavDocNo3 {get; set;}
        [DispId(1131)]
        string x_NavDocNo3 {get; set;}
        [DispId(2130)]
        object o_NavDocNo3 {set; }
        /// <summary>
        /// AbwVK2LH and AbwFaktor1 are double, while the NavDocType and NoSelect groups after them
        /// are int, even though NoSelect sits among other flag-like members.
        /// </summary>
        [DispId(1132)]
        double m_AbwVK2LH {get; set;}
        [DispId(1133)]
        double x_AbwVK2LH {get; set;}
        [DispId(2132)]
        object o_AbwVK2LH {set; }
        [DispId(1134)]
        double m_AbwFaktor1 {get; set;}
        [DispId(1135)]
        double x_AbwFaktor1 {get; set;}
        [DispId(2134)]
        object o_AbwFaktor1 {set; }
        [DispId(1136)]
        int m_NavDocType {get; set;}
        [DispId(1137)]
        int x_NavDocType {get; set;}
        [DispId(2136)]
        object o_NavDocType {set; }
        [DispId(1138)]
        int m_NoSelect {get; set;}
        [DispId(1139)]
        int x_NoSelect {get; set;}
        [DispId(2138)]
        object o_NoSelect {set; }
        [DispId(1140)]
        string m_Revision {get; set;}
        [DispId(1141)]
        string x_Revision {get; set;}
        [DispId(2140)]
        object o_Revision {set; }
        [DispId(1142)]
        string m_Additional {get; set;}
        [DispId(1143)]
        string x_Additional {get; set;}
        [DispId(2142)]
        object o_Additional {set; }
        /// <summary>
        /// RefNo, RefDate and RefText each come in four numbered string groups, twelve in all,
        /// covering m/x ids 1144 to 1167 and o ids 2144 to 2166.
        /// </summary>
        [DispId(1144)]
        string m_RefNo1 {get; set;}
        [DispId(1145)]
        string x_RefNo1 {get; set;}
        [DispId(2144)]
        object o_RefNo1 {set; }
        [DispId(1146)]
        string m_RefNo2 {get; set;}
        [DispId(1147)]
        string x_RefNo2 {get; set;}
        [DispId(2146)]
        object o_RefNo2 {set; }
        [DispId(1148)]
        string m_RefNo3 {get; set;}
        [DispId(1149)]
        string x_RefNo3 {get; set;}
        [DispId(2148)]
        object o_RefNo3 {set; }
        [DispId(1150)]
        string m_RefNo4 {get; set;}
        [DispId(1151)]
        string x_RefNo4 {get; set;}
        [DispId(2150)]
        object o_RefNo4 {set; }
        /// <summary>
        /// The RefDate fields are typed string, not DateTime, so the interface enforces no date
        /// format. Any text a caller sets is passed along as given.
        /// </summary>
        [DispId(1152)]
        string m_RefDate1 {get; set;}
        [DispId(1153)]
        string x_RefDate1 {get; set;}
        [DispId(2152)]
        object o_RefDate1 {set; }
        [DispId(1154)]
        string m_RefDate2 {get; set;}
        [DispId(1155)]
        string x_RefDate2 {get; set;}
        [DispId(2154)]
        object o_RefDate2 {set; }
        [DispId(1156)]
        string m_RefDate3 {get; set;}
        [DispId(1157)]
        string x_RefDate3 {get; set;}
        [DispId(2156)]
        object o_RefDate3 {set; }
        [DispId(1158)]
        string m_RefDate4 {get; set;}
        [DispId(1159)]
        string x_RefDate4 {get; set;}
        [DispId(2158)]
        object o_RefDate4 {set; }
        [DispId(1160)]
        string m_RefText1 {get; set;}
        [DispId(1161)]
        string x_RefText1 {get; set;}
        [DispId(2160)]
        object o_RefText1 {set; }
        [DispId(1162)]
        string m_RefText2 {get; set;}
        [DispId(1163)]
        string x_RefText2 {get; set;}
        [DispId(2162)]
        object o_RefText2 {set; }
        [DispId(1164)]
        string m_RefText3 {get; set;}
        [DispId(1165)]
        string x_RefText3 {get; set;}
        [DispId(2164)]
        object o_RefText3 {set; }
        [DispId(1166)]
        string m_RefText4 {get; set;}
        [DispId(1167)]
        string x_RefText4 {get; set;}
        [DispId(2166)]
        object o_RefText4 {set; }
        [DispId(1168)]
        int m_DictPlane {get; set;}
        [DispId(1169)]
        int x_DictPlane {get; set;}
        [DispId(2168)]
        object o_DictPlane {set; }
        /// <summary>
        /// The six ONLB groups mix types: Bez, Name, Kenn and Date are string, Vers is int and Frei
        /// is bool. Together they span m/x ids 1170 to 1181.
        /// </summary>
        [DispId(1170)]
        string m_ONLB_Bez {get; set;}
        [DispId(1171)]
        string x_ONLB_Bez {get; set;}
        [DispId(2170)]
        object o_ONLB_Bez {set; }
        [DispId(1172)]
        string m_ONLB_Name {get; set;}
        [DispId(1173)]
        string x_ONLB_Name {get; set;}
        [DispId(2172)]
        object o_ONLB_Name {set; }
        [DispId(1174)]
        string m_ONLB_Kenn {get; set;}
        [DispId(1175)]
        string x_ONLB_Kenn {get; set;}
        [DispId(2174)]
        object o_ONLB_Kenn {set; }
        [DispId(1176)]
        int m_ONLB_Vers {get; set;}
        [DispId(1177)]
        int x_ONLB_Vers {get; set;}
        [DispId(2176)]
        object o_ONLB_Vers {set; }
        [DispId(1178)]
        string m_ONLB_Date {get; set;}
        [DispId(1179)]
        string x_ONLB_Date {get; set;}
        [DispId(2178)]
        object o_ONLB_Date {set; }
        [DispId(1180)]
        bool m_ONLB_Frei {get; set;}
        [DispId(1181)]
        bool x_ONLB_Frei {get; set;}
        [DispId(2180)]
        object o_ONLB_Frei {set; }
        /// <summary>
        /// StampXml and StampHtml are ordinary strings at this layer. An interface carries no code,
        /// so nothing here parses or checks their content.
        /// </summary>
        [DispId(1182)]
        string m_StampXml {get; set;}
        [DispId(1183)]
        string x_StampXml {get; set;}
        [DispId(2182)]
        object o_StampXml {set; }
        [DispId(1184)]
        string m_StampHtml {get; set;}
        [DispId(1185)]
        string x_StampHtml {get; set;}
        [DispId(2184)]
        object o_StampHtml {set; }
        /// <summary>
        /// Ids follow declaration order, not the number in the name. BT71 takes 1200 between BT18
        /// at 1198 and BT19 at 1202, and BT15 and BT16 have no group. A new field that keeps the
        /// pattern would follow DestGruppe with m 1208, x 1209 and o 2208.
        /// </summary>
        [DispId(1186)]
        string m_BT10 {get; set;}
        [DispId(1187)]
        string x_BT10 {get; set;}
        [DispId(2186)]
        object o_BT10 {set; }
        [DispId(1188)]
        string m_BT11 {get; set;}
        [DispId(1189)]
        string x_BT11 {get; set;}
        [DispId(2188)]
        object o_BT11 {set; }
        [DispId(1190)]
        string m_BT12 {get; set;}
        [DispId(1191)]
        string x_BT12 {get; set;}
        [DispId(2190)]
        object o_BT12 {set; }
        [DispId(1192)]
        string m_BT13 {get; set;}
        [DispId(1193)]
        string x_BT13 {get; set;}
        [DispId(2192)]
        object o_BT13 {set; }
        [DispId(1194)]
        string m_BT14 {get; set;}
        [DispId(1195)]
        string x_BT14 {get; set;}
        [DispId(2194)]
        object o_BT14 {set; }
        [DispId(1196)]
        string m_BT17 {get; set;}
        [DispId(1197)]
        string x_BT17 {get; set;}
        [DispId(2196)]
        object o_BT17 {set; }
        [DispId(1198)]
        string m_BT18 {get; set;}
        [DispId(1199)]
        string x_BT18 {get; set;}
        [DispId(2198)]
        object o_BT18 {set; }
        [DispId(1200)]
        string m_BT71 {get; set;}
        [DispId(1201)]
        string x_BT71 {get; set;}
        [DispId(2200)]
        object o_BT71 {set; }
        [DispId(1202)]
        string m_BT19 {get; set;}
        [DispId(1203)]
        string x_BT19 {get; set;}
        [DispId(2202)]
        object o_BT19 {set; }
        [DispId(1204)]
        string m_OzFormel {get; set;}
        [DispId(1205)]
        string x_OzFormel {get; set;}
        [DispId(2204)]
        object o_OzFormel {set; }
        [DispId(1206)]
        string m_DestGruppe {get; set;}
        [DispId(1207)]
        string x_DestGruppe {get; set;}
        /// <summary>
        /// DestGruppe is the last field group, at 1206, 1207 and 2206. The highest field id stays
        /// well below 10001, so field ids and method ids do not overlap.
        /// </summary>
        [DispId(2206)]
        object o_DestGruppe {set; }

        // methods
        //============================================================================
        [DispId(10001)]
        IBelKopfExt CreateNewInstance();
        /// <summary>
        /// CreateNewInstance, at 10001, returns another object through this same interface, so a
        /// caller holding only the interface can get a new record without naming the implementing
        /// class. Init, at 10002, takes no arguments and returns nothing, so any effect it has is
        /// only on the object's own state.
        /// </summary>
        [DispId(10002)]
        void   Init();
    }
}
