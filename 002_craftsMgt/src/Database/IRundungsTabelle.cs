/*
 * Exposes a four-column record (PrsKey, BisPreis, Maske, ToAdd) to COM on top of IsaRecord. Every
 * column has typed m_ and x_ properties and a write-only o_ setter that takes object.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000342090")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRundungsTabelle : IsaRecord
    {
        [DispId(1002)] string m_PrsKey { get; set; }
        [DispId(1003)] string x_PrsKey { get; set; }
        [DispId(2002)] object o_PrsKey { set; }
        /// <summary>
        /// DispIds follow one pattern per column: m_ at 1000+2n, x_ one higher, and o_ at 2000+2n,
        /// so BisPreis gets 1004, 1005 and 2004.
        /// </summary>
        [DispId(1004)] double m_BisPreis { get; set; }
        [DispId(1005)] double x_BisPreis { get; set; }
        [DispId(2004)] object o_BisPreis { set; }
        [DispId(1006)] string m_Maske { get; set; }
        [DispId(1007)] string x_Maske { get; set; }
        [DispId(2006)] object o_Maske { set; }
        [DispId(1008)] double m_ToAdd { get; set; }
        [DispId(1009)] double x_ToAdd { get; set; }
        [DispId(2008)] object o_ToAdd { set; }
        
        [DispId(10001)]
        new IRundungsTabelle CreateNewInstance();
        [DispId(10002)]
        new void Init();
    }
}
