/*
 * Declares a COM-visible dual record contract on IsaRecord with five fields, Ident, LfdNr, Bez,
 * Sollwert and Zusatz, in the shared m_, x_ and o_ id scheme, plus CreateNewInstance and Init.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000497350")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsTypenDaten : IsaRecord
    {
        [DispId(1002)] int m_Ident { get; set; }
        [DispId(1003)] int x_Ident { get; set; }
        [DispId(2002)] object o_Ident { set; }

        [DispId(1004)] int m_LfdNr { get; set; }
        [DispId(1005)] int x_LfdNr { get; set; }
        [DispId(2004)] object o_LfdNr { set; }

        [DispId(1006)] string m_Bez { get; set; }
        [DispId(1007)] string x_Bez { get; set; }
        [DispId(2006)] object o_Bez { set; }

        /// <summary>
        /// Sollwert is a string, not a number, so any numeric comparison needs a conversion outside
        /// this interface.
        /// </summary>
        [DispId(1008)] string m_Sollwert { get; set; }
        [DispId(1009)] string x_Sollwert { get; set; }
        [DispId(2008)] object o_Sollwert { set; }

        [DispId(1010)] string m_Zusatz { get; set; }
        [DispId(1011)] string x_Zusatz { get; set; }
        [DispId(2010)] object o_Zusatz { set; }

        [DispId(10001)] IWartungsTypenDaten CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
