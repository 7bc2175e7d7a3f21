/*
 * Declares a COM-visible dual interface that extends saRecordLib.IsaRecord with 47 columns plus
 * CreateNewInstance and Init. Each column is an m_/x_/o_ property triple. The m_ and x_ properties
 * share the column's int, double, bool or string type, while each o_ setter is typed object and so
 * receives a VARIANT from COM callers. DispIds run m_ 1002 to 1094, x_ 1003 to 1095 and o_ 2002 to
 * 2094, with the k-th column's m_ at 1000+2k. Because the interface is dual, both the DispIds and
 * the member order are fixed points for clients already built against it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// Summary description for BelFormHeader.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000250150")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelFormHeader : saRecordLib.IsaRecord
    {
        #region Dispatch Interface IBelFormHeader

        /// <summary>
        /// FormNr is the first column, so it holds DispId 1002 here just as it does in
        /// IBelFormLineData and IBelFormLineTypes. An int column crosses IDispatch as a 32-bit
        /// VT_I4.
        /// </summary>
        [DispId(1002)] int    m_FormNr                                  {get; set;}
        [DispId(1003)] int    x_FormNr                                  {get; set;}
        [DispId(2002)] object o_FormNr                                  {set;} 

        [DispId(1004)] string m_FormName                                {get; set;}
        [DispId(1005)] string x_FormName                                {get; set;}
        [DispId(2004)] object o_FormName                                {set;} 

        /// <summary>
        /// DefForm is the third column (k = 3), giving m_ 1006, x_ 1007 and o_ 2006.
        /// </summary>
        [DispId(1006)] int    m_DefForm                                 {get; set;}
        [DispId(1007)] int    x_DefForm                                 {get; set;}
        [DispId(2006)] object o_DefForm                                 {set;} 

        [DispId(1008)] int    m_PageLen                                 {get; set;}
        [DispId(1009)] int    x_PageLen                                 {get; set;}
        [DispId(2008)] object o_PageLen                                 {set;} 

        /// <summary>
        /// Page1Offset, Page1Max, Page2Offset and Page2Max take consecutive k = 5 to 8. Their m_
        /// ids are therefore 1010, 1012, 1014 and 1016, and their o_ ids are 2010 to 2016 in steps
        /// of two.
        /// </summary>
        [DispId(1010)] int    m_Page1Offset                             {get; set;}
        [DispId(1011)] int    x_Page1Offset                             {get; set;}
        [DispId(2010)] object o_Page1Offset                             {set;} 

        [DispId(1012)] int    m_Page1Max                                {get; set;}
        [DispId(1013)] int    x_Page1Max                                {get; set;}
        [DispId(2012)] object o_Page1Max                                {set;} 

        [DispId(1014)] int    m_Page2Offset                             {get; set;}
        [DispId(1015)] int    x_Page2Offset                             {get; set;}
        [DispId(2014)] object o_Page2Offset                             {set;} 

        [DispId(1016)] int    m_Page2Max                                {get; set;}
        [DispId(1017)] int    x_Page2Max                                {get; set;}
        [DispId(2016)] object o_Page2Max                                {set;} 

        /// <summary>
        /// LineSpace is the first double column and crosses COM as VT_R8. Its o_ setter still takes
        /// object, so it gets whatever VARIANT type the caller passed.
        /// </summary>
        [DispId(1018)] double m_LineSpace                               {get; set;}
        [DispId(1019)] double x_LineSpace                               {get; set;}
        [DispId(2018)] object o_LineSpace                               {set;} 

        /// <summary>
        /// HeadLines returns to int at k = 10 (1020, 1021, 2020), directly ahead of the font-name
        /// block.
        /// </summary>
        [DispId(1020)] int    m_HeadLines                               {get; set;}
        [DispId(1021)] int    x_HeadLines                               {get; set;}
        [DispId(2020)] object o_HeadLines                               {set;} 

        /// <summary>
        /// FontNameA through FontNameL are twelve string columns at k = 11 to 22, with m_ ids 1022
        /// to 1044 in steps of two. A further letter cannot be slotted in after L without
        /// renumbering everything from MacroC on, so new columns belong at the end.
        /// </summary>
        [DispId(1022)] string m_FontNameA                               {get; set;}
        [DispId(1023)] string x_FontNameA                               {get; set;}
        [DispId(2022)] object o_FontNameA                               {set;} 

        [DispId(1024)] string m_FontNameB                               {get; set;}
        [DispId(1025)] string x_FontNameB                               {get; set;}
        [DispId(2024)] object o_FontNameB                               {set;} 

        [DispId(1026)] string m_FontNameC                               {get; set;}
        [DispId(1027)] string x_FontNameC                               {get; set;}
        [DispId(2026)] object o_FontNameC                               {set;} 

        [DispId(1028)] string m_FontNameD                               {get; set;}
        [DispId(1029)] string x_FontNameD                               {get; set;}
        [DispId(2028)] object o_FontNameD                               {set;} 

        [DispId(1030)] string m_FontNameE                               {get; set;}
        [DispId(1031)] string x_FontNameE                               {get; set;}
        [DispId(2030)] object o_FontNameE                               {set;} 

        [DispId(1032)] string m_FontNameF                               {get; set;}
        [DispId(1033)] string x_FontNameF                               {get; set;}
        [DispId(2032)] object o_FontNameF                               {set;} 

        [DispId(1034)] string m_FontNameG                               {get; set;}
        [DispId(1035)] string x_FontNameG                               {get; set;}
        [DispId(2034)] object o_FontNameG                               {set;} 

        [DispId(1036)] string m_FontNameH                               {get; set;}
        [DispId(1037)] string x_FontNameH                               {get; set;}
        [DispId(2036)] object o_FontNameH                               {set;} 

        [DispId(1038)] string m_FontNameI                               {get; set;}
        [DispId(1039)] string x_FontNameI                               {get; set;}
        [DispId(2038)] object o_FontNameI                               {set;} 

        [DispId(1040)] string m_FontNameJ                               {get; set;}
        [DispId(1041)] string x_FontNameJ                               {get; set;}
        [DispId(2040)] object o_FontNameJ                               {set;} 

        [DispId(1042)] string m_FontNameK                               {get; set;}
        [DispId(1043)] string x_FontNameK                               {get; set;}
        [DispId(2042)] object o_FontNameK                               {set;} 

        [DispId(1044)] string m_FontNameL                               {get; set;}
        [DispId(1045)] string x_FontNameL                               {get; set;}
        [DispId(2044)] object o_FontNameL                               {set;} 

        /// <summary>
        /// The twelve Macro columns run from k = 23 to 34. Their letters are C, E, G, M, N, L, P,
        /// R, T, W, X, Z in declaration order, and the DispIds follow that order rather than the
        /// alphabet.
        /// </summary>
        [DispId(1046)] string m_MacroC                                  {get; set;}
        [DispId(1047)] string x_MacroC                                  {get; set;}
        [DispId(2046)] object o_MacroC                                  {set;} 

        [DispId(1048)] string m_MacroE                                  {get; set;}
        [DispId(1049)] string x_MacroE                                  {get; set;}
        [DispId(2048)] object o_MacroE                                  {set;} 

        [DispId(1050)] string m_MacroG                                  {get; set;}
        [DispId(1051)] string x_MacroG                                  {get; set;}
        [DispId(2050)] object o_MacroG                                  {set;} 

        [DispId(1052)] string m_MacroM                                  {get; set;}
        [DispId(1053)] string x_MacroM                                  {get; set;}
        [DispId(2052)] object o_MacroM                                  {set;} 

        [DispId(1054)] string m_MacroN                                  {get; set;}
        [DispId(1055)] string x_MacroN                                  {get; set;}
        [DispId(2054)] object o_MacroN                                  {set;} 

        /// <summary>
        /// MacroL comes after MacroN (1054), so it takes 1056. Moving it to its alphabetical place
        /// would change both its DispIds and its vtable slot.
        /// </summary>
        [DispId(1056)] string m_MacroL                                  {get; set;}
        [DispId(1057)] string x_MacroL                                  {get; set;}
        [DispId(2056)] object o_MacroL                                  {set;} 

        [DispId(1058)] string m_MacroP                                  {get; set;}
        [DispId(1059)] string x_MacroP                                  {get; set;}
        [DispId(2058)] object o_MacroP                                  {set;} 

        [DispId(1060)] string m_MacroR                                  {get; set;}
        [DispId(1061)] string x_MacroR                                  {get; set;}
        [DispId(2060)] object o_MacroR                                  {set;} 

        [DispId(1062)] string m_MacroT                                  {get; set;}
        [DispId(1063)] string x_MacroT                                  {get; set;}
        [DispId(2062)] object o_MacroT                                  {set;} 

        [DispId(1064)] string m_MacroW                                  {get; set;}
        [DispId(1065)] string x_MacroW                                  {get; set;}
        [DispId(2064)] object o_MacroW                                  {set;} 

        [DispId(1066)] string m_MacroX                                  {get; set;}
        [DispId(1067)] string x_MacroX                                  {get; set;}
        [DispId(2066)] object o_MacroX                                  {set;} 

        /// <summary>
        /// MacroZ is the last Macro column, at k = 34 (1068, 1069, 2068).
        /// </summary>
        [DispId(1068)] string m_MacroZ                                  {get; set;}
        [DispId(1069)] string x_MacroZ                                  {get; set;}
        [DispId(2068)] object o_MacroZ                                  {set;} 

        /// <summary>
        /// bAutoHead is the only bool column in this interface. As a VARIANT_BOOL by default, true
        /// arrives from COM callers as -1, not 1.
        /// </summary>
        [DispId(1070)] bool   m_bAutoHead                               {get; set;}
        [DispId(1071)] bool   x_bAutoHead                               {get; set;}
        [DispId(2070)] object o_bAutoHead                               {set;} 

        /// <summary>
        /// TitelSumme, NettoSumme, MWST and MWST13B are int columns at k = 36 to 39, with m_ ids
        /// 1072, 1074, 1076 and 1078.
        /// </summary>
        [DispId(1072)] int    m_TitelSumme                              {get; set;}
        [DispId(1073)] int    x_TitelSumme                              {get; set;}
        [DispId(2072)] object o_TitelSumme                              {set;} 

        [DispId(1074)] int    m_NettoSumme                              {get; set;}
        [DispId(1075)] int    x_NettoSumme                              {get; set;}
        [DispId(2074)] object o_NettoSumme                              {set;} 

        [DispId(1076)] int    m_MWST                                    {get; set;}
        [DispId(1077)] int    x_MWST                                    {get; set;}
        [DispId(2076)] object o_MWST                                    {set;} 

        [DispId(1078)] int    m_MWST13B                                 {get; set;}
        [DispId(1079)] int    x_MWST13B                                 {get; set;}
        [DispId(2078)] object o_MWST13B                                 {set;} 

        /// <summary>
        /// DevOffsX and DevOffsY are the second and third double columns, at k = 40 and 41.
        /// </summary>
        [DispId(1080)] double m_DevOffsX                                {get; set;}
        [DispId(1081)] double x_DevOffsX                                {get; set;}
        [DispId(2080)] object o_DevOffsX                                {set;} 

        [DispId(1082)] double m_DevOffsY                                {get; set;}
        [DispId(1083)] double x_DevOffsY                                {get; set;}
        [DispId(2082)] object o_DevOffsY                                {set;} 

        /// <summary>
        /// DevMaps is a single string column at k = 42 (1084, 1085, 2084).
        /// </summary>
        [DispId(1084)] string m_DevMaps                                 {get; set;}
        [DispId(1085)] string x_DevMaps                                 {get; set;}
        [DispId(2084)] object o_DevMaps                                 {set;} 

        /// <summary>
        /// PrjNr, BelArt and BelNr repeat the names and string types from IBelBauabschnitte, but
        /// here they sit at k = 43 to 45. So m_PrjNr is 1086 here and 1002 there, and a late-bound
        /// caller must look ids up per interface, for example through GetIDsOfNames, instead of
        /// reusing them.
        /// </summary>
        [DispId(1086)] string m_PrjNr                                   {get; set;}
        [DispId(1087)] string x_PrjNr                                   {get; set;}
        [DispId(2086)] object o_PrjNr                                   {set;} 

        [DispId(1088)] string m_BelArt                                  {get; set;}
        [DispId(1089)] string x_BelArt                                  {get; set;}
        [DispId(2088)] object o_BelArt                                  {set;} 

        [DispId(1090)] string m_BelNr                                   {get; set;}
        [DispId(1091)] string x_BelNr                                   {get; set;}
        [DispId(2090)] object o_BelNr                                   {set;} 

        /// <summary>
        /// AddrMode and PosMode close the column list as ints at k = 46 and 47.
        /// </summary>
        [DispId(1092)] int    m_AddrMode                                {get; set;}
        [DispId(1093)] int    x_AddrMode                                {get; set;}
        [DispId(2092)] object o_AddrMode                                {set;} 

        /// <summary>
        /// PosMode is the last column, at 1094, 1095 and 2094. The next column would take 1096,
        /// 1097 and 2096.
        /// </summary>
        [DispId(1094)] int    m_PosMode                                 {get; set;}
        [DispId(1095)] int    x_PosMode                                 {get; set;}
        [DispId(2094)] object o_PosMode                                 {set;} 


        /// <summary>
        /// Returns an object typed as IBelFormHeader itself. DispId 10001 lies far above the field
        /// ranges, which can grow to k = 500 (m_ 2000) before an m_ id would reach the o_ range
        /// that starts at 2002.
        /// </summary>
        [DispId(10001)]
        IBelFormHeader CreateNewInstance();

        /// <summary>
        /// Init takes no arguments and returns nothing. CreateNewInstance and Init use the same
        /// pair of ids, 10001 and 10002, in all four interfaces here.
        /// </summary>
        [DispId(10002)]
        void Init();

        #endregion
    }
}
