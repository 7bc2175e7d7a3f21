/*
 * Declares the COM dual record interface for a row of 26 columns, mostly int flags and counters,
 * plus two double factors, two string account columns and a double amount. Each column is a typed
 * m_/x_ get/set pair plus a write-only o_ member taking object, numbered from 0x3ea and 0x7d2 in
 * steps of two. IDispatch callers bind by these DispIds, so the declaration order fixes the
 * numbers.
 */
namespace craftsMgt.Database
{
    using System;
    using System.Runtime.InteropServices;
    using saRecordLib;

    /// <summary>
    /// This interface has its own Guid, separate from the other record interfaces, which is what
    /// keeps the shared DispId values apart in COM.
    /// </summary>
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000127830"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILohnarten : IsaRecord
    {
        [DispId(0x3ea)]
        string m_lohnart { get; set; }
        [DispId(0x3eb)]
        string x_lohnart { get; set; }
        [DispId(0x7d2)]
        object o_lohnart { set; }
        [DispId(0x3ec)]
        string m_abrgruppe { get; set; }
        [DispId(0x3ed)]
        string x_abrgruppe { get; set; }
        [DispId(0x7d4)]
        object o_abrgruppe { set; }
        [DispId(0x3ee)]
        string m_lohnarttxt { get; set; }
        [DispId(0x3ef)]
        string x_lohnarttxt { get; set; }
        [DispId(0x7d6)]
        object o_lohnarttxt { set; }
        /// <summary>
        /// From baustunden on, the columns are int on both m_ and x_; baustunden is k = 3, giving
        /// 0x3f0, 0x3f1 and 0x7d8.
        /// </summary>
        [DispId(0x3f0)]
        int m_baustunden { get; set; }
        [DispId(0x3f1)]
        int x_baustunden { get; set; }
        [DispId(0x7d8)]
        object o_baustunden { set; }
        [DispId(0x3f2)]
        int m_bsoll { get; set; }
        [DispId(0x3f3)]
        int x_bsoll { get; set; }
        [DispId(0x7da)]
        object o_bsoll { set; }
        [DispId(0x3f4)]
        int m_btagweise { get; set; }
        [DispId(0x3f5)]
        int x_btagweise { get; set; }
        [DispId(0x7dc)]
        object o_btagweise { set; }
        [DispId(0x3f6)]
        int m_bjahrsamm { get; set; }
        [DispId(0x3f7)]
        int x_bjahrsamm { get; set; }
        [DispId(0x7de)]
        object o_bjahrsamm { set; }
        /// <summary>
        /// The numbers follow declaration order, not the numbers in the names: bspeicher1 to
        /// bspeicher9 take k = 7 to 15, and bspeicher0 comes after them at k = 16 (0x40a, 0x40b,
        /// 0x7f2). Moving bspeicher0 ahead of bspeicher1 would shift the DispIds of all ten.
        /// </summary>
        [DispId(0x3f8)]
        int m_bspeicher1 { get; set; }
        [DispId(0x3f9)]
        int x_bspeicher1 { get; set; }
        [DispId(0x7e0)]
        object o_bspeicher1 { set; }
        [DispId(0x3fa)]
        int m_bspeicher2 { get; set; }
        [DispId(0x3fb)]
        int x_bspeicher2 { get; set; }
        [DispId(0x7e2)]
        object o_bspeicher2 { set; }
        [DispId(0x3fc)]
        int m_bspeicher3 { get; set; }
        [DispId(0x3fd)]
        int x_bspeicher3 { get; set; }
        [DispId(0x7e4)]
        object o_bspeicher3 { set; }
        [DispId(0x3fe)]
        int m_bspeicher4 { get; set; }
        [DispId(0x3ff)]
        int x_bspeicher4 { get; set; }
        [DispId(0x7e6)]
        object o_bspeicher4 { set; }
        [DispId(0x400)]
        int m_bspeicher5 { get; set; }
        [DispId(0x401)]
        int x_bspeicher5 { get; set; }
        [DispId(0x7e8)]
        object o_bspeicher5 { set; }
        [DispId(0x402)]
        int m_bspeicher6 { get; set; }
        [DispId(0x403)]
        int x_bspeicher6 { get; set; }
        [DispId(0x7ea)]
        object o_bspeicher6 { set; }
        [DispId(0x404)]
        int m_bspeicher7 { get; set; }
        [DispId(0x405)]
        int x_bspeicher7 { get; set; }
        [DispId(0x7ec)]
        object o_bspeicher7 { set; }
        [DispId(0x406)]
        int m_bspeicher8 { get; set; }
        [DispId(0x407)]
        int x_bspeicher8 { get; set; }
        [DispId(0x7ee)]
        object o_bspeicher8 { set; }
        [DispId(0x408)]
        int m_bspeicher9 { get; set; }
        [DispId(0x409)]
        int x_bspeicher9 { get; set; }
        [DispId(0x7f0)]
        object o_bspeicher9 { set; }
        [DispId(0x40a)]
        int m_bspeicher0 { get; set; }
        [DispId(0x40b)]
        int x_bspeicher0 { get; set; }
        [DispId(0x7f2)]
        object o_bspeicher0 { set; }
        [DispId(0x40c)]
        int m_vkz { get; set; }
        [DispId(0x40d)]
        int x_vkz { get; set; }
        [DispId(0x7f4)]
        object o_vkz { set; }
        [DispId(0x40e)]
        int m_stdloa { get; set; }
        [DispId(0x40f)]
        int x_stdloa { get; set; }
        [DispId(0x7f6)]
        object o_stdloa { set; }
        [DispId(0x410)]
        int m_bnurtag { get; set; }
        [DispId(0x411)]
        int x_bnurtag { get; set; }
        [DispId(0x7f8)]
        object o_bnurtag { set; }
        [DispId(0x412)]
        int m_produktive { get; set; }
        [DispId(0x413)]
        int x_produktive { get; set; }
        [DispId(0x7fa)]
        object o_produktive { set; }
        /// <summary>
        /// ekfaktor and vkfaktor are the double columns in the middle of the int run; their o_
        /// setters still take object.
        /// </summary>
        [DispId(0x414)]
        double m_ekfaktor { get; set; }
        [DispId(0x415)]
        double x_ekfaktor { get; set; }
        [DispId(0x7fc)]
        object o_ekfaktor { set; }
        [DispId(0x416)]
        double m_vkfaktor { get; set; }
        [DispId(0x417)]
        double x_vkfaktor { get; set; }
        [DispId(0x7fe)]
        object o_vkfaktor { set; }
        [DispId(0x418)]
        string m_SachKonto { get; set; }
        [DispId(0x419)]
        string x_SachKonto { get; set; }
        [DispId(0x800)]
        object o_SachKonto { set; }
        [DispId(0x41a)]
        string m_ZeitKonto { get; set; }
        [DispId(0x41b)]
        string x_ZeitKonto { get; set; }
        [DispId(0x802)]
        object o_ZeitKonto { set; }
        /// <summary>
        /// Betrag is the last column (k = 25: 0x41c = 1052, 0x41d = 1053, 0x804 = 2052). A column
        /// appended in the same pattern would take 0x41e, 0x41f and 0x806.
        /// </summary>
        [DispId(0x41c)]
        double m_Betrag { get; set; }
        [DispId(0x41d)]
        double x_Betrag { get; set; }
        [DispId(0x804)]
        object o_Betrag { set; }

        /// <summary>
        /// Returns a new ILohnarten, at DispId 0x2711, above every column DispId in this interface.
        /// </summary>
        [DispId(0x2711)]
        ILohnarten CreateNewInstance();

        [DispId(0x2712)]
        void Init();
    }
}
