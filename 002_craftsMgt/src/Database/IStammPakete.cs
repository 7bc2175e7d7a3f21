/*
 * Exposes a COM record of sixteen columns on top of IsaRecord, mixing string columns such as
 * Gruppe, PktNr and Txt1 to Txt3 with bool, double and int columns. Every column follows the same
 * triple: typed m_ and x_ get/set properties and a write-only o_ setter of type object.
 * CreateNewInstance and Init are redeclared with new, so callers using this interface get the
 * typed versions instead of the base ones.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid and InterfaceIsDual fix the COM identity and allow both vtable and IDispatch
    /// binding. This Guid shares every group except the last with the sibling record interfaces.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000182880")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStammPakete : IsaRecord
    {
        [DispId(1002)] string m_Gruppe { get; set; }
        [DispId(1003)] string x_Gruppe { get; set; }
        [DispId(2002)] object o_Gruppe { set; }
        [DispId(1004)] string m_PktNr { get; set; }
        [DispId(1005)] string x_PktNr { get; set; }
        [DispId(2004)] object o_PktNr { set; }
        [DispId(1006)] string m_LfdNr { get; set; }
        [DispId(1007)] string x_LfdNr { get; set; }
        [DispId(2006)] object o_LfdNr { set; }
        [DispId(1008)] string m_Suchen { get; set; }
        [DispId(1009)] string x_Suchen { get; set; }
        [DispId(2008)] object o_Suchen { set; }
        [DispId(1010)] string m_Txt1 { get; set; }
        [DispId(1011)] string x_Txt1 { get; set; }
        [DispId(2010)] object o_Txt1 { set; }
        [DispId(1012)] string m_Txt2 { get; set; }
        [DispId(1013)] string x_Txt2 { get; set; }
        [DispId(2012)] object o_Txt2 { set; }
        [DispId(1014)] string m_Txt3 { get; set; }
        [DispId(1015)] string x_Txt3 { get; set; }
        [DispId(2014)] object o_Txt3 { set; }
        [DispId(1016)] string m_ArtLkz { get; set; }
        [DispId(1017)] string x_ArtLkz { get; set; }
        [DispId(2016)] object o_ArtLkz { set; }
        [DispId(1018)] string m_ArtNr { get; set; }
        [DispId(1019)] string x_ArtNr { get; set; }
        [DispId(2018)] object o_ArtNr { set; }
        [DispId(1020)] string m_TxtLkz { get; set; }
        [DispId(1021)] string x_TxtLkz { get; set; }
        [DispId(2020)] object o_TxtLkz { set; }
        [DispId(1022)] string m_TxtNr { get; set; }
        [DispId(1023)] string x_TxtNr { get; set; }
        [DispId(2022)] object o_TxtNr { set; }
        /// <summary>
        /// Non-string columns keep the same layout: KzJumbo is bool in both m_ and x_, while
        /// o_KzJumbo still takes object.
        /// </summary>
        [DispId(1024)] bool m_KzJumbo { get; set; }
        [DispId(1025)] bool x_KzJumbo { get; set; }
        [DispId(2024)] object o_KzJumbo { set; }
        [DispId(1026)] double m_Aufwand { get; set; }
        [DispId(1027)] double x_Aufwand { get; set; }
        [DispId(2026)] object o_Aufwand { set; }
        [DispId(1028)] int m_KzDrk1 { get; set; }
        [DispId(1029)] int x_KzDrk1 { get; set; }
        [DispId(2028)] object o_KzDrk1 { set; }
        [DispId(1030)] bool m_KzAktiv { get; set; }
        [DispId(1031)] bool x_KzAktiv { get; set; }
        [DispId(2030)] object o_KzAktiv { set; }
        /// <summary>
        /// Einheit closes the column range at 1032, 1033 and 2032, sixteen columns after Gruppe at
        /// 1002, 1003 and 2002.
        /// </summary>
        [DispId(1032)] int m_Einheit { get; set; }
        [DispId(1033)] int x_Einheit { get; set; }
        [DispId(2032)] object o_Einheit { set; }
        
        [DispId(10001)]
        new IStammPakete CreateNewInstance();
        [DispId(10002)]
        new void Init();
    }
}
