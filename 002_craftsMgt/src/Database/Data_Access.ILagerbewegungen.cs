/*
 * Declares the COM-visible record contract for one stock-movement row, with each column exposed as
 * a group of three members. The m_ and x_ members are a typed get/set pair and the o_ member is
 * write-only and takes any object. The interface extends IsaRecord, and COM clients reach the
 * members either through the vtable or through IDispatch by the DispIds given here.
 * CreateNewInstance and Init sit at fixed DispIds outside the column range.
 */
namespace craftsMgt.Database
{
    using System;
    using System.Runtime.InteropServices;
    using saRecordLib;

    /// <summary>
    /// The Guid is the interface's identity for registered COM clients, so changing it makes
    /// existing clients fail to find the interface. InterfaceIsDual exposes both a vtable and
    /// IDispatch, and late-bound callers bind by the DispIds below, not by member names.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000353130")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILagerbewegungen : IsaRecord
    {
        /// <summary>
        /// DispIds follow the declaration order of the columns: the column at position k (from 0)
        /// gets m_ = 0x3ea + 2k, x_ = 0x3eb + 2k and o_ = 0x7d2 + 2k. For ARTNR (k = 0) that is
        /// 1002, 1003 and 2002, and for TAG (k = 1) it is 1004, 1005 and 2004. Renumbering or
        /// reordering a column changes what an IDispatch caller reaches.
        /// </summary>
        [DispId(0x3ea)]
        string m_ARTNR { get; set; }

        [DispId(0x3eb)]
        string x_ARTNR { get; set; }

        /// <summary>
        /// Each o_ member has only a setter and takes object rather than the column's type, so a
        /// caller can pass any variant value. Nothing can be read back through it.
        /// </summary>
        [DispId(0x7d2)]
        object o_ARTNR { set; }

        [DispId(0x3ec)]
        string m_TAG { get; set; }

        [DispId(0x3ed)]
        string x_TAG { get; set; }

        [DispId(0x7d4)]
        object o_TAG { set; }

        [DispId(0x3ee)]
        string m_TAGDUMMY { get; set; }

        [DispId(0x3ef)]
        string x_TAGDUMMY { get; set; }

        [DispId(0x7d6)]
        object o_TAGDUMMY { set; }

        [DispId(0x3f0)]
        string m_MONAT { get; set; }

        [DispId(0x3f1)]
        string x_MONAT { get; set; }

        [DispId(0x7d8)]
        object o_MONAT { set; }

        [DispId(0x3f2)]
        string m_MONDUMMY { get; set; }

        [DispId(0x3f3)]
        string x_MONDUMMY { get; set; }

        [DispId(0x7da)]
        object o_MONDUMMY { set; }

        [DispId(0x3f4)]
        string m_JAHR { get; set; }

        [DispId(0x3f5)]
        string x_JAHR { get; set; }

        [DispId(0x7dc)]
        object o_JAHR { set; }

        [DispId(0x3f6)]
        string m_KZ_ZA { get; set; }

        [DispId(0x3f7)]
        string x_KZ_ZA { get; set; }

        [DispId(0x7de)]
        object o_KZ_ZA { set; }

        [DispId(0x3f8)]
        string m_INFO { get; set; }

        [DispId(0x3f9)]
        string x_INFO { get; set; }

        [DispId(0x7e0)]
        object o_INFO { set; }

        /// <summary>
        /// MENGE is the first double column; in every group the m_ and x_ members share the
        /// column's type, while o_ stays object.
        /// </summary>
        [DispId(0x3fa)]
        double m_MENGE { get; set; }

        [DispId(0x3fb)]
        double x_MENGE { get; set; }

        [DispId(0x7e2)]
        object o_MENGE { set; }

        /// <summary>
        /// VERBUCHT is bool on both the m_ and x_ members; its o_ setter still takes object.
        /// </summary>
        [DispId(0x3fc)]
        bool m_VERBUCHT { get; set; }

        [DispId(0x3fd)]
        bool x_VERBUCHT { get; set; }

        [DispId(0x7e4)]
        object o_VERBUCHT { set; }

        [DispId(0x3fe)]
        double m_EKPREIS { get; set; }

        [DispId(0x3ff)]
        double x_EKPREIS { get; set; }

        [DispId(0x7e6)]
        object o_EKPREIS { set; }

        [DispId(0x400)]
        double m_GEBINDE { get; set; }

        [DispId(0x401)]
        double x_GEBINDE { get; set; }

        [DispId(0x7e8)]
        object o_GEBINDE { set; }

        [DispId(0x402)]
        string m_PrjNr { get; set; }

        [DispId(0x403)]
        string x_PrjNr { get; set; }

        [DispId(0x7ea)]
        object o_PrjNr { set; }

        [DispId(0x404)]
        string m_BelArt { get; set; }

        [DispId(0x405)]
        string x_BelArt { get; set; }

        [DispId(0x7ec)]
        object o_BelArt { set; }

        [DispId(0x406)]
        string m_BelNr { get; set; }

        [DispId(0x407)]
        string x_BelNr { get; set; }

        [DispId(0x7ee)]
        object o_BelNr { set; }

        [DispId(0x408)]
        string m_PosRefKey { get; set; }

        [DispId(0x409)]
        string x_PosRefKey { get; set; }

        [DispId(0x7f0)]
        object o_PosRefKey { set; }

        [DispId(0x40a)]
        double m_Wert { get; set; }

        [DispId(0x40b)]
        double x_Wert { get; set; }

        [DispId(0x7f2)]
        object o_Wert { set; }

        [DispId(0x40c)]
        bool m_ZuBuchen { get; set; }

        [DispId(0x40d)]
        bool x_ZuBuchen { get; set; }

        [DispId(0x7f4)]
        object o_ZuBuchen { set; }

        [DispId(0x40e)]
        double m_UrsprMenge { get; set; }

        [DispId(0x40f)]
        double x_UrsprMenge { get; set; }

        [DispId(0x7f6)]
        object o_UrsprMenge { set; }

        [DispId(0x410)]
        string m_Bemerkung { get; set; }

        [DispId(0x411)]
        string x_Bemerkung { get; set; }

        [DispId(0x7f8)]
        object o_Bemerkung { set; }

        /// <summary>
        /// VersDate is typed string and not DateTime, so no date conversion happens at this
        /// interface; BuchDatum below follows the same pattern.
        /// </summary>
        [DispId(0x412)]
        string m_VersDate { get; set; }

        [DispId(0x413)]
        string x_VersDate { get; set; }

        [DispId(0x7fa)]
        object o_VersDate { set; }

        [DispId(0x414)]
        string m_Bez1 { get; set; }

        [DispId(0x415)]
        string x_Bez1 { get; set; }

        [DispId(0x7fc)]
        object o_Bez1 { set; }

        [DispId(0x416)]
        string m_Merkmal { get; set; }

        [DispId(0x417)]
        string x_Merkmal { get; set; }

        [DispId(0x7fe)]
        object o_Merkmal { set; }

        [DispId(0x418)]
        double m_SollBest { get; set; }

        [DispId(0x419)]
        double x_SollBest { get; set; }

        [DispId(0x800)]
        object o_SollBest { set; }

        [DispId(0x41a)]
        double m_SollWert { get; set; }

        [DispId(0x41b)]
        double x_SollWert { get; set; }

        [DispId(0x802)]
        object o_SollWert { set; }

        [DispId(0x41c)]
        double m_LastInvBes { get; set; }

        [DispId(0x41d)]
        double x_LastInvBes { get; set; }

        [DispId(0x804)]
        object o_LastInvBes { set; }

        [DispId(0x41e)]
        string m_Lagerort { get; set; }

        [DispId(0x41f)]
        string x_Lagerort { get; set; }

        [DispId(0x806)]
        object o_Lagerort { set; }

        [DispId(0x420)]
        string m_Einheit { get; set; }

        [DispId(0x421)]
        string x_Einheit { get; set; }

        [DispId(0x808)]
        object o_Einheit { set; }

        [DispId(0x422)]
        bool m_ManSollBes { get; set; }

        [DispId(0x423)]
        bool x_ManSollBes { get; set; }

        [DispId(0x80a)]
        object o_ManSollBes { set; }

        [DispId(0x424)]
        bool m_ManEkPreis { get; set; }

        [DispId(0x425)]
        bool x_ManEkPreis { get; set; }

        [DispId(0x80c)]
        object o_ManEkPreis { set; }

        [DispId(0x426)]
        bool m_VerbFibu { get; set; }

        [DispId(0x427)]
        bool x_VerbFibu { get; set; }

        [DispId(0x80e)]
        object o_VerbFibu { set; }

        [DispId(0x428)]
        string m_Konto { get; set; }

        [DispId(0x429)]
        string x_Konto { get; set; }

        [DispId(0x810)]
        object o_Konto { set; }

        [DispId(0x42a)]
        string m_GKonto { get; set; }

        [DispId(0x42b)]
        string x_GKonto { get; set; }

        [DispId(0x812)]
        object o_GKonto { set; }

        [DispId(0x42c)]
        string m_BuchDatum { get; set; }

        [DispId(0x42d)]
        string x_BuchDatum { get; set; }

        [DispId(0x814)]
        object o_BuchDatum { set; }

        [DispId(0x42e)]
        string m_Kladde { get; set; }

        [DispId(0x42f)]
        string x_Kladde { get; set; }

        [DispId(0x816)]
        object o_Kladde { set; }

        /// <summary>
        /// NRHW is the last of the 36 columns (k = 35: 0x430 = 1072, 0x431 = 1073, 0x818 = 2072). A
        /// column appended in the same pattern would take 0x432, 0x433 and 0x81a.
        /// </summary>
        [DispId(0x430)]
        string m_NRHW { get; set; }

        [DispId(0x431)]
        string x_NRHW { get; set; }

        [DispId(0x818)]
        object o_NRHW { set; }

        /// <summary>
        /// Returns a new object of this same interface type. DispId 0x2711 (10001) lies above both
        /// column ranges, so it does not clash with any m_, x_ or o_ member.
        /// </summary>
        [DispId(0x2711)]
        ILagerbewegungen CreateNewInstance();

        /// <summary>
        /// Init uses DispId 0x2712 (10002), the slot right after CreateNewInstance, and takes no
        /// arguments.
        /// </summary>
        [DispId(0x2712)]
        void Init();
    }
}
