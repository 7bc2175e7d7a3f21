/*
 * Exposes a COM record for Token, UsageCount, Weight and Exclude on top of IsaRecord. Each column
 * gets typed m_ and x_ accessors plus an object-typed o_ setter with no getter.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000151070")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISearchHint : IsaRecord
    {
        [DispId(1002)] string m_Token { get; set; }
        [DispId(1003)] string x_Token { get; set; }
        [DispId(2002)] object o_Token { set; }
        [DispId(1004)] int m_UsageCount { get; set; }
        [DispId(1005)] int x_UsageCount { get; set; }
        [DispId(2004)] object o_UsageCount { set; }
        [DispId(1006)] int m_Weight { get; set; }
        [DispId(1007)] int x_Weight { get; set; }
        [DispId(2006)] object o_Weight { set; }
        [DispId(1008)] bool m_Exclude { get; set; }
        [DispId(1009)] bool x_Exclude { get; set; }
        [DispId(2008)] object o_Exclude { set; }
        
        /// <summary>
        /// The new modifier hides the same-named IsaRecord member, so this version returns
        /// ISearchHint. Ids 10001 and 10002 sit above the column DispIds.
        /// </summary>
        [DispId(10001)]
        new ISearchHint CreateNewInstance();
        [DispId(10002)]
        new void Init();
    }
}
