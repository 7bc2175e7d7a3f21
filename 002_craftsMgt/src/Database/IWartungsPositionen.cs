/*
 * Declares the COM-visible dual record interface for position rows, derived from IsaRecord. Each
 * of its nine columns appears as an m_ and an x_ accessor of one type, plus a write-only o_ setter
 * typed object. Their DispIds run 1002–1019 and 2002–2018, and each o_ id is its m_ id plus 1000,
 * for example Menge at 1006, 1007 and 2006. CreateNewInstance returns another IWartungsPositionen,
 * and Init sits at 10002.
 */
using saRecordLib;
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary> IWartungsPositionen </summary>
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000516120"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsPositionen : IsaRecord
    {
        /// <summary>AnlagenId </summary>
        [DispId(1002)]
        int m_AnlagenId { get; set; }
        [DispId(1003)]
        int x_AnlagenId { get; set; }
        [DispId(2002)]
        object o_AnlagenId { set; }
        /// <summary>PosNr </summary>
        [DispId(1004)]
        int m_PosNr { get; set; }
        [DispId(1005)]
        int x_PosNr { get; set; }
        [DispId(2004)]
        object o_PosNr { set; }
        /// <summary>Menge </summary>
        [DispId(1006)]
        double m_Menge { get; set; }
        /// <summary>
        /// Menge is a double, so fractional quantities such as 2.5 can be stored. Einheit next to
        /// it is an int rather than text.
        /// </summary>
        [DispId(1007)]
        double x_Menge { get; set; }
        [DispId(2006)]
        object o_Menge { set; }
        /// <summary>Einheit </summary>
        [DispId(1008)]
        int m_Einheit { get; set; }
        [DispId(1009)]
        int x_Einheit { get; set; }
        [DispId(2008)]
        object o_Einheit { set; }
        /// <summary>Lkz </summary>
        [DispId(1010)]
        string m_Lkz { get; set; }
        /// <summary>
        /// Lkz and ArtNr are strings, so leading zeros in an article number such as "00123" are
        /// kept, which they would not be in an int column.
        /// </summary>
        [DispId(1011)]
        string x_Lkz { get; set; }
        [DispId(2010)]
        object o_Lkz { set; }
        /// <summary>ArtNr </summary>
        [DispId(1012)]
        string m_ArtNr { get; set; }
        [DispId(1013)]
        string x_ArtNr { get; set; }
        [DispId(2012)]
        object o_ArtNr { set; }
        /// <summary>Bez1 </summary>
        [DispId(1014)]
        string m_Bez1 { get; set; }
        [DispId(1015)]
        string x_Bez1 { get; set; }
        [DispId(2014)]
        object o_Bez1 { set; }
        /// <summary>Bez2 </summary>
        [DispId(1016)]
        string m_Bez2 { get; set; }
        [DispId(1017)]
        string x_Bez2 { get; set; }
        [DispId(2016)]
        object o_Bez2 { set; }
        /// <summary>Merkmal </summary>
        [DispId(1018)]
        string m_Merkmal { get; set; }
        [DispId(1019)]
        string x_Merkmal { get; set; }
        [DispId(2018)]
        object o_Merkmal { set; }

        /// <summary>CreateNewInstance</summary>
        [DispId(10001)]
        IWartungsPositionen CreateNewInstance();
        /// <summary>
        /// Init takes no arguments and returns nothing. Its DispId 10002 matches the one used by
        /// the other record interfaces, so late-bound code calling it by id works on any of them.
        /// </summary>
        [DispId(10002)]
        void Init();
    }
}
