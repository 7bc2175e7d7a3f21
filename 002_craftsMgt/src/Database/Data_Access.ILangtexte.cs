/*
 * Declares the COM dual record interface for a row with the four string columns Art, Lkz, Nr and
 * Suchen. It follows the same m_/x_/o_ triple and DispId numbering as the other record interfaces,
 * starting at 0x3ea and 0x7d2.
 */
namespace craftsMgt.Database
{
    using System;
    using System.Runtime.InteropServices;
    using saRecordLib;

    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000129190"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILangtexte : IsaRecord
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
        string m_Suchen { get; set; }
        [DispId(0x3f1)]
        string x_Suchen { get; set; }
        [DispId(0x7d8)]
        object o_Suchen { set; }
        /// <summary>
        /// CreateNewInstance and Init keep DispIds 0x2711 and 0x2712, the same values used by the
        /// other record interfaces shown.
        /// </summary>
        [DispId(0x2711)]
        ILangtexte CreateNewInstance();
        [DispId(0x2712)]
        void Init();
    }
}
