/*
 * Declares four COM-visible dual interfaces, each a typed record layout extending
 * saRecordLib.IsaRecord: IStammpositionen with 62 columns, IStatusfelder with 11, and ITableList
 * and ITableSnipped with 5 each. Every column appears as three properties: an m_ and an x_
 * property of the column's own type with get and set, and a set-only o_ property typed object.
 * Within each interface the DispIds follow one scheme: the m_ property takes 1002 + 2k, its x_
 * partner takes the next odd id, and the o_ setter takes the m_ id plus 1000. Each interface ends
 * by redeclaring CreateNewInstance and Init with new, narrowing the factory's return type to the
 * interface itself. The code holds no logic, but implementers and COM clients both depend on the
 * Guids, DispIds and member order staying as they are.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    //############################################################################################################
    /// <summary>
    /// Interface für IStammpositionen
    /// </summary>
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000360800")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStammpositionen : saRecordLib.IsaRecord
    {
        /// <summary>
        /// Because the interface is dual, late-bound callers reach each property through IDispatch
        /// by this DispId, while early-bound callers use its vtable slot, which is fixed by
        /// declaration position. Renumbering an id, or inserting or moving a declaration, breaks
        /// clients that are already compiled or scripted. New members that must keep existing
        /// clients working belong after all existing members, the methods included.
        /// </summary>
        [DispId(1002)]
        string m_Lkz { set; get; }
        /// <summary>
        /// The x_ partner always takes the m_ id plus one, here 1003. Ids 1002 to 1124 therefore
        /// alternate m_ (even) and x_ (odd) down the whole column list.
        /// </summary>
        [DispId(1003)]
        string x_Lkz { set; get; }
        /// <summary>
        /// The o_ setter's id is its m_ partner's id plus 1000 (1002 → 2002). It has no getter, and
        /// its object type lets a late-bound caller pass any VARIANT. Conversion to the column's
        /// type is left to the implementing class.
        /// </summary>
        [DispId(2002)]
        object o_Lkz { set; }
        /// <summary>
        /// The next column starts at 1004. Each column uses two ids in the 1000 range and one in
        /// the 2000 range, stepping by two, so the odd ids in the 2000 range stay unused.
        /// </summary>
        [DispId(1004)]
        string m_Artnr { set; get; }
        [DispId(1005)]
        string x_Artnr { set; get; }
        [DispId(2004)]
        object o_Artnr { set; }
        [DispId(1006)]
        string m_Suchen { set; get; }
        [DispId(1007)]
        string x_Suchen { set; get; }
        [DispId(2006)]
        object o_Suchen { set; }
        [DispId(1008)]
        string m_Bez1 { set; get; }
        [DispId(1009)]
        string x_Bez1 { set; get; }
        [DispId(2008)]
        object o_Bez1 { set; }
        [DispId(1010)]
        string m_Bez2 { set; get; }
        [DispId(1011)]
        string x_Bez2 { set; get; }
        [DispId(2010)]
        object o_Bez2 { set; }
        [DispId(1012)]
        string m_Merkmal { set; get; }
        [DispId(1013)]
        string x_Merkmal { set; get; }
        [DispId(2012)]
        object o_Merkmal { set; }
        [DispId(1014)]
        string m_Textnr { set; get; }
        [DispId(1015)]
        string x_Textnr { set; get; }
        [DispId(2014)]
        object o_Textnr { set; }
        [DispId(1016)]
        string m_Kzpos { set; get; }
        [DispId(1017)]
        string x_Kzpos { set; get; }
        [DispId(2016)]
        object o_Kzpos { set; }
        [DispId(1018)]
        string m_Kzlager { set; get; }
        [DispId(1019)]
        string x_Kzlager { set; get; }
        [DispId(2018)]
        object o_Kzlager { set; }
        /// <summary>
        /// This is the first int column: m_Einheit and x_Einheit are int, while o_Einheit stays
        /// object, like every o_ setter whatever the column's type.
        /// </summary>
        [DispId(1020)]
        int m_Einheit { set; get; }
        [DispId(1021)]
        int x_Einheit { set; get; }
        [DispId(2020)]
        object o_Einheit { set; }
        [DispId(1022)]
        int m_Kglohn { set; get; }
        [DispId(1023)]
        int x_Kglohn { set; get; }
        [DispId(2022)]
        object o_Kglohn { set; }
        [DispId(1024)]
        int m_Kgmat { set; get; }
        [DispId(1025)]
        int x_Kgmat { set; get; }
        [DispId(2024)]
        object o_Kgmat { set; }
        /// <summary>
        /// m_Zeit begins the double columns, which travel through IDispatch as 8-byte reals.
        /// </summary>
        [DispId(1026)]
        double m_Zeit { set; get; }
        [DispId(1027)]
        double x_Zeit { set; get; }
        [DispId(2026)]
        object o_Zeit { set; }
        [DispId(1028)]
        double m_Zubehoerdm { set; get; }
        [DispId(1029)]
        double x_Zubehoerdm { set; get; }
        [DispId(2028)]
        object o_Zubehoerdm { set; }
        [DispId(1030)]
        double m_Vkl2 { set; get; }
        [DispId(1031)]
        double x_Vkl2 { set; get; }
        [DispId(2030)]
        object o_Vkl2 { set; }
        [DispId(1032)]
        double m_Vkm2 { set; get; }
        [DispId(1033)]
        double x_Vkm2 { set; get; }
        [DispId(2032)]
        object o_Vkm2 { set; }
        [DispId(1034)]
        string m_Kzzubehoer { set; get; }
        [DispId(1035)]
        string x_Kzzubehoer { set; get; }
        [DispId(2034)]
        object o_Kzzubehoer { set; }
        [DispId(1036)]
        string m_Bstnr { set; get; }
        [DispId(1037)]
        string x_Bstnr { set; get; }
        [DispId(2036)]
        object o_Bstnr { set; }
        [DispId(1038)]
        string m_Katalogseite { set; get; }
        [DispId(1039)]
        string x_Katalogseite { set; get; }
        [DispId(2038)]
        object o_Katalogseite { set; }
        [DispId(1040)]
        int m_Kzmwst { set; get; }
        [DispId(1041)]
        int x_Kzmwst { set; get; }
        [DispId(2040)]
        object o_Kzmwst { set; }
        [DispId(1042)]
        string m_Wargru { set; get; }
        [DispId(1043)]
        string x_Wargru { set; get; }
        [DispId(2042)]
        object o_Wargru { set; }
        [DispId(1044)]
        string m_Rabgru { set; get; }
        [DispId(1045)]
        string x_Rabgru { set; get; }
        [DispId(2044)]
        object o_Rabgru { set; }
        /// <summary>
        /// m_NeAnteil is the first bool column. COM interop marshals a bool on a COM interface as
        /// VARIANT_BOOL by default, and its true value is -1, not 1.
        /// </summary>
        [DispId(1046)]
        bool m_NeAnteil { set; get; }
        [DispId(1047)]
        bool x_NeAnteil { set; get; }
        [DispId(2046)]
        object o_NeAnteil { set; }
        [DispId(1048)]
        int m_Pe { set; get; }
        [DispId(1049)]
        int x_Pe { set; get; }
        [DispId(2048)]
        object o_Pe { set; }
        /// <summary>
        /// The columns from m_Bruttoek to m_Ekmat are all double, so their rounding and precision
        /// are those of a binary double, not of a decimal type.
        /// </summary>
        [DispId(1050)]
        double m_Bruttoek { set; get; }
        [DispId(1051)]
        double x_Bruttoek { set; get; }
        [DispId(2050)]
        object o_Bruttoek { set; }
        [DispId(1052)]
        double m_Rabatt1 { set; get; }
        [DispId(1053)]
        double x_Rabatt1 { set; get; }
        [DispId(2052)]
        object o_Rabatt1 { set; }
        [DispId(1054)]
        double m_Rabatt2 { set; get; }
        [DispId(1055)]
        double x_Rabatt2 { set; get; }
        [DispId(2054)]
        object o_Rabatt2 { set; }
        [DispId(1056)]
        double m_Ekmat { set; get; }
        [DispId(1057)]
        double x_Ekmat { set; get; }
        [DispId(2056)]
        object o_Ekmat { set; }
        /// <summary>
        /// Although its name is German for a date column, m_Datumpreis is typed string. The
        /// interface therefore fixes no format or range for it, and the same holds for
        /// m_Datumlager, m_Invdatum, m_OmdDatum, m_StDateTime and m_CurrTime.
        /// </summary>
        [DispId(1058)]
        string m_Datumpreis { set; get; }
        [DispId(1059)]
        string x_Datumpreis { set; get; }
        [DispId(2058)]
        object o_Datumpreis { set; }
        [DispId(1060)]
        string m_Lkzlager { set; get; }
        [DispId(1061)]
        string x_Lkzlager { set; get; }
        [DispId(2060)]
        object o_Lkzlager { set; }
        [DispId(1062)]
        string m_Artnrlager { set; get; }
        [DispId(1063)]
        string x_Artnrlager { set; get; }
        [DispId(2062)]
        object o_Artnrlager { set; }
        [DispId(1064)]
        string m_Lagerort { set; get; }
        [DispId(1065)]
        string x_Lagerort { set; get; }
        [DispId(2064)]
        object o_Lagerort { set; }
        [DispId(1066)]
        double m_Minbest { set; get; }
        [DispId(1067)]
        double x_Minbest { set; get; }
        [DispId(2066)]
        object o_Minbest { set; }
        [DispId(1068)]
        double m_Bstbest { set; get; }
        [DispId(1069)]
        double x_Bstbest { set; get; }
        [DispId(2068)]
        object o_Bstbest { set; }
        [DispId(1070)]
        double m_Lagbest { set; get; }
        [DispId(1071)]
        double x_Lagbest { set; get; }
        [DispId(2070)]
        object o_Lagbest { set; }
        [DispId(1072)]
        double m_Invbest { set; get; }
        [DispId(1073)]
        double x_Invbest { set; get; }
        [DispId(2072)]
        object o_Invbest { set; }
        [DispId(1074)]
        double m_Wekum { set; get; }
        [DispId(1075)]
        double x_Wekum { set; get; }
        [DispId(2074)]
        object o_Wekum { set; }
        [DispId(1076)]
        double m_Wakum { set; get; }
        [DispId(1077)]
        double x_Wakum { set; get; }
        [DispId(2076)]
        object o_Wakum { set; }
        [DispId(1078)]
        string m_Datumlager { set; get; }
        [DispId(1079)]
        string x_Datumlager { set; get; }
        [DispId(2078)]
        object o_Datumlager { set; }
        [DispId(1080)]
        double m_Durchek { set; get; }
        [DispId(1081)]
        double x_Durchek { set; get; }
        [DispId(2080)]
        object o_Durchek { set; }
        [DispId(1082)]
        double m_Lagerwert { set; get; }
        [DispId(1083)]
        double x_Lagerwert { set; get; }
        [DispId(2082)]
        object o_Lagerwert { set; }
        /// <summary>
        /// m_Kzdrk1 and m_Kzdrk2 are int, like m_Kzmwst, m_Kzinventur, m_Preiskz and m_Textkz.
        /// Kz-prefixed columns do not share one type, since m_Kzpos, m_Kzlager and m_Kzzubehoer are
        /// strings and m_KzVk2JN and m_KzFremdJN are bool.
        /// </summary>
        [DispId(1084)]
        int m_Kzdrk1 { set; get; }
        [DispId(1085)]
        int x_Kzdrk1 { set; get; }
        [DispId(2084)]
        object o_Kzdrk1 { set; }
        [DispId(1086)]
        int m_Kzdrk2 { set; get; }
        [DispId(1087)]
        int x_Kzdrk2 { set; get; }
        [DispId(2086)]
        object o_Kzdrk2 { set; }
        [DispId(1088)]
        double m_Eklohnh { set; get; }
        [DispId(1089)]
        double x_Eklohnh { set; get; }
        [DispId(2088)]
        object o_Eklohnh { set; }
        [DispId(1090)]
        int m_Kzinventur { set; get; }
        [DispId(1091)]
        int x_Kzinventur { set; get; }
        [DispId(2090)]
        object o_Kzinventur { set; }
        [DispId(1092)]
        double m_Gebinde { set; get; }
        [DispId(1093)]
        double x_Gebinde { set; get; }
        [DispId(2092)]
        object o_Gebinde { set; }
        [DispId(1094)]
        string m_Lkztextnr { set; get; }
        [DispId(1095)]
        string x_Lkztextnr { set; get; }
        [DispId(2094)]
        object o_Lkztextnr { set; }
        [DispId(1096)]
        string m_D6 { set; get; }
        [DispId(1097)]
        string x_D6 { set; get; }
        [DispId(2096)]
        object o_D6 { set; }
        [DispId(1098)]
        string m_Invdatum { set; get; }
        [DispId(1099)]
        string x_Invdatum { set; get; }
        [DispId(2098)]
        object o_Invdatum { set; }
        [DispId(1100)]
        string m_Bildnummer { set; get; }
        [DispId(1101)]
        string x_Bildnummer { set; get; }
        [DispId(2100)]
        object o_Bildnummer { set; }
        /// <summary>
        /// The column at index k, counting from 0, has the m_ id 1002 + 2k. m_Menge at 1102 is
        /// therefore index 50 of 62, with x_Menge at 1103 and o_Menge at 2102.
        /// </summary>
        [DispId(1102)]
        double m_Menge { set; get; }
        [DispId(1103)]
        double x_Menge { set; get; }
        [DispId(2102)]
        object o_Menge { set; }
        [DispId(1104)]
        double m_Vkladen { set; get; }
        [DispId(1105)]
        double x_Vkladen { set; get; }
        [DispId(2104)]
        object o_Vkladen { set; }
        [DispId(1106)]
        int m_Preiskz { set; get; }
        [DispId(1107)]
        int x_Preiskz { set; get; }
        [DispId(2106)]
        object o_Preiskz { set; }
        [DispId(1108)]
        int m_Textkz { set; get; }
        [DispId(1109)]
        int x_Textkz { set; get; }
        [DispId(2108)]
        object o_Textkz { set; }
        /// <summary>
        /// m_EANcode is held as a string rather than a number, so a value with leading zeros keeps
        /// them. Its length and check digit are not constrained by the type.
        /// </summary>
        [DispId(1110)]
        string m_EANcode { set; get; }
        [DispId(1111)]
        string x_EANcode { set; get; }
        [DispId(2110)]
        object o_EANcode { set; }
        [DispId(1112)]
        string m_Gruppe { set; get; }
        [DispId(1113)]
        string x_Gruppe { set; get; }
        [DispId(2112)]
        object o_Gruppe { set; }
        [DispId(1114)]
        string m_D7 { set; get; }
        [DispId(1115)]
        string x_D7 { set; get; }
        [DispId(2114)]
        object o_D7 { set; }
        [DispId(1116)]
        bool m_KzVk2JN { set; get; }
        [DispId(1117)]
        bool x_KzVk2JN { set; get; }
        [DispId(2116)]
        object o_KzVk2JN { set; }
        [DispId(1118)]
        bool m_KzFremdJN { set; get; }
        [DispId(1119)]
        bool x_KzFremdJN { set; get; }
        [DispId(2118)]
        object o_KzFremdJN { set; }
        [DispId(1120)]
        double m_SollEkJe1 { set; get; }
        [DispId(1121)]
        double x_SollEkJe1 { set; get; }
        [DispId(2120)]
        object o_SollEkJe1 { set; }
        [DispId(1122)]
        string m_OmdDatum { set; get; }
        [DispId(1123)]
        string x_OmdDatum { set; get; }
        [DispId(2122)]
        object o_OmdDatum { set; }
        /// <summary>
        /// m_Resbest closes the column block at 1124, and (1124 − 1002) / 2 + 1 = 62 columns. Its
        /// o_ setter at 2124 is the highest property id, which keeps the method ids 10001 and 10002
        /// clear of both ranges.
        /// </summary>
        [DispId(1124)]
        double m_Resbest { set; get; }
        [DispId(1125)]
        double x_Resbest { set; get; }
        [DispId(2124)]
        object o_Resbest { set; }

        //--- Methods ---
        [DispId(10001)]
        new IStammpositionen CreateNewInstance();
        /// <summary>
        /// Init and CreateNewInstance are marked new because IsaRecord already declares members
        /// with these names. The redeclaration gives CreateNewInstance the return type
        /// IStammpositionen, so callers get a typed record without a cast. A caller holding only an
        /// IsaRecord reference binds to the base declarations instead.
        /// </summary>
        [DispId(10002)]
        new void Init();
    }
    //############################################################################################################
    /// <summary>
    /// Interface für IStatusfelder
    /// </summary>
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000225880")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStatusfelder : saRecordLib.IsaRecord
    {
        /// <summary>
        /// IStatusfelder starts again at 1002, which works because DispIds only need to be unique
        /// within one interface. Its eleven columns run up to 1022 and 2022.
        /// </summary>
        [DispId(1002)]
        string m_KdNr { set; get; }
        [DispId(1003)]
        string x_KdNr { set; get; }
        [DispId(2002)]
        object o_KdNr { set; }
        [DispId(1004)]
        string m_PrjNr { set; get; }
        [DispId(1005)]
        string x_PrjNr { set; get; }
        [DispId(2004)]
        object o_PrjNr { set; }
        [DispId(1006)]
        string m_StatId { set; get; }
        [DispId(1007)]
        string x_StatId { set; get; }
        [DispId(2006)]
        object o_StatId { set; }
        [DispId(1008)]
        string m_ArtLkz { set; get; }
        [DispId(1009)]
        string x_ArtLkz { set; get; }
        [DispId(2008)]
        object o_ArtLkz { set; }
        [DispId(1010)]
        string m_ArtNr { set; get; }
        [DispId(1011)]
        string x_ArtNr { set; get; }
        [DispId(2010)]
        object o_ArtNr { set; }
        [DispId(1012)]
        int m_StWertI { set; get; }
        [DispId(1013)]
        int x_StWertI { set; get; }
        [DispId(2012)]
        object o_StWertI { set; }
        [DispId(1014)]
        double m_StWertD { set; get; }
        [DispId(1015)]
        double x_StWertD { set; get; }
        [DispId(2014)]
        object o_StWertD { set; }
        [DispId(1016)]
        string m_StText { set; get; }
        [DispId(1017)]
        string x_StText { set; get; }
        [DispId(2016)]
        object o_StText { set; }
        [DispId(1018)]
        string m_BelArt { set; get; }
        [DispId(1019)]
        string x_BelArt { set; get; }
        [DispId(2018)]
        object o_BelArt { set; }
        [DispId(1020)]
        string m_BelNr { set; get; }
        [DispId(1021)]
        string x_BelNr { set; get; }
        [DispId(2020)]
        object o_BelNr { set; }
        /// <summary>
        /// m_StDateTime is the last column in this interface, at 1022. The methods reuse 10001 and
        /// 10002 as in IStammpositionen, since the ids are scoped to each interface.
        /// </summary>
        [DispId(1022)]
        string m_StDateTime { set; get; }
        [DispId(1023)]
        string x_StDateTime { set; get; }
        [DispId(2022)]
        object o_StDateTime { set; }

        //--- Methods ---
        [DispId(10001)]
        new IStatusfelder CreateNewInstance();
        /// <summary>
        /// As in IStammpositionen, new narrows CreateNewInstance to return IStatusfelder, and Init
        /// is redeclared with the same signature.
        /// </summary>
        [DispId(10002)]
        new void Init();
    }
    //############################################################################################################
    /// <summary>
    /// Interface für ITablelist
    /// </summary>
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000123660")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableList : saRecordLib.IsaRecord
    {
        /// <summary>
        /// ITableList has five columns numbered 1002 to 1010 and 2002 to 2010: m_Nr as int, two
        /// string columns and two bool flags.
        /// </summary>
        [DispId(1002)]
        int m_Nr { set; get; }
        [DispId(1003)]
        int x_Nr { set; get; }
        [DispId(2002)]
        object o_Nr { set; }
        [DispId(1004)]
        string m_TabAlias { set; get; }
        [DispId(1005)]
        string x_TabAlias { set; get; }
        [DispId(2004)]
        object o_TabAlias { set; }
        [DispId(1006)]
        string m_TabDef { set; get; }
        [DispId(1007)]
        string x_TabDef { set; get; }
        [DispId(2006)]
        object o_TabDef { set; }
        /// <summary>
        /// m_DisableImp and m_Suspend are bool, so across COM they follow the VARIANT_BOOL
        /// convention, with -1 for true.
        /// </summary>
        [DispId(1008)]
        bool m_DisableImp { set; get; }
        [DispId(1009)]
        bool x_DisableImp { set; get; }
        [DispId(2008)]
        object o_DisableImp { set; }
        [DispId(1010)]
        bool m_Suspend { set; get; }
        [DispId(1011)]
        bool x_Suspend { set; get; }
        [DispId(2010)]
        object o_Suspend { set; }

        //--- Methods ---
        [DispId(10001)]
        new ITableList CreateNewInstance();
        /// <summary>
        /// Redeclared with new, so that CreateNewInstance returns ITableList.
        /// </summary>
        [DispId(10002)]
        new void Init();
    }
    //############################################################################################################
    /// <summary>
    /// Interface für ITableSnipped
    /// </summary>
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000219200")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableSnipped : saRecordLib.IsaRecord
    {
        /// <summary>
        /// ITableSnipped holds five columns with ids 1002 to 1010. m_SnippedId, m_TableName and
        /// m_CurrTime are strings, and m_LfdNr and m_DataLen are int.
        /// </summary>
        [DispId(1002)]
        string m_SnippedId { set; get; }
        [DispId(1003)]
        string x_SnippedId { set; get; }
        [DispId(2002)]
        object o_SnippedId { set; }
        [DispId(1004)]
        string m_TableName { set; get; }
        [DispId(1005)]
        string x_TableName { set; get; }
        [DispId(2004)]
        object o_TableName { set; }
        [DispId(1006)]
        int m_LfdNr { set; get; }
        [DispId(1007)]
        int x_LfdNr { set; get; }
        [DispId(2006)]
        object o_LfdNr { set; }
        /// <summary>
        /// m_CurrTime is a string column, so any time value passes through without parsing, and its
        /// format is set by whoever writes it.
        /// </summary>
        [DispId(1008)]
        string m_CurrTime { set; get; }
        [DispId(1009)]
        string x_CurrTime { set; get; }
        [DispId(2008)]
        object o_CurrTime { set; }
        /// <summary>
        /// m_DataLen is the last column (1010, 1011, 2010) and a 32-bit signed int, so values above
        /// 2,147,483,647 cannot be stored through it.
        /// </summary>
        [DispId(1010)]
        int m_DataLen { set; get; }
        [DispId(1011)]
        int x_DataLen { set; get; }
        [DispId(2010)]
        object o_DataLen { set; }

        //--- Methods ---
        [DispId(10001)]
        new ITableSnipped CreateNewInstance();
        /// <summary>
        /// Init, redeclared with new, is paired with the ITableSnipped-typed CreateNewInstance. A
        /// member added after it takes a new vtable slot without moving the existing ones.
        /// </summary>
        [DispId(10002)]
        new void Init();
    }
    //############################################################################################################
}
