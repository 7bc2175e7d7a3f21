/*
 * Declares a COM-visible dual interface that extends saRecordLib.IsaRecord with 18 columns plus
 * CreateNewInstance and Init. Each column is a triple: typed m_ and x_ properties with get and
 * set, and a write-only o_ setter of type object. X, Y, CX and CY are typed string, while R, G, B,
 * Style, Size and InputId are int, so implementers and early-bound callers must match each name's
 * type exactly. DispIds follow the shared pattern of m_ at 1000+2k, x_ one higher and o_ 1000
 * higher, ending at InputId with 1036, 1037 and 2036.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// Summary description for BelFormLineData.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000326580")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelFormLineData : saRecordLib.IsaRecord
    {
        #region Dispatch Interface IBelFormLineData

        /// <summary>
        /// FormNr is the first column, so it has DispId 1002, as FormNr does in IBelFormHeader and
        /// IBelFormLineTypes.
        /// </summary>
        [DispId(1002)] int    m_FormNr                                  {get; set;}
        [DispId(1003)] int    x_FormNr                                  {get; set;}
        [DispId(2002)] object o_FormNr                                  {set;} 

        /// <summary>
        /// LfdNr is int both here and in IBelFormLineTypes, but it sits at k = 2 (1004) here and at
        /// k = 5 (1010) there.
        /// </summary>
        [DispId(1004)] int    m_LfdNr                                   {get; set;}
        [DispId(1005)] int    x_LfdNr                                   {get; set;}
        [DispId(2004)] object o_LfdNr                                   {set;} 

        [DispId(1006)] int    m_SubNr                                   {get; set;}
        [DispId(1007)] int    x_SubNr                                   {get; set;}
        [DispId(2006)] object o_SubNr                                   {set;} 

        /// <summary>
        /// GDI, Field and the next four columns are strings at k = 4 to 9, with m_ ids 1008 to
        /// 1018.
        /// </summary>
        [DispId(1008)] string m_GDI                                     {get; set;}
        [DispId(1009)] string x_GDI                                     {get; set;}
        [DispId(2008)] object o_GDI                                     {set;} 

        [DispId(1010)] string m_Field                                   {get; set;}
        [DispId(1011)] string x_Field                                   {get; set;}
        [DispId(2010)] object o_Field                                   {set;} 

        /// <summary>
        /// X, Y, CX and CY are declared as strings, so any arithmetic on them needs a conversion by
        /// the caller. Their o_ setters accept any object.
        /// </summary>
        [DispId(1012)] string m_X                                       {get; set;}
        [DispId(1013)] string x_X                                       {get; set;}
        [DispId(2012)] object o_X                                       {set;} 

        [DispId(1014)] string m_Y                                       {get; set;}
        [DispId(1015)] string x_Y                                       {get; set;}
        [DispId(2014)] object o_Y                                       {set;} 

        [DispId(1016)] string m_CX                                      {get; set;}
        [DispId(1017)] string x_CX                                      {get; set;}
        [DispId(2016)] object o_CX                                      {set;} 

        [DispId(1018)] string m_CY                                      {get; set;}
        [DispId(1019)] string x_CY                                      {get; set;}
        [DispId(2018)] object o_CY                                      {set;} 

        /// <summary>
        /// R, G and B are three consecutive int columns at k = 10 to 12, with ids 1020, 1022 and
        /// 1024.
        /// </summary>
        [DispId(1020)] int    m_R                                       {get; set;}
        [DispId(1021)] int    x_R                                       {get; set;}
        [DispId(2020)] object o_R                                       {set;} 

        [DispId(1022)] int    m_G                                       {get; set;}
        [DispId(1023)] int    x_G                                       {get; set;}
        [DispId(2022)] object o_G                                       {set;} 

        [DispId(1024)] int    m_B                                       {get; set;}
        [DispId(1025)] int    x_B                                       {get; set;}
        [DispId(2024)] object o_B                                       {set;} 

        [DispId(1026)] int    m_Style                                   {get; set;}
        [DispId(1027)] int    x_Style                                   {get; set;}
        [DispId(2026)] object o_Style                                   {set;} 

        /// <summary>
        /// Style and Size are ints at k = 13 and 14. Font right after them is a string at k = 15
        /// (1030).
        /// </summary>
        [DispId(1028)] int    m_Size                                    {get; set;}
        [DispId(1029)] int    x_Size                                    {get; set;}
        [DispId(2028)] object o_Size                                    {set;} 

        [DispId(1030)] string m_Font                                    {get; set;}
        [DispId(1031)] string x_Font                                    {get; set;}
        [DispId(2030)] object o_Font                                    {set;} 

        /// <summary>
        /// Data is a string column at k = 16, giving 1032, 1033 and 2032.
        /// </summary>
        [DispId(1032)] string m_Data                                    {get; set;}
        [DispId(1033)] string x_Data                                    {get; set;}
        [DispId(2032)] object o_Data                                    {set;} 

        /// <summary>
        /// OnlyPV is the only bool column in this interface and is marshalled as VARIANT_BOOL by
        /// default.
        /// </summary>
        [DispId(1034)] bool   m_OnlyPV                                  {get; set;}
        [DispId(1035)] bool   x_OnlyPV                                  {get; set;}
        [DispId(2034)] object o_OnlyPV                                  {set;} 

        /// <summary>
        /// InputId is the last column. A new one would take 1038, 1039 and 2038 and must be
        /// declared after this triple so the vtable order stays intact.
        /// </summary>
        [DispId(1036)] int    m_InputId                                 {get; set;}
        [DispId(1037)] int    x_InputId                                 {get; set;}
        [DispId(2036)] object o_InputId                                 {set;} 


        /// <summary>
        /// Returns an object typed as IBelFormLineData, under the same DispId 10001 used by the
        /// other record interfaces.
        /// </summary>
        [DispId(10001)]
        IBelFormLineData CreateNewInstance();

        [DispId(10002)]
        void Init();

        #endregion
    }
}
