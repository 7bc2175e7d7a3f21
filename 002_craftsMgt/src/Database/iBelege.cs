/*
 * Declares the COM-exposed dual interface for the table named in its summary, with three
 * properties for each column. The m_ and x_ properties are readable and writable and share the
 * column's own type, while the o_ property takes a value typed object and cannot be read. The
 * fixed Guid is the interface identifier, and the DispId on each member is the number that
 * late-bound clients dispatch through, so together they form a published contract that existing
 * callers rely on. CreateNewInstance and Init come after the 124 column trios, in a DispId range
 * of their own.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// Collection of all attributes in WinBG-Schema table BELEGE
    /// </summary>
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000053650")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IBelege: saRecordLib.IsaRecord
    {
        /// <summary>
        /// DispIds follow a fixed scheme for each column. With k counting columns from zero in
        /// declaration order, m_ takes 1002+2k, x_ takes 1003+2k and o_ takes 2002+2k, so an o_ id
        /// is its m_ id plus 1000. For PRJNR, k is 0, which gives 1002, 1003 and 2002. A string
        /// property is marshalled as a BSTR, and by COM convention a null BSTR is treated like an
        /// empty string.
        /// </summary>
        [DispId(1002)]
        string m_PRJNR { get; set; }

        /// <summary>
        /// For every column in this interface, x_ has the same type as its m_ partner, so a value
        /// read from one can be assigned to the other without conversion. The interface itself
        /// defines no link between the two.
        /// </summary>
        [DispId(1003)]
        string x_PRJNR { get; set; }

        /// <summary>
        /// o_ has no getter, so a client can assign it but cannot read it back. Because it is typed
        /// object, it is marshalled as a VARIANT, and a late-bound caller may pass any variant
        /// type, including empty or null. Which of those the implementing object accepts is not
        /// fixed here.
        /// </summary>
        [DispId(2002)]
        object o_PRJNR { set; }

        /// <summary>
        /// Worked example of the DispId scheme for the second column: k is 1, so m_ gets 1002+2 =
        /// 1004, x_ gets 1005 and o_ gets 2004. Each following trio advances all three ids by 2.
        /// </summary>
        [DispId(1004)]
        string m_BELEGART { get; set; }

        [DispId(1005)]
        string x_BELEGART { get; set; }

        [DispId(2004)]
        object o_BELEGART { set; }

        [DispId(1006)]
        string m_BELEGNR { get; set; }

        [DispId(1007)]
        string x_BELEGNR { get; set; }

        [DispId(2006)]
        object o_BELEGNR { set; }

        [DispId(1008)]
        string m_VERSION { get; set; }

        [DispId(1009)]
        string x_VERSION { get; set; }

        [DispId(2008)]
        object o_VERSION { set; }

        [DispId(1010)]
        string m_LFDNR { get; set; }

        [DispId(1011)]
        string x_LFDNR { get; set; }

        [DispId(2010)]
        object o_LFDNR { set; }

        /// <summary>
        /// This is the first int column. An int is carried to COM as a 32-bit long, so only values
        /// from -2,147,483,648 to 2,147,483,647 fit. The o_ partner still accepts any VARIANT.
        /// </summary>
        [DispId(1012)]
        int m_NRKREIS { get; set; }

        [DispId(1013)]
        int x_NRKREIS { get; set; }

        [DispId(2012)]
        object o_NRKREIS { set; }

        [DispId(1014)]
        string m_BELARTTEXT { get; set; }

        [DispId(1015)]
        string x_BELARTTEXT { get; set; }

        [DispId(2014)]
        object o_BELARTTEXT { set; }

        [DispId(1016)]
        int m_ANZNACHTR { get; set; }

        [DispId(1017)]
        int x_ANZNACHTR { get; set; }

        [DispId(2016)]
        object o_ANZNACHTR { set; }

        [DispId(1018)]
        int m_ANZRAEUME { get; set; }

        [DispId(1019)]
        int x_ANZRAEUME { get; set; }

        [DispId(2018)]
        object o_ANZRAEUME { set; }

        [DispId(1020)]
        int m_ANZBAUPHA { get; set; }

        [DispId(1021)]
        int x_ANZBAUPHA { get; set; }

        [DispId(2020)]
        object o_ANZBAUPHA { set; }

        [DispId(1022)]
        int m_BAUPHAAKT { get; set; }

        [DispId(1023)]
        int x_BAUPHAAKT { get; set; }

        [DispId(2022)]
        object o_BAUPHAAKT { set; }

        [DispId(1024)]
        string m_KDNR { get; set; }

        [DispId(1025)]
        string x_KDNR { get; set; }

        [DispId(2024)]
        object o_KDNR { set; }

        [DispId(1026)]
        string m_BLNR { get; set; }

        [DispId(1027)]
        string x_BLNR { get; set; }

        [DispId(2026)]
        object o_BLNR { set; }

        [DispId(1028)]
        string m_TAG { get; set; }

        [DispId(1029)]
        string x_TAG { get; set; }

        [DispId(2028)]
        object o_TAG { set; }

        [DispId(1030)]
        string m_TAGDUMMY { get; set; }

        [DispId(1031)]
        string x_TAGDUMMY { get; set; }

        [DispId(2030)]
        object o_TAGDUMMY { set; }

        [DispId(1032)]
        string m_MONAT { get; set; }

        [DispId(1033)]
        string x_MONAT { get; set; }

        [DispId(2032)]
        object o_MONAT { set; }

        [DispId(1034)]
        string m_MONDUMMY { get; set; }

        [DispId(1035)]
        string x_MONDUMMY { get; set; }

        [DispId(2034)]
        object o_MONDUMMY { set; }

        [DispId(1036)]
        string m_JAHR { get; set; }

        [DispId(1037)]
        string x_JAHR { get; set; }

        [DispId(2036)]
        object o_JAHR { set; }

        [DispId(1038)]
        string m_SUBMISSION { get; set; }

        [DispId(1039)]
        string x_SUBMISSION { get; set; }

        [DispId(2038)]
        object o_SUBMISSION { set; }

        [DispId(1040)]
        string m_BAUBEGINN { get; set; }

        [DispId(1041)]
        string x_BAUBEGINN { get; set; }

        [DispId(2040)]
        object o_BAUBEGINN { set; }

        [DispId(1042)]
        string m_BAUFERTIG { get; set; }

        [DispId(1043)]
        string x_BAUFERTIG { get; set; }

        [DispId(2042)]
        object o_BAUFERTIG { set; }

        /// <summary>
        /// This is the first bool column. In a dual interface, bool is marshalled by default as
        /// VARIANT_BOOL, so scripting and VB clients see true as -1 and false as 0, not as 1 and 0.
        /// </summary>
        [DispId(1044)]
        bool m_FERTIGJN { get; set; }

        [DispId(1045)]
        bool x_FERTIGJN { get; set; }

        [DispId(2044)]
        object o_FERTIGJN { set; }

        [DispId(1046)]
        string m_EIGANSCH { get; set; }

        [DispId(1047)]
        string x_EIGANSCH { get; set; }

        [DispId(2046)]
        object o_EIGANSCH { set; }

        [DispId(1048)]
        string m_PHASE { get; set; }

        [DispId(1049)]
        string x_PHASE { get; set; }

        [DispId(2048)]
        object o_PHASE { set; }

        [DispId(1050)]
        int m_SKONTOTAGE { get; set; }

        [DispId(1051)]
        int x_SKONTOTAGE { get; set; }

        [DispId(2050)]
        object o_SKONTOTAGE { set; }

        /// <summary>
        /// This is the first double column. The value is an 8-byte binary floating-point number, so
        /// a decimal fraction such as 0.1 is not held exactly, and the interface does no rounding
        /// of its own.
        /// </summary>
        [DispId(1052)]
        double m_SKONTOSATZ { get; set; }

        [DispId(1053)]
        double x_SKONTOSATZ { get; set; }

        [DispId(2052)]
        object o_SKONTOSATZ { set; }

        [DispId(1054)]
        bool m_DRKFFTITEL { get; set; }

        [DispId(1055)]
        bool x_DRKFFTITEL { get; set; }

        [DispId(2054)]
        object o_DRKFFTITEL { set; }

        [DispId(1056)]
        bool m_DRKINCMWST { get; set; }

        [DispId(1057)]
        bool x_DRKINCMWST { get; set; }

        [DispId(2056)]
        object o_DRKINCMWST { set; }

        [DispId(1058)]
        bool m_DRKAUFMASS { get; set; }

        [DispId(1059)]
        bool x_DRKAUFMASS { get; set; }

        [DispId(2058)]
        object o_DRKAUFMASS { set; }

        [DispId(1060)]
        bool m_DRKLM { get; set; }

        [DispId(1061)]
        bool x_DRKLM { get; set; }

        [DispId(2060)]
        object o_DRKLM { set; }

        [DispId(1062)]
        bool m_DRKZUBEHOE { get; set; }

        [DispId(1063)]
        bool x_DRKZUBEHOE { get; set; }

        [DispId(2062)]
        object o_DRKZUBEHOE { set; }

        [DispId(1064)]
        bool m_DRKDMRAB { get; set; }

        [DispId(1065)]
        bool x_DRKDMRAB { get; set; }

        [DispId(2064)]
        object o_DRKDMRAB { set; }

        [DispId(1066)]
        bool m_DRKRABATT { get; set; }

        [DispId(1067)]
        bool x_DRKRABATT { get; set; }

        [DispId(2066)]
        object o_DRKRABATT { set; }

        [DispId(1068)]
        bool m_DRKNULLWER { get; set; }

        [DispId(1069)]
        bool x_DRKNULLWER { get; set; }

        [DispId(2068)]
        object o_DRKNULLWER { set; }

        [DispId(1070)]
        double m_AUFLOHN { get; set; }

        [DispId(1071)]
        double x_AUFLOHN { get; set; }

        [DispId(2070)]
        object o_AUFLOHN { set; }

        [DispId(1072)]
        double m_AUFMAT { get; set; }

        [DispId(1073)]
        double x_AUFMAT { get; set; }

        [DispId(2072)]
        object o_AUFMAT { set; }

        [DispId(1074)]
        double m_AUFFREMD { get; set; }

        [DispId(1075)]
        double x_AUFFREMD { get; set; }

        [DispId(2074)]
        object o_AUFFREMD { set; }

        [DispId(1076)]
        double m_MITTLOHN { get; set; }

        [DispId(1077)]
        double x_MITTLOHN { get; set; }

        [DispId(2076)]
        object o_MITTLOHN { set; }

        [DispId(1078)]
        bool m_EXACT { get; set; }

        [DispId(1079)]
        bool x_EXACT { get; set; }

        [DispId(2078)]
        object o_EXACT { set; }

        [DispId(1080)]
        bool m_KGRPS { get; set; }

        [DispId(1081)]
        bool x_KGRPS { get; set; }

        [DispId(2080)]
        object o_KGRPS { set; }

        [DispId(1082)]
        bool m_KZZUBEHOER { get; set; }

        [DispId(1083)]
        bool x_KZZUBEHOER { get; set; }

        [DispId(2082)]
        object o_KZZUBEHOER { set; }

        [DispId(1084)]
        bool m_LOHNANTEIL { get; set; }

        [DispId(1085)]
        bool x_LOHNANTEIL { get; set; }

        [DispId(2084)]
        object o_LOHNANTEIL { set; }

        [DispId(1086)]
        bool m_KZVK2 { get; set; }

        [DispId(1087)]
        bool x_KZVK2 { get; set; }

        [DispId(2086)]
        object o_KZVK2 { set; }

        [DispId(1088)]
        bool m_TITEL { get; set; }

        [DispId(1089)]
        bool x_TITEL { get; set; }

        [DispId(2088)]
        object o_TITEL { set; }

        [DispId(1090)]
        bool m_MANUELL { get; set; }

        [DispId(1091)]
        bool x_MANUELL { get; set; }

        [DispId(2090)]
        object o_MANUELL { set; }

        [DispId(1092)]
        string m_OZMASKE { get; set; }

        [DispId(1093)]
        string x_OZMASKE { get; set; }

        [DispId(2092)]
        object o_OZMASKE { set; }

        [DispId(1094)]
        string m_ANREDE { get; set; }

        [DispId(1095)]
        string x_ANREDE { get; set; }

        [DispId(2094)]
        object o_ANREDE { set; }

        [DispId(1096)]
        string m_VORNAME { get; set; }

        [DispId(1097)]
        string x_VORNAME { get; set; }

        [DispId(2096)]
        object o_VORNAME { set; }

        [DispId(1098)]
        string m_NAME1 { get; set; }

        [DispId(1099)]
        string x_NAME1 { get; set; }

        [DispId(2098)]
        object o_NAME1 { set; }

        [DispId(1100)]
        string m_NAME2 { get; set; }

        [DispId(1101)]
        string x_NAME2 { get; set; }

        [DispId(2100)]
        object o_NAME2 { set; }

        [DispId(1102)]
        string m_ZUHAENDEN { get; set; }

        [DispId(1103)]
        string x_ZUHAENDEN { get; set; }

        [DispId(2102)]
        object o_ZUHAENDEN { set; }

        [DispId(1104)]
        string m_STRASSE { get; set; }

        [DispId(1105)]
        string x_STRASSE { get; set; }

        [DispId(2104)]
        object o_STRASSE { set; }

        [DispId(1106)]
        string m_LAND { get; set; }

        [DispId(1107)]
        string x_LAND { get; set; }

        [DispId(2106)]
        object o_LAND { set; }

        [DispId(1108)]
        string m_PLZ { get; set; }

        [DispId(1109)]
        string x_PLZ { get; set; }

        [DispId(2108)]
        object o_PLZ { set; }

        [DispId(1110)]
        string m_ORT { get; set; }

        [DispId(1111)]
        string x_ORT { get; set; }

        [DispId(2110)]
        object o_ORT { set; }

        [DispId(1112)]
        string m_BRANREDE { get; set; }

        [DispId(1113)]
        string x_BRANREDE { get; set; }

        [DispId(2112)]
        object o_BRANREDE { set; }

        [DispId(1114)]
        string m_VORHABEN { get; set; }

        [DispId(1115)]
        string x_VORHABEN { get; set; }

        [DispId(2114)]
        object o_VORHABEN { set; }

        [DispId(1116)]
        string m_BETREFF1 { get; set; }

        [DispId(1117)]
        string x_BETREFF1 { get; set; }

        [DispId(2116)]
        object o_BETREFF1 { set; }

        [DispId(1118)]
        string m_BETREFF2 { get; set; }

        [DispId(1119)]
        string x_BETREFF2 { get; set; }

        [DispId(2118)]
        object o_BETREFF2 { set; }

        [DispId(1120)]
        string m_BETREFF3 { get; set; }

        [DispId(1121)]
        string x_BETREFF3 { get; set; }

        [DispId(2120)]
        object o_BETREFF3 { set; }

        [DispId(1122)]
        bool m_EDMENGEN { get; set; }

        [DispId(1123)]
        bool x_EDMENGEN { get; set; }

        [DispId(2122)]
        object o_EDMENGEN { set; }

        [DispId(1124)]
        bool m_EDARTNR { get; set; }

        [DispId(1125)]
        bool x_EDARTNR { get; set; }

        [DispId(2124)]
        object o_EDARTNR { set; }

        [DispId(1126)]
        bool m_EDLPOSNR { get; set; }

        [DispId(1127)]
        bool x_EDLPOSNR { get; set; }

        [DispId(2126)]
        object o_EDLPOSNR { set; }

        [DispId(1128)]
        bool m_DRKNETTO { get; set; }

        [DispId(1129)]
        bool x_DRKNETTO { get; set; }

        [DispId(2128)]
        object o_DRKNETTO { set; }

        [DispId(1130)]
        bool m_UEBERTRAG { get; set; }

        [DispId(1131)]
        bool x_UEBERTRAG { get; set; }

        [DispId(2130)]
        object o_UEBERTRAG { set; }

        [DispId(1132)]
        bool m_TITELZUS { get; set; }

        [DispId(1133)]
        bool x_TITELZUS { get; set; }

        [DispId(2132)]
        object o_TITELZUS { set; }

        /// <summary>
        /// This column is an int even though the columns on both sides of it are bool, so an
        /// early-bound caller must supply a number here. Its DispIds still follow the scheme: k is
        /// 66, which gives 1134, 1135 and 2134.
        /// </summary>
        [DispId(1134)]
        int m_DRKTEXT { get; set; }

        [DispId(1135)]
        int x_DRKTEXT { get; set; }

        [DispId(2134)]
        object o_DRKTEXT { set; }

        [DispId(1136)]
        bool m_DRKUPOS { get; set; }

        [DispId(1137)]
        bool x_DRKUPOS { get; set; }

        [DispId(2136)]
        object o_DRKUPOS { set; }

        [DispId(1138)]
        bool m_DRKUPOSPR { get; set; }

        [DispId(1139)]
        bool x_DRKUPOSPR { get; set; }

        [DispId(2138)]
        object o_DRKUPOSPR { set; }

        [DispId(1140)]
        bool m_EDFAKTOR { get; set; }

        [DispId(1141)]
        bool x_EDFAKTOR { get; set; }

        [DispId(2140)]
        object o_EDFAKTOR { set; }

        [DispId(1142)]
        int m_FAELLTAGE { get; set; }

        [DispId(1143)]
        int x_FAELLTAGE { get; set; }

        [DispId(2142)]
        object o_FAELLTAGE { set; }

        [DispId(1144)]
        bool m_DRKARTNR { get; set; }

        [DispId(1145)]
        bool x_DRKARTNR { get; set; }

        [DispId(2144)]
        object o_DRKARTNR { set; }

        [DispId(1146)]
        bool m_DRKBRANRE { get; set; }

        [DispId(1147)]
        bool x_DRKBRANRE { get; set; }

        [DispId(2146)]
        object o_DRKBRANRE { set; }

        [DispId(1148)]
        string m_UNSERZEI { get; set; }

        [DispId(1149)]
        string x_UNSERZEI { get; set; }

        [DispId(2148)]
        object o_UNSERZEI { set; }

        [DispId(1150)]
        double m_SICHBEHALT { get; set; }

        [DispId(1151)]
        double x_SICHBEHALT { get; set; }

        [DispId(2150)]
        object o_SICHBEHALT { set; }

        [DispId(1152)]
        bool m_DRKVORTEXT { get; set; }

        [DispId(1153)]
        bool x_DRKVORTEXT { get; set; }

        [DispId(2152)]
        object o_DRKVORTEXT { set; }

        [DispId(1154)]
        bool m_DRKNACTEXT { get; set; }

        [DispId(1155)]
        bool x_DRKNACTEXT { get; set; }

        [DispId(2154)]
        object o_DRKNACTEXT { set; }

        [DispId(1156)]
        bool m_DRKTITSUMM { get; set; }

        [DispId(1157)]
        bool x_DRKTITSUMM { get; set; }

        [DispId(2156)]
        object o_DRKTITSUMM { set; }

        [DispId(1158)]
        int m_JOURNAL { get; set; }

        [DispId(1159)]
        int x_JOURNAL { get; set; }

        [DispId(2158)]
        object o_JOURNAL { set; }

        [DispId(1160)]
        bool m_ZUVERBUCH { get; set; }

        [DispId(1161)]
        bool x_ZUVERBUCH { get; set; }

        [DispId(2160)]
        object o_ZUVERBUCH { set; }

        [DispId(1162)]
        bool m_VERBUCHT { get; set; }

        [DispId(1163)]
        bool x_VERBUCHT { get; set; }

        [DispId(2162)]
        object o_VERBUCHT { set; }

        [DispId(1164)]
        double m_NETTO { get; set; }

        [DispId(1165)]
        double x_NETTO { get; set; }

        [DispId(2164)]
        object o_NETTO { set; }

        [DispId(1166)]
        double m_MWST { get; set; }

        [DispId(1167)]
        double x_MWST { get; set; }

        [DispId(2166)]
        object o_MWST { set; }

        [DispId(1168)]
        double m_MWSTSATZ { get; set; }

        [DispId(1169)]
        double x_MWSTSATZ { get; set; }

        [DispId(2168)]
        object o_MWSTSATZ { set; }

        [DispId(1170)]
        double m_BRUTTO { get; set; }

        [DispId(1171)]
        double x_BRUTTO { get; set; }

        [DispId(2170)]
        object o_BRUTTO { set; }

        [DispId(1172)]
        double m_VERBUCHTDM { get; set; }

        [DispId(1173)]
        double x_VERBUCHTDM { get; set; }

        [DispId(2172)]
        object o_VERBUCHTDM { set; }

        [DispId(1174)]
        double m_SUMMEMAT { get; set; }

        [DispId(1175)]
        double x_SUMMEMAT { get; set; }

        [DispId(2174)]
        object o_SUMMEMAT { set; }

        [DispId(1176)]
        double m_SUMMELOHN { get; set; }

        [DispId(1177)]
        double x_SUMMELOHN { get; set; }

        [DispId(2176)]
        object o_SUMMELOHN { set; }

        [DispId(1178)]
        double m_SUMMEFREMD { get; set; }

        [DispId(1179)]
        double x_SUMMEFREMD { get; set; }

        [DispId(2178)]
        object o_SUMMEFREMD { set; }

        [DispId(1180)]
        double m_SUMMEZEIT { get; set; }

        [DispId(1181)]
        double x_SUMMEZEIT { get; set; }

        [DispId(2180)]
        object o_SUMMEZEIT { set; }

        [DispId(1182)]
        double m_SUMMEEKFR { get; set; }

        [DispId(1183)]
        double x_SUMMEEKFR { get; set; }

        [DispId(2182)]
        object o_SUMMEEKFR { set; }

        [DispId(1184)]
        double m_SUMMEEKM { get; set; }

        [DispId(1185)]
        double x_SUMMEEKM { get; set; }

        [DispId(2184)]
        object o_SUMMEEKM { set; }

        [DispId(1186)]
        double m_GEMEINK { get; set; }

        [DispId(1187)]
        double x_GEMEINK { get; set; }

        [DispId(2186)]
        object o_GEMEINK { set; }

        [DispId(1188)]
        double m_GEMEINKVH { get; set; }

        [DispId(1189)]
        double x_GEMEINKVH { get; set; }

        [DispId(2188)]
        object o_GEMEINKVH { set; }

        [DispId(1190)]
        bool m_MAHNENJN { get; set; }

        [DispId(1191)]
        bool x_MAHNENJN { get; set; }

        [DispId(2190)]
        object o_MAHNENJN { set; }

        [DispId(1192)]
        int m_MAHNSTUFE { get; set; }

        [DispId(1193)]
        int x_MAHNSTUFE { get; set; }

        [DispId(2192)]
        object o_MAHNSTUFE { set; }

        [DispId(1194)]
        double m_BEZAHLT { get; set; }

        [DispId(1195)]
        double x_BEZAHLT { get; set; }

        [DispId(2194)]
        object o_BEZAHLT { set; }

        [DispId(1196)]
        double m_ZULETZTBEZ { get; set; }

        [DispId(1197)]
        double x_ZULETZTBEZ { get; set; }

        [DispId(2196)]
        object o_ZULETZTBEZ { set; }

        [DispId(1198)]
        string m_ZAHLDATUM { get; set; }

        [DispId(1199)]
        string x_ZAHLDATUM { get; set; }

        [DispId(2198)]
        object o_ZAHLDATUM { set; }

        [DispId(1200)]
        string m_WAEHRUNG { get; set; }

        [DispId(1201)]
        string x_WAEHRUNG { get; set; }

        [DispId(2200)]
        object o_WAEHRUNG { set; }

        [DispId(1202)]
        double m_KURSZUEURO { get; set; }

        [DispId(1203)]
        double x_KURSZUEURO { get; set; }

        [DispId(2202)]
        object o_KURSZUEURO { set; }

        [DispId(1204)]
        bool m_DRKBANK { get; set; }

        [DispId(1205)]
        bool x_DRKBANK { get; set; }

        [DispId(2204)]
        object o_DRKBANK { set; }

        [DispId(1206)]
        int m_EGRUMAT { get; set; }

        [DispId(1207)]
        int x_EGRUMAT { get; set; }

        [DispId(2206)]
        object o_EGRUMAT { set; }

        [DispId(1208)]
        int m_EGRULOHN { get; set; }

        [DispId(1209)]
        int x_EGRULOHN { get; set; }

        [DispId(2208)]
        object o_EGRULOHN { set; }

        [DispId(1210)]
        int m_EGRUFREMD { get; set; }

        [DispId(1211)]
        int x_EGRUFREMD { get; set; }

        [DispId(2210)]
        object o_EGRUFREMD { set; }

        [DispId(1212)]
        int m_EGRUGEMEIN { get; set; }

        [DispId(1213)]
        int x_EGRUGEMEIN { get; set; }

        [DispId(2212)]
        object o_EGRUGEMEIN { set; }

        [DispId(1214)]
        string m_KST { get; set; }

        [DispId(1215)]
        string x_KST { get; set; }

        [DispId(2214)]
        object o_KST { set; }

        [DispId(1216)]
        string m_KTR { get; set; }

        [DispId(1217)]
        string x_KTR { get; set; }

        [DispId(2216)]
        object o_KTR { set; }

        [DispId(1218)]
        string m_DEBKONTO { get; set; }

        [DispId(1219)]
        string x_DEBKONTO { get; set; }

        [DispId(2218)]
        object o_DEBKONTO { set; }

        [DispId(1220)]
        bool m_NERECHNEN { get; set; }

        [DispId(1221)]
        bool x_NERECHNEN { get; set; }

        [DispId(2220)]
        object o_NERECHNEN { set; }

        [DispId(1222)]
        bool m_NEAUSCHLAG { get; set; }

        [DispId(1223)]
        bool x_NEAUSCHLAG { get; set; }

        [DispId(2222)]
        object o_NEAUSCHLAG { set; }

        [DispId(1224)]
        bool m_NETRENNEN { get; set; }

        [DispId(1225)]
        bool x_NETRENNEN { get; set; }

        [DispId(2224)]
        object o_NETRENNEN { set; }

        [DispId(1226)]
        bool m_FREMDPROJ { get; set; }

        [DispId(1227)]
        bool x_FREMDPROJ { get; set; }

        [DispId(2226)]
        object o_FREMDPROJ { set; }

        [DispId(1228)]
        bool m_GAEBJN { get; set; }

        [DispId(1229)]
        bool x_GAEBJN { get; set; }

        [DispId(2228)]
        object o_GAEBJN { set; }

        [DispId(1230)]
        string m_GAEBNAME { get; set; }

        [DispId(1231)]
        string x_GAEBNAME { get; set; }

        [DispId(2230)]
        object o_GAEBNAME { set; }

        [DispId(1232)]
        int m_GAEBPHASE { get; set; }

        [DispId(1233)]
        int x_GAEBPHASE { get; set; }

        [DispId(2232)]
        object o_GAEBPHASE { set; }

        /// <summary>
        /// To find the column behind a DispId seen in a dispatch trace, subtract 1002 from an m_
        /// id, 1003 from an x_ id or 2002 from an o_ id, then halve the result. For example, 1234
        /// gives k = 116, which is NETTO1, and its o_ partner is 2234.
        /// </summary>
        [DispId(1234)]
        double m_NETTO1 { get; set; }

        [DispId(1235)]
        double x_NETTO1 { get; set; }

        [DispId(2234)]
        object o_NETTO1 { set; }

        [DispId(1236)]
        double m_NETTO2 { get; set; }

        [DispId(1237)]
        double x_NETTO2 { get; set; }

        [DispId(2236)]
        object o_NETTO2 { set; }

        [DispId(1238)]
        double m_UST1 { get; set; }

        [DispId(1239)]
        double x_UST1 { get; set; }

        [DispId(2238)]
        object o_UST1 { set; }

        [DispId(1240)]
        double m_UST2 { get; set; }

        [DispId(1241)]
        double x_UST2 { get; set; }

        [DispId(2240)]
        object o_UST2 { set; }

        [DispId(1242)]
        double m_USTVH2 { get; set; }

        [DispId(1243)]
        double x_USTVH2 { get; set; }

        [DispId(2242)]
        object o_USTVH2 { set; }

        [DispId(1244)]
        string m_RES4NG2 { get; set; }

        [DispId(1245)]
        string x_RES4NG2 { get; set; }

        [DispId(2244)]
        object o_RES4NG2 { set; }

        /// <summary>
        /// The column's type decides how a late-bound assignment to m_ or x_ is received. Here it
        /// is a 32-bit int, while the o_ partner takes any VARIANT.
        /// </summary>
        [DispId(1246)]
        int m_NUMRECS { get; set; }

        [DispId(1247)]
        int x_NUMRECS { get; set; }

        [DispId(2246)]
        object o_NUMRECS { set; }

        /// <summary>
        /// This is the last column: k is 123, with m_ 1248, x_ 1249 and o_ 2248, so 124 columns are
        /// declared. In a dual interface the vtable slots follow declaration order. Inserting or
        /// reordering members would therefore shift the slots that early-bound clients were built
        /// against, while the Guid stays the same. Appending a column after this trio keeps the
        /// scheme going with 1250, 1251 and 2250. The scheme only holds up to 500 columns: at k =
        /// 500 an m_ id would reach 2002, the o_ id of the first column.
        /// </summary>
        [DispId(1248)]
        string m_EDocType { get; set; }

        [DispId(1249)]
        string x_EDocType { get; set; }

        [DispId(2248)]
        object o_EDocType { set; }

        /// <summary>
        /// The return type is IBelege, so an early-bound caller gets every column property on the
        /// returned reference directly. DispId 10001 is odd and lies above the highest column id,
        /// 2248, so it cannot clash with any m_ or o_ id. An x_ id would reach it only at k = 4499.
        /// </summary>
        [DispId(10001)]
        IBelege CreateNewInstance();

        /// <summary>
        /// Init takes no arguments and returns nothing, so any effect it has can only be observed
        /// afterwards through the column properties. Its DispId, 10002, sits next to
        /// CreateNewInstance and well above the column ranges. Under the scheme, an o_ id would
        /// reach it only at k = 4000.
        /// </summary>
        [DispId(10002)]
        void Init();

    }
}
