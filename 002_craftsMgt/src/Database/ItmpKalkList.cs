/*
 * Declares a dual COM interface shaped like ItmpKGSummen. Its record holds the string fields
 * PrjNr, BelArt, BelNr, LfdNr and RefKey, line attributes of string, int and bool type, and a long
 * run of double amounts in Mat, Lohn and Fremd blocks followed by unsuffixed totals. Each field
 * again has a read-write m_ and x_ property of its own type plus a write-only o_ property typed
 * object. m_ sits on an even DispId from 1002, x_ on the next odd one, and o_ on the m_ id plus
 * 1000. CreateNewInstance and Init sit at 10001 and 10002, well above the highest field id, 2134.
 */
using saRecordLib;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid differs from the one on ItmpKGSummen, which COM needs to tell the two interfaces
    /// apart. It must stay fixed while compiled clients refer to it.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000183950")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpKalkList : IsaRecord
    {
        /// <summary>
        /// Only PrjNr, BelArt and BelNr share their DispIds (1002, 1004, 1006) with ItmpKGSummen.
        /// From RefKey on, namesakes sit on different ids: RefKey is 1008 there and 1010 here, and
        /// KGruppe is 1010 there and 1124 here. A late-bound client must therefore resolve ids per
        /// interface.
        /// </summary>
        [DispId(1002)]
        string m_PrjNr { get; set; }
        [DispId(1003)]
        string x_PrjNr { get; set; }
        [DispId(2002)]
        object o_PrjNr { set; }
        [DispId(1004)]
        string m_BelArt { get; set; }
        [DispId(1005)]
        string x_BelArt { get; set; }
        [DispId(2004)]
        object o_BelArt { set; }
        [DispId(1006)]
        string m_BelNr { get; set; }
        [DispId(1007)]
        string x_BelNr { get; set; }
        [DispId(2006)]
        object o_BelNr { set; }
        /// <summary>
        /// LfdNr is typed string, not a number. Any ordering on it compares text, where "10" sorts
        /// before "9".
        /// </summary>
        [DispId(1008)]
        string m_LfdNr { get; set; }
        [DispId(1009)]
        string x_LfdNr { get; set; }
        [DispId(2008)]
        object o_LfdNr { set; }
        [DispId(1010)]
        string m_RefKey { get; set; }
        [DispId(1011)]
        string x_RefKey { get; set; }
        [DispId(2010)]
        object o_RefKey { set; }
        /// <summary>
        /// SatzArt is one of three int fields, with Ebene and KGruppe. Its object-typed o_ setter
        /// accepts any VARIANT through IDispatch and leaves conversion to the implementing class.
        /// </summary>
        [DispId(1012)]
        int m_SatzArt { get; set; }
        [DispId(1013)]
        int x_SatzArt { get; set; }
        [DispId(2012)]
        object o_SatzArt { set; }
        [DispId(1014)]
        string m_VKZ { get; set; }
        [DispId(1015)]
        string x_VKZ { get; set; }
        [DispId(2014)]
        object o_VKZ { set; }
        [DispId(1016)]
        string m_PosNr { get; set; }
        [DispId(1017)]
        string x_PosNr { get; set; }
        [DispId(2016)]
        object o_PosNr { set; }
        /// <summary>
        /// NEP is the first of four bool fields, with Fremd, Bedarf and Entfaellt. Through
        /// IDispatch a bool crosses as VARIANT_BOOL, where true is -1, so a script client comparing
        /// it with 1 will not match.
        /// </summary>
        [DispId(1018)]
        bool m_NEP { get; set; }
        [DispId(1019)]
        bool x_NEP { get; set; }
        [DispId(2018)]
        object o_NEP { set; }
        /// <summary>
        /// Ktxt1, Ktxt2 and Ktxt3 are parallel string fields on consecutive m_/x_ ids 1020–1025 and
        /// o_ ids 2020, 2022 and 2024.
        /// </summary>
        [DispId(1020)]
        string m_Ktxt1 { get; set; }
        [DispId(1021)]
        string x_Ktxt1 { get; set; }
        [DispId(2020)]
        object o_Ktxt1 { set; }

        [DispId(1022)]
        string m_Ktxt2 { get; set; }
        [DispId(1023)]
        string x_Ktxt2 { get; set; }
        [DispId(2022)]
        object o_Ktxt2 { set; }

        [DispId(1024)]
        string m_Ktxt3 { get; set; }
        [DispId(1025)]
        string x_Ktxt3 { get; set; }
        [DispId(2024)]
        object o_Ktxt3 { set; }
        [DispId(1026)]
        bool m_Fremd { get; set; }
        [DispId(1027)]
        bool x_Fremd { get; set; }
        [DispId(2026)]
        object o_Fremd { set; }
        [DispId(1028)]
        string m_Einheit { get; set; }
        [DispId(1029)]
        string x_Einheit { get; set; }
        [DispId(2028)]
        object o_Einheit { set; }
        /// <summary>
        /// Menge, Aufwand and ParMenge are the first double fields. The doubles continue unbroken
        /// from here to Preis at 1108.
        /// </summary>
        [DispId(1030)]
        double m_Menge { get; set; }
        [DispId(1031)]
        double x_Menge { get; set; }
        [DispId(2030)]
        object o_Menge { set; }
        [DispId(1032)]
        double m_Aufwand { get; set; }
        [DispId(1033)]
        double x_Aufwand { get; set; }
        [DispId(2032)]
        object o_Aufwand { set; }
        [DispId(1034)]
        double m_ParMenge { get; set; }
        [DispId(1035)]
        double x_ParMenge { get; set; }
        [DispId(2034)]
        object o_ParMenge { set; }
        /// <summary>
        /// EkMat opens the first of three blocks that declare the same seven members in the same
        /// order: Ek, Vk, Ant, Auf, DB1, DB1vH, DB1h. Mat uses m_ ids 1036–1048, Lohn 1050–1062 and
        /// Fremd 1064–1076.
        /// </summary>
        [DispId(1036)]
        double m_EkMat { get; set; }
        [DispId(1037)]
        double x_EkMat { get; set; }
        [DispId(2036)]
        object o_EkMat { set; }
        [DispId(1038)]
        double m_VkMat { get; set; }
        [DispId(1039)]
        double x_VkMat { get; set; }
        [DispId(2038)]
        object o_VkMat { set; }
        [DispId(1040)]
        double m_AntMat { get; set; }
        [DispId(1041)]
        double x_AntMat { get; set; }
        [DispId(2040)]
        object o_AntMat { set; }
        [DispId(1042)]
        double m_AufMat { get; set; }
        [DispId(1043)]
        double x_AufMat { get; set; }
        [DispId(2042)]
        object o_AufMat { set; }
        [DispId(1044)]
        double m_DB1Mat { get; set; }
        [DispId(1045)]
        double x_DB1Mat { get; set; }
        [DispId(2044)]
        object o_DB1Mat { set; }
        [DispId(1046)]
        double m_DB1vHMat { get; set; }
        [DispId(1047)]
        double x_DB1vHMat { get; set; }
        [DispId(2046)]
        object o_DB1vHMat { set; }
        [DispId(1048)]
        double m_DB1hMat { get; set; }
        [DispId(1049)]
        double x_DB1hMat { get; set; }
        [DispId(2048)]
        object o_DB1hMat { set; }
        /// <summary>
        /// Each Lohn member's id is its Mat counterpart's plus 14. For example, EkLohn 1050 = EkMat
        /// 1036 + 14, and o_EkLohn 2050 = o_EkMat 2036 + 14.
        /// </summary>
        [DispId(1050)]
        double m_EkLohn { get; set; }
        [DispId(1051)]
        double x_EkLohn { get; set; }
        [DispId(2050)]
        object o_EkLohn { set; }
        [DispId(1052)]
        double m_VkLohn { get; set; }
        [DispId(1053)]
        double x_VkLohn { get; set; }
        [DispId(2052)]
        object o_VkLohn { set; }
        [DispId(1054)]
        double m_AntLohn { get; set; }
        [DispId(1055)]
        double x_AntLohn { get; set; }
        [DispId(2054)]
        object o_AntLohn { set; }
        [DispId(1056)]
        double m_AufLohn { get; set; }
        [DispId(1057)]
        double x_AufLohn { get; set; }
        [DispId(2056)]
        object o_AufLohn { set; }
        [DispId(1058)]
        double m_DB1Lohn { get; set; }
        [DispId(1059)]
        double x_DB1Lohn { get; set; }
        [DispId(2058)]
        object o_DB1Lohn { set; }
        [DispId(1060)]
        double m_DB1vHLohn { get; set; }
        [DispId(1061)]
        double x_DB1vHLohn { get; set; }
        [DispId(2060)]
        object o_DB1vHLohn { set; }
        [DispId(1062)]
        double m_DB1hLohn { get; set; }
        [DispId(1063)]
        double x_DB1hLohn { get; set; }
        [DispId(2062)]
        object o_DB1hLohn { set; }
        /// <summary>
        /// Fremd ids are the Lohn ids plus 14 again. For example, DB1hFremd lands on 1076 (1062 +
        /// 14) and o_DB1hFremd on 2076.
        /// </summary>
        [DispId(1064)]
        double m_EkFremd { get; set; }
        [DispId(1065)]
        double x_EkFremd { get; set; }
        [DispId(2064)]
        object o_EkFremd { set; }
        [DispId(1066)]
        double m_VkFremd { get; set; }
        [DispId(1067)]
        double x_VkFremd { get; set; }
        [DispId(2066)]
        object o_VkFremd { set; }
        [DispId(1068)]
        double m_AntFremd { get; set; }
        [DispId(1069)]
        double x_AntFremd { get; set; }
        [DispId(2068)]
        object o_AntFremd { set; }
        [DispId(1070)]
        double m_AufFremd { get; set; }
        [DispId(1071)]
        double x_AufFremd { get; set; }
        [DispId(2070)]
        object o_AufFremd { set; }
        [DispId(1072)]
        double m_DB1Fremd { get; set; }
        [DispId(1073)]
        double x_DB1Fremd { get; set; }
        [DispId(2072)]
        object o_DB1Fremd { set; }
        [DispId(1074)]
        double m_DB1vHFremd { get; set; }
        [DispId(1075)]
        double x_DB1vHFremd { get; set; }
        [DispId(2074)]
        object o_DB1vHFremd { set; }
        [DispId(1076)]
        double m_DB1hFremd { get; set; }
        [DispId(1077)]
        double x_DB1hFremd { get; set; }
        [DispId(2076)]
        object o_DB1hFremd { set; }
        /// <summary>
        /// Ek, Vk, AufGes, DB1, DB1vH and DB1h follow the block order without a suffix. AufGes
        /// stands where the blocks have Auf, and there is no Ant counterpart.
        /// </summary>
        [DispId(1078)]
        double m_Ek { get; set; }
        [DispId(1079)]
        double x_Ek { get; set; }
        [DispId(2078)]
        object o_Ek { set; }
        [DispId(1080)]
        double m_Vk { get; set; }
        [DispId(1081)]
        double x_Vk { get; set; }
        [DispId(2080)]
        object o_Vk { set; }
        [DispId(1082)]
        double m_AufGes { get; set; }
        [DispId(1083)]
        double x_AufGes { get; set; }
        [DispId(2082)]
        object o_AufGes { set; }
        [DispId(1084)]
        double m_DB1 { get; set; }
        [DispId(1085)]
        double x_DB1 { get; set; }
        [DispId(2084)]
        object o_DB1 { set; }
        [DispId(1086)]
        double m_DB1vH { get; set; }
        [DispId(1087)]
        double x_DB1vH { get; set; }
        [DispId(2086)]
        object o_DB1vH { set; }
        [DispId(1088)]
        double m_DB1h { get; set; }
        [DispId(1089)]
        double x_DB1h { get; set; }
        [DispId(2088)]
        object o_DB1h { set; }
        /// <summary>
        /// Zeit, ZeitStd, EkLohnStd, VkLohnStd and Minuten are all doubles on 1090–1098, while
        /// StdMin and StdMinGes below are strings. No member of this interface converts between the
        /// two.
        /// </summary>
        [DispId(1090)]
        double m_Zeit { get; set; }
        [DispId(1091)]
        double x_Zeit { get; set; }
        [DispId(2090)]
        object o_Zeit { set; }
        [DispId(1092)]
        double m_ZeitStd { get; set; }
        [DispId(1093)]
        double x_ZeitStd { get; set; }
        [DispId(2092)]
        object o_ZeitStd { set; }
        [DispId(1094)]
        double m_EkLohnStd { get; set; }
        [DispId(1095)]
        double x_EkLohnStd { get; set; }
        [DispId(2094)]
        object o_EkLohnStd { set; }
        [DispId(1096)]
        double m_VkLohnStd { get; set; }
        [DispId(1097)]
        double x_VkLohnStd { get; set; }
        [DispId(2096)]
        object o_VkLohnStd { set; }
        [DispId(1098)]
        double m_Minuten { get; set; }
        [DispId(1099)]
        double x_Minuten { get; set; }
        [DispId(2098)]
        object o_Minuten { set; }
        [DispId(1100)]
        double m_RabattVH { get; set; }
        [DispId(1101)]
        double x_RabattVH { get; set; }
        [DispId(2100)]
        object o_RabattVH { set; }
        [DispId(1102)]
        double m_RabattDM { get; set; }
        [DispId(1103)]
        double x_RabattDM { get; set; }
        [DispId(2102)]
        object o_RabattDM { set; }
        [DispId(1104)]
        double m_EP { get; set; }
        [DispId(1105)]
        double x_EP { get; set; }
        [DispId(2104)]
        object o_EP { set; }
        [DispId(1106)]
        double m_GP { get; set; }
        [DispId(1107)]
        double x_GP { get; set; }
        [DispId(2106)]
        object o_GP { set; }
        [DispId(1108)]
        double m_Preis { get; set; }
        [DispId(1109)]
        double x_Preis { get; set; }
        [DispId(2108)]
        object o_Preis { set; }
        /// <summary>
        /// StdMin is typed string, unlike the double time fields above. A client holding a number
        /// must format it before assigning m_StdMin or x_StdMin.
        /// </summary>
        [DispId(1110)]
        string m_StdMin { get; set; }
        [DispId(1111)]
        string x_StdMin { get; set; }
        [DispId(2110)]
        object o_StdMin { set; }
        [DispId(1112)]
        string m_TextZeile { get; set; }
        [DispId(1113)]
        string x_TextZeile { get; set; }
        [DispId(2112)]
        object o_TextZeile { set; }
        [DispId(1114)]
        string m_RefLfd { get; set; }
        [DispId(1115)]
        string x_RefLfd { get; set; }
        [DispId(2114)]
        object o_RefLfd { set; }
        /// <summary>
        /// Ebene is an int, so assigning a fractional value through the object-typed o_Ebene
        /// depends on how the implementing class converts it.
        /// </summary>
        [DispId(1116)]
        int m_Ebene { get; set; }
        [DispId(1117)]
        int x_Ebene { get; set; }
        [DispId(2116)]
        object o_Ebene { set; }
        [DispId(1118)]
        string m_ArtNr { get; set; }
        [DispId(1119)]
        string x_ArtNr { get; set; }
        [DispId(2118)]
        object o_ArtNr { set; }
        [DispId(1120)]
        bool m_Bedarf { get; set; }
        [DispId(1121)]
        bool x_Bedarf { get; set; }
        [DispId(2120)]
        object o_Bedarf { set; }
        [DispId(1122)]
        bool m_Entfaellt { get; set; }
        [DispId(1123)]
        bool x_Entfaellt { get; set; }
        [DispId(2122)]
        object o_Entfaellt { set; }
        /// <summary>
        /// KGruppe here shares its name and int type with ItmpKGSummen but not its ids.
        /// </summary>
        [DispId(1124)]
        int m_KGruppe { get; set; }
        [DispId(1125)]
        int x_KGruppe { get; set; }
        [DispId(2124)]
        object o_KGruppe { set; }
        [DispId(1126)]
        string m_StdMinGes { get; set; }
        [DispId(1127)]
        string x_StdMinGes { get; set; }
        [DispId(2126)]
        object o_StdMinGes { set; }
        /// <summary>
        /// SumBrutto, at 1128, is the last double field; the remaining fields are strings.
        /// </summary>
        [DispId(1128)]
        double m_SumBrutto { get; set; }
        [DispId(1129)]
        double x_SumBrutto { get; set; }
        [DispId(2128)]
        object o_SumBrutto { set; }
        /// <summary>
        /// Sort1 to Sort3 close the field list, with o_Sort3 on 2134. A new field would take 1136,
        /// 1137 and 2136 and must be declared after them, because declaring it earlier shifts the
        /// vtable slot of every later member for early-bound clients.
        /// </summary>
        [DispId(1130)]
        string m_Sort1 { get; set; }
        [DispId(1131)]
        string x_Sort1 { get; set; }
        [DispId(2130)]
        object o_Sort1 { set; }
        [DispId(1132)]
        string m_Sort2 { get; set; }
        [DispId(1133)]
        string x_Sort2 { get; set; }
        [DispId(2132)]
        object o_Sort2 { set; }
        [DispId(1134)]
        string m_Sort3 { get; set; }
        [DispId(1135)]
        string x_Sort3 { get; set; }
        [DispId(2134)]
        object o_Sort3 { set; }
        // methods
        [DispId(10001)]
        ItmpKalkList CreateNewInstance();
        /// <summary>
        /// Like CreateNewInstance, Init uses an id from the 10000 range rather than the field
        /// pattern. Adding methods there, such as 10003, keeps them clear of property ids.
        /// </summary>
        [DispId(10002)]
        void Init();
    }
}
