/*
 * Declares the COM contract for a small record type of five fields, three typed int and two typed
 * string. Each field is exposed as an m_ and x_ pair with get and set, plus a write-only o_
 * property of type object. CreateNewInstance returns an object typed as this interface, and Init
 * takes no arguments.
 */
using saRecordLib;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid and DispIds are what COM clients bind to and must stay fixed. The m_ DispIds run
    /// from 1002 to 1010 by twos, x_ is one higher, and o_ is the m_ value plus 1000. For example,
    /// LfdNr, the third field, has 1006, 1007 and 2006, and a sixth field would take 1012, 1013 and
    /// 2012.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000568110")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsDimensionen : IsaRecord
    {
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1002)]
        int m_AnlagenId { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1003)]
        int x_AnlagenId { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(2002)]
        object o_AnlagenId { set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1004)]
        int m_PosNr { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1005)]
        int x_PosNr { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(2004)]
        object o_PosNr { set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1006)]
        int m_LfdNr { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1007)]
        int x_LfdNr { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(2006)]
        object o_LfdNr { set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1008)]
        string m_Bez { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1009)]
        string x_Bez { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(2008)]
        object o_Bez { set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1010)]
        string m_Wert { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(1011)]
        string x_Wert { get; set; }
        /// <summary>IWartungsDimensionen</summary>
        [DispId(2010)]
        object o_Wert { set; }

        /// <summary>IWartungsDimensionen</summary>
        [DispId(10001)]
        IWartungsDimensionen CreateNewInstance();
        /// <summary>IWartungsDimensionen</summary>
        [DispId(10002)]
        void Init();

    }
}
