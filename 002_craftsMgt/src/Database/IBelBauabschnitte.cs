/*
 * Declares a COM-visible dual interface that extends saRecordLib.IsaRecord with seven record
 * columns plus CreateNewInstance and Init. Each column appears as a triple: an m_ property and an
 * x_ property of the same type, both with get and set, and a write-only o_ property that takes
 * object. DispIds follow a fixed pattern: the k-th column's m_ is 1000+2k, x_ is one above it and
 * o_ is m_ plus 1000, so m_BelNr (k = 3) is 1006, x_BelNr 1007 and o_BelNr 2006.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// Summary description for BelBauabschnitte.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000399620")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelBauabschnitte : saRecordLib.IsaRecord
    {
        #region Dispatch Interface IBelBauabschnitte

        [DispId(1002)] string m_PrjNr                                   {get; set;}
        [DispId(1003)] string x_PrjNr                                   {get; set;}
        [DispId(2002)] object o_PrjNr                                   {set;} 

        [DispId(1004)] string m_BelArt                                  {get; set;}
        [DispId(1005)] string x_BelArt                                  {get; set;}
        [DispId(2004)] object o_BelArt                                  {set;} 

        [DispId(1006)] string m_BelNr                                   {get; set;}
        [DispId(1007)] string x_BelNr                                   {get; set;}
        [DispId(2006)] object o_BelNr                                   {set;} 

        [DispId(1008)] string m_BaRef                                   {get; set;}
        [DispId(1009)] string x_BaRef                                   {get; set;}
        [DispId(2008)] object o_BaRef                                   {set;} 

        /// <summary>
        /// This is the only bool column here. Through COM it crosses as VARIANT_BOOL by default,
        /// while the string columns travel as BSTR.
        /// </summary>
        [DispId(1010)] bool   m_Fertig                                  {get; set;}
        [DispId(1011)] bool   x_Fertig                                  {get; set;}
        [DispId(2010)] object o_Fertig                                  {set;} 

        [DispId(1012)] string m_Bez1                                    {get; set;}
        [DispId(1013)] string x_Bez1                                    {get; set;}
        [DispId(2012)] object o_Bez1                                    {set;} 

        [DispId(1014)] string m_Bez2                                    {get; set;}
        [DispId(1015)] string x_Bez2                                    {get; set;}
        /// <summary>
        /// Bez2 is the last column, at k = 7. A new column would take 1016, 1017 and 2016 and
        /// belongs after it, because a dual interface's vtable follows declaration order.
        /// </summary>
        [DispId(2014)] object o_Bez2                                    {set;} 


        [DispId(10001)]
        IBelBauabschnitte CreateNewInstance();

        [DispId(10002)]
        void Init();

        #endregion
    }
}
