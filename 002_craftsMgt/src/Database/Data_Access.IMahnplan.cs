/*
 * Declares the COM dual record interface for a row of seven columns: a string key, three int
 * columns, a double, a string and a bool. Each column is a typed m_/x_ get/set pair plus an
 * object-typed o_ setter, numbered from 0x3ea and 0x7d2 in declaration order.
 */
namespace craftsMgt.Database
{
    using System;
    using System.Runtime.InteropServices;
    using saRecordLib;

    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000099140"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMahnplan : IsaRecord
    {
        [DispId(0x3ea)]
        string m_Mahnplan { get; set; }
        [DispId(0x3eb)]
        string x_Mahnplan { get; set; }
        [DispId(0x7d2)]
        object o_Mahnplan { set; }
        /// <summary>
        /// Stufe, NeuFaellig and WarteTage are the int columns, at k = 1 to 3, starting with 0x3ec,
        /// 0x3ed and 0x7d4.
        /// </summary>
        [DispId(0x3ec)]
        int m_Stufe { get; set; }
        [DispId(0x3ed)]
        int x_Stufe { get; set; }
        [DispId(0x7d4)]
        object o_Stufe { set; }
        [DispId(0x3ee)]
        int m_NeuFaellig { get; set; }
        [DispId(0x3ef)]
        int x_NeuFaellig { get; set; }
        [DispId(0x7d6)]
        object o_NeuFaellig { set; }
        [DispId(0x3f0)]
        int m_WarteTage { get; set; }
        [DispId(0x3f1)]
        int x_WarteTage { get; set; }
        [DispId(0x7d8)]
        object o_WarteTage { set; }
        [DispId(0x3f2)]
        double m_Gebuehr { get; set; }
        [DispId(0x3f3)]
        double x_Gebuehr { get; set; }
        [DispId(0x7da)]
        object o_Gebuehr { set; }
        [DispId(0x3f4)]
        string m_BelegTitel { get; set; }
        [DispId(0x3f5)]
        string x_BelegTitel { get; set; }
        [DispId(0x7dc)]
        object o_BelegTitel { set; }
        [DispId(0x3f6)]
        bool m_ZinsenJN { get; set; }
        [DispId(0x3f7)]
        bool x_ZinsenJN { get; set; }
        [DispId(0x7de)]
        object o_ZinsenJN { set; }
        /// <summary>
        /// CreateNewInstance returns IMahnplan and Init follows at 0x2712, the same pair of DispIds
        /// as in the other record interfaces.
        /// </summary>
        [DispId(0x2711)]
        IMahnplan CreateNewInstance();
        [DispId(0x2712)]
        void Init();
    }
}
