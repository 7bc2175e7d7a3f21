/*
 * Declares a COM-visible dual record contract on IsaRecord with twelve fields, from m_AnlagenId to
 * m_Merkmal, using the same m_, x_ and o_ id scheme as IWartungsPosten. The numbers restart for
 * each interface: m_AnlagenId is 1002 here but 1004 in IWartungsPosten, because DispIds only have
 * to be unique within one interface.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000224570")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsTodo : IsaRecord
    {
        [DispId(1002)] int m_AnlagenId { get; set; }
        [DispId(1003)] int x_AnlagenId { get; set; }
        [DispId(2002)] object o_AnlagenId { set; }

        [DispId(1004)] int m_PosNr { get; set; }
        [DispId(1005)] int x_PosNr { get; set; }
        [DispId(2004)] object o_PosNr { set; }

        /// <summary>
        /// Gross, Klein and Bedarf are three separate bools, and nothing in the interface prevents
        /// more than one of them from being true at the same time.
        /// </summary>
        [DispId(1006)] bool m_Gross { get; set; }
        [DispId(1007)] bool x_Gross { get; set; }
        [DispId(2006)] object o_Gross { set; }

        [DispId(1008)] bool m_Klein { get; set; }
        [DispId(1009)] bool x_Klein { get; set; }
        [DispId(2008)] object o_Klein { set; }

        [DispId(1010)] bool m_Bedarf { get; set; }
        [DispId(1011)] bool x_Bedarf { get; set; }
        [DispId(2010)] object o_Bedarf { set; }

        /// <summary>
        /// Menge through Merkmal have the same names and types as the matching IWartungsPosten
        /// fields (double, int, then strings), but they sit at different DispIds.
        /// </summary>
        [DispId(1012)] double m_Menge { get; set; }
        [DispId(1013)] double x_Menge { get; set; }
        [DispId(2012)] object o_Menge { set; }

        [DispId(1014)] int m_Einheit { get; set; }
        [DispId(1015)] int x_Einheit { get; set; }
        [DispId(2014)] object o_Einheit { set; }

        [DispId(1016)] string m_Lkz { get; set; }
        [DispId(1017)] string x_Lkz { get; set; }
        [DispId(2016)] object o_Lkz { set; }

        [DispId(1018)] string m_ArtNr { get; set; }
        [DispId(1019)] string x_ArtNr { get; set; }
        [DispId(2018)] object o_ArtNr { set; }

        [DispId(1020)] string m_Bez1 { get; set; }
        [DispId(1021)] string x_Bez1 { get; set; }
        [DispId(2020)] object o_Bez1 { set; }

        [DispId(1022)] string m_Bez2 { get; set; }
        [DispId(1023)] string x_Bez2 { get; set; }
        [DispId(2022)] object o_Bez2 { set; }

        [DispId(1024)] string m_Merkmal { get; set; }
        [DispId(1025)] string x_Merkmal { get; set; }
        [DispId(2024)] object o_Merkmal { set; }

        /// <summary>
        /// Init is at 10002 in each of the Wartungs interfaces, so a late-bound caller can invoke
        /// it by the same id on any of them.
        /// </summary>
        [DispId(10001)] IWartungsTodo CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
