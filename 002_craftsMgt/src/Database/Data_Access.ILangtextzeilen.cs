/*
 * Declares the COM dual record interface for a row that shares the key columns Art, Lkz and Nr
 * with ILangtexte and adds LfdNr, flags, counts and a Daten string. Each column is a typed m_/x_
 * get/set pair plus an object-typed o_ setter, numbered from 0x3ea and 0x7d2 in declaration order.
 */
namespace craftsMgt.Database
{
    using System;
    using System.Runtime.InteropServices;
    using saRecordLib;

    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000313360"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILangtextzeilen : IsaRecord
    {
        [DispId(0x3ea)]
        string m_Art { get; set; }
        [DispId(0x3eb)]
        string x_Art { get; set; }
        [DispId(0x7d2)]
        object o_Art { set; }
        [DispId(0x3ec)]
        string m_Lkz { get; set; }
        [DispId(0x3ed)]
        string x_Lkz { get; set; }
        [DispId(0x7d4)]
        object o_Lkz { set; }
        [DispId(0x3ee)]
        string m_Nr { get; set; }
        [DispId(0x3ef)]
        string x_Nr { get; set; }
        [DispId(0x7d6)]
        object o_Nr { set; }
        [DispId(0x3f0)]
        string m_LfdNr { get; set; }
        [DispId(0x3f1)]
        string x_LfdNr { get; set; }
        [DispId(0x7d8)]
        object o_LfdNr { set; }
        /// <summary>
        /// Abschluss and SoftBreak are bool columns; their o_ setters still take object.
        /// </summary>
        [DispId(0x3f2)]
        bool m_Abschluss { get; set; }
        [DispId(0x3f3)]
        bool x_Abschluss { get; set; }
        [DispId(0x7da)]
        object o_Abschluss { set; }
        [DispId(0x3f4)]
        bool m_SoftBreak { get; set; }
        [DispId(0x3f5)]
        bool x_SoftBreak { get; set; }
        [DispId(0x7dc)]
        object o_SoftBreak { set; }
        /// <summary>
        /// LineFeeds and CntChar are int columns, at positions k = 6 and 7, which gives
        /// 0x3f6/0x3f7/0x7de and 0x3f8/0x3f9/0x7e0.
        /// </summary>
        [DispId(0x3f6)]
        int m_LineFeeds { get; set; }
        [DispId(0x3f7)]
        int x_LineFeeds { get; set; }
        [DispId(0x7de)]
        object o_LineFeeds { set; }
        [DispId(0x3f8)]
        int m_CntChar { get; set; }
        [DispId(0x3f9)]
        int x_CntChar { get; set; }
        [DispId(0x7e0)]
        object o_CntChar { set; }
        [DispId(0x3fa)]
        string m_Daten { get; set; }
        [DispId(0x3fb)]
        string x_Daten { get; set; }
        [DispId(0x7e2)]
        object o_Daten { set; }
        /// <summary>
        /// Returns a new ILangtextzeilen, at the shared DispId 0x2711.
        /// </summary>
        [DispId(0x2711)]
        ILangtextzeilen CreateNewInstance();
        [DispId(0x2712)]
        void Init();
    }
}
