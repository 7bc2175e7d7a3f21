/*
 * Declares the COM-visible dual record contract IBelNe over IsaRecord, with five string columns
 * followed by five double columns. Each column is given as an m_/x_ property pair and a write-only
 * o_ setter taking object, with the same DispId spacing as the other record interfaces.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [Guid("7435426d-10C0-4B3A-9CA3-BF7000034930")]
    [ComVisible( true ), InterfaceType( ComInterfaceType.InterfaceIsDual ) ]
    public interface IBelNe: IsaRecord
    {
        [DispId(1002)] string m_PrjNr { get; set; }
        [DispId(1003)] string x_PrjNr{ get; set; }
        [DispId(2002)] object o_PrjNr{ set; }

        [DispId(1004)] string m_BelArt { get; set; }
        [DispId(1005)] string x_BelArt{ get; set; }
        [DispId(2004)] object o_BelArt{ set; }

        [DispId(1006)] string m_BelNr { get; set; }
        [DispId(1007)] string x_BelNr{ get; set; }
        [DispId(2006)] object o_BelNr{ set; }

        [DispId(1008)] string m_RefKey { get; set; }
        [DispId(1009)] string x_RefKey{ get; set; }
        [DispId(2008)] object o_RefKey{ set; }

        [DispId(1010)] string m_NeKz { get; set; }
        [DispId(1011)] string x_NeKz{ get; set; }
        [DispId(2010)] object o_NeKz{ set; }

        /// <summary>
        /// From Gewicht onward the m_ and x_ properties are double, while o_ still takes object, so
        /// a late-bound caller can hand any value to that setter.
        /// </summary>
        [DispId(1012)] double m_Gewicht { get; set; }
        [DispId(1013)] double x_Gewicht{ get; set; }
        [DispId(2012)] object o_Gewicht{ set; }

        [DispId(1014)] double m_Gebinde { get; set; }
        [DispId(1015)] double x_Gebinde{ get; set; }
        [DispId(2014)] object o_Gebinde{ set; }
        
        [DispId(1016)] double m_BasisPreis { get; set; }
        [DispId(1017)] double x_BasisPreis{ get; set; }
        [DispId(2016)] object o_BasisPreis{ set; }

        [DispId(1018)] double m_KgJeBasis { get; set; }
        [DispId(1019)] double x_KgJeBasis{ get; set; }
        [DispId(2018)] object o_KgJeBasis{ set; }

        [DispId(1020)] double m_TagesPreis { get; set; }
        [DispId(1021)] double x_TagesPreis{ get; set; }
        [DispId(2020)] object o_TagesPreis{ set; }


        /// <summary>
        /// CreateNewInstance and Init keep DispIds 10001 and 10002, as in the other record
        /// interfaces, so late-bound code can reach them by the same numbers on each type.
        /// </summary>
        [DispId(10001)] IBelNe CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
