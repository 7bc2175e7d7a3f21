/*
 * Declares a COM-visible record contract that extends IsaRecord and exposes each column as three
 * members: an m_ and an x_ property of the column's type, and a write-only o_ property that takes
 * object. Because the interface is dual, COM clients can call it through the vtable or late-bound
 * through IDispatch using the DispIds given here.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    /// <summary>
    /// The fixed Guid is the interface identity that COM clients bind to, so changing it, or any
    /// DispId below, breaks callers built against the old values.
    /// </summary>
    [Guid("7435426d-10C0-4B3A-9CA3-BF7000146410")]
    [ComVisible( true ), InterfaceType( ComInterfaceType.InterfaceIsDual ) ]
    public interface IBelMassRef: IsaRecord
    {
        /// <summary>
        /// DispIds follow one pattern: m_ takes an even number starting at 1002, x_ takes the next
        /// odd number, and o_ takes the m_ number plus 1000, so PrjNr uses 1002, 1003 and 2002.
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

        [DispId(1008)] string m_AmRefKey { get; set; }
        [DispId(1009)] string x_AmRefKey{ get; set; }
        [DispId(2008)] object o_AmRefKey{ set; }

        [DispId(1010)] double m_Wert { get; set; }
        [DispId(1011)] double x_Wert{ get; set; }
        [DispId(2010)] object o_Wert{ set; }

        [DispId(1012)] int m_AmNr { get; set; }
        [DispId(1013)] int x_AmNr{ get; set; }
        [DispId(2012)] object o_AmNr{ set; }

        [DispId(1014)] string m_Blatt { get; set; }
        [DispId(1015)] string x_Blatt{ get; set; }
        [DispId(2014)] object o_Blatt{ set; }

        [DispId(1016)] string m_Spalte { get; set; }
        [DispId(1017)] string x_Spalte{ get; set; }
        [DispId(2016)] object o_Spalte{ set; }

        [DispId(1018)] string m_RaumNr { get; set; }
        [DispId(1019)] string x_RaumNr{ get; set; }
        [DispId(2018)] object o_RaumNr{ set; }

        [DispId(1020)] string m_Bauteil { get; set; }
        [DispId(1021)] string x_Bauteil{ get; set; }
        [DispId(2020)] object o_Bauteil{ set; }
        
        [DispId(1022)] string m_REBStart { get; set; }
        [DispId(1023)] string x_REBStart{ get; set; }
        [DispId(2022)] object o_REBStart{ set; }

        [DispId(1024)] string m_REBSumme { get; set; }
        [DispId(1025)] string x_REBSumme{ get; set; }
        [DispId(2024)] object o_REBSumme{ set; }


        /// <summary>
        /// CreateNewInstance returns a new object typed as this same interface and sits at 10001,
        /// clear of the column range.
        /// </summary>
        [DispId(10001)] IBelMassRef CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
