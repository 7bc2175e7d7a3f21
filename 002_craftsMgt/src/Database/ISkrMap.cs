/*
 * Exposes a COM record of seven string columns (SKR03, SKR04, Bez03, Bez04, Bilanz, KzKasse and
 * UStSchl) on top of IsaRecord. Each column is reachable through typed m_ and x_ properties and
 * through an o_ setter taking object, which late-bound callers can fill with a Variant.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// As a dual interface, its vtable slots follow declaration order. Inserting or reordering
    /// members, or changing the Guid, breaks early-bound COM clients built against this layout.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000053060")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISkrMap : IsaRecord
    {
        [DispId(1002)] string m_SKR03 { get; set; }
        [DispId(1003)] string x_SKR03 { get; set; }
        [DispId(2002)] object o_SKR03 { set; }
        [DispId(1004)] string m_SKR04 { get; set; }
        [DispId(1005)] string x_SKR04 { get; set; }
        [DispId(2004)] object o_SKR04 { set; }
        [DispId(1006)] string m_Bez03 { get; set; }
        [DispId(1007)] string x_Bez03 { get; set; }
        [DispId(2006)] object o_Bez03 { set; }
        [DispId(1008)] string m_Bez04 { get; set; }
        [DispId(1009)] string x_Bez04 { get; set; }
        [DispId(2008)] object o_Bez04 { set; }
        [DispId(1010)] string m_Bilanz { get; set; }
        [DispId(1011)] string x_Bilanz { get; set; }
        [DispId(2010)] object o_Bilanz { set; }
        [DispId(1012)] string m_KzKasse { get; set; }
        [DispId(1013)] string x_KzKasse { get; set; }
        [DispId(2012)] object o_KzKasse { set; }
        [DispId(1014)] string m_UStSchl { get; set; }
        [DispId(1015)] string x_UStSchl { get; set; }
        [DispId(2014)] object o_UStSchl { set; }
        
        [DispId(10001)]
        new ISkrMap CreateNewInstance();
        [DispId(10002)]
        new void Init();
    }
}
