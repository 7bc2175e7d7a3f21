/*
 * Declares the COM-visible dual record contract IBelMassPosRef on top of IsaRecord, with nine
 * string columns. Each column is exposed as m_ and x_ string properties plus a write-only o_
 * property that accepts object.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [Guid("7435426d-10C0-4B3A-9CA3-BF7000249610")]
    [ComVisible( true ), InterfaceType( ComInterfaceType.InterfaceIsDual ) ]
    public interface IBelMassPosRef: IsaRecord
    {
        /// <summary>
        /// The first three columns share names and DispIds 1002 to 1007 with IBelMassRef, but LfdNr
        /// is inserted next, so AmRefKey sits at 1010 here and at 1008 there.
        /// </summary>
        [DispId(1002)] string m_PrjNr { get; set; }
        [DispId(1003)] string x_PrjNr{ get; set; }
        [DispId(2002)] object o_PrjNr{ set; }

        [DispId(1004)] string m_BelArt { get; set; }
        [DispId(1005)] string x_BelArt{ get; set; }
        [DispId(2004)] object o_BelArt{ set; }

        [DispId(1006)] string m_BelNr { get; set; }
        [DispId(1007)] string x_BelNr{ get; set; }
        [DispId(2006)] object o_BelNr{ set; }

        [DispId(1008)] string m_LfdNr { get; set; }
        [DispId(1009)] string x_LfdNr{ get; set; }
        [DispId(2008)] object o_LfdNr{ set; }

        [DispId(1010)] string m_AmRefKey { get; set; }
        [DispId(1011)] string x_AmRefKey{ get; set; }
        [DispId(2010)] object o_AmRefKey{ set; }

        [DispId(1012)] string m_PosRefKey { get; set; }
        [DispId(1013)] string x_PosRefKey{ get; set; }
        [DispId(2012)] object o_PosRefKey{ set; }

        /// <summary>
        /// Datum is typed as string, not as a date, so callers pass and read it as text.
        /// </summary>
        [DispId(1014)] string m_Datum { get; set; }
        [DispId(1015)] string x_Datum{ get; set; }
        [DispId(2014)] object o_Datum{ set; }

        [DispId(1016)] string m_BaRef { get; set; }
        [DispId(1017)] string x_BaRef{ get; set; }
        [DispId(2016)] object o_BaRef{ set; }

        [DispId(1018)] string m_REBSumme { get; set; }
        [DispId(1019)] string x_REBSumme{ get; set; }
        [DispId(2018)] object o_REBSumme{ set; }


        /// <summary>
        /// CreateNewInstance returns an IBelMassPosRef rather than the base record type, and
        /// together with Init it keeps the 10001 and 10002 slots.
        /// </summary>
        [DispId(10001)] IBelMassPosRef CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
