/*
 * Exposes a COM record of eight columns (Lkz, Artnr, DimCode, DimValue, Quantity, Comment,
 * CalcSumm and AttmStamp) on top of IsaRecord. Each column has typed m_ and x_ properties plus an
 * object-typed o_ setter with no getter, so o_ values can be written but not read back through
 * this interface.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000562620")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStammPosDimensionen : IsaRecord
    {
        [DispId(1002)] string m_Lkz { get; set; }
        [DispId(1003)] string x_Lkz { get; set; }
        [DispId(2002)] object o_Lkz { set; }
        [DispId(1004)] string m_Artnr { get; set; }
        [DispId(1005)] string x_Artnr { get; set; }
        [DispId(2004)] object o_Artnr { set; }
        [DispId(1006)] string m_DimCode { get; set; }
        [DispId(1007)] string x_DimCode { get; set; }
        [DispId(2006)] object o_DimCode { set; }
        [DispId(1008)] string m_DimValue { get; set; }
        [DispId(1009)] string x_DimValue { get; set; }
        [DispId(2008)] object o_DimValue { set; }
        /// <summary>
        /// Quantity is the only double and CalcSumm the only bool; the other six columns, AttmStamp
        /// included, are strings.
        /// </summary>
        [DispId(1010)] double m_Quantity { get; set; }
        [DispId(1011)] double x_Quantity { get; set; }
        [DispId(2010)] object o_Quantity { set; }
        [DispId(1012)] string m_Comment { get; set; }
        [DispId(1013)] string x_Comment { get; set; }
        [DispId(2012)] object o_Comment { set; }
        [DispId(1014)] bool m_CalcSumm { get; set; }
        [DispId(1015)] bool x_CalcSumm { get; set; }
        [DispId(2014)] object o_CalcSumm { set; }
        [DispId(1016)] string m_AttmStamp { get; set; }
        [DispId(1017)] string x_AttmStamp { get; set; }
        [DispId(2016)] object o_AttmStamp { set; }
        
        /// <summary>
        /// DispIds 10001 and 10002 lie outside the 1002 to 2016 column range, so neither method can
        /// collide with a column id.
        /// </summary>
        [DispId(10001)]
        new IStammPosDimensionen CreateNewInstance();
        [DispId(10002)]
        new void Init();
    }
}
