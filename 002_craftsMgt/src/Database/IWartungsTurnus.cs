/*
 * Declares a COM-visible dual record contract on IsaRecord with eight fields, AnlagenId, Monat,
 * BeginnJahr, Turnus, Gross, Klein, Pauschal and Pauschale. They use the shared m_, x_ and o_ id
 * scheme from 1002 to 1017 and 2002 to 2016, and the interface also has CreateNewInstance and
 * Init.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000319540")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsTurnus : IsaRecord
    {
        [DispId(1002)] int m_AnlagenId { get; set; }
        [DispId(1003)] int x_AnlagenId { get; set; }
        [DispId(2002)] object o_AnlagenId { set; }

        /// <summary>
        /// Monat is a string while BeginnJahr and Turnus are ints, so any valid month value or
        /// range is left to whatever fills the record.
        /// </summary>
        [DispId(1004)] string m_Monat { get; set; }
        [DispId(1005)] string x_Monat { get; set; }
        [DispId(2004)] object o_Monat { set; }

        [DispId(1006)] int m_BeginnJahr { get; set; }
        [DispId(1007)] int x_BeginnJahr { get; set; }
        [DispId(2006)] object o_BeginnJahr { set; }

        [DispId(1008)] int m_Turnus { get; set; }
        [DispId(1009)] int x_Turnus { get; set; }
        [DispId(2008)] object o_Turnus { set; }

        [DispId(1010)] bool m_Gross { get; set; }
        [DispId(1011)] bool x_Gross { get; set; }
        [DispId(2010)] object o_Gross { set; }

        [DispId(1012)] bool m_Klein { get; set; }
        [DispId(1013)] bool x_Klein { get; set; }
        [DispId(2012)] object o_Klein { set; }

        /// <summary>
        /// The bool Pauschal and the double Pauschale are separate fields at adjacent ids 1014 and
        /// 1016.
        /// </summary>
        [DispId(1014)] bool m_Pauschal { get; set; }
        [DispId(1015)] bool x_Pauschal { get; set; }
        [DispId(2014)] object o_Pauschal { set; }

        [DispId(1016)] double m_Pauschale { get; set; }
        [DispId(1017)] double x_Pauschale { get; set; }
        [DispId(2016)] object o_Pauschale { set; }

        [DispId(10001)] IWartungsTurnus CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
