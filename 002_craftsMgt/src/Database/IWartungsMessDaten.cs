/*
 * Declares the COM-visible dual record interface for measurement rows, derived from IsaRecord.
 * Each of its eight columns appears as an m_ and an x_ accessor of the same type and a write-only
 * o_ setter typed object. Their DispIds run 1002–1017 and 2002–2016, where each o_ id equals its
 * m_ id plus 1000. CreateNewInstance returns a fresh IWartungsMessDaten, so callers can obtain
 * another record of this kind without knowing the implementing class.
 */
using saRecordLib;
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary> IWartungsMessDaten </summary>
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000440230"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsMessDaten : IsaRecord
    {
        /// <summary>AnlagenId </summary>
        [DispId(1002)]
        int m_AnlagenId { get; set; }
        [DispId(1003)]
        int x_AnlagenId { get; set; }
        [DispId(2002)]
        object o_AnlagenId { set; }
        /// <summary>Datum </summary>
        [DispId(1004)]
        string m_Datum { get; set; }
        [DispId(1005)]
        string x_Datum { get; set; }
        [DispId(2004)]
        object o_Datum { set; }
        /// <summary>LfdNr </summary>
        [DispId(1006)]
        int m_LfdNr { get; set; }
        [DispId(1007)]
        int x_LfdNr { get; set; }
        [DispId(2006)]
        object o_LfdNr { set; }
        /// <summary>Inbetriebnahme </summary>
        [DispId(1008)]
        bool m_Inbetriebnahme { get; set; }
        /// <summary>
        /// Inbetriebnahme is a bool and crosses COM as VARIANT_BOOL, where true is -1.
        /// </summary>
        [DispId(1009)]
        bool x_Inbetriebnahme { get; set; }
        [DispId(2008)]
        object o_Inbetriebnahme { set; }
        /// <summary>Bez </summary>
        [DispId(1010)]
        string m_Bez { get; set; }
        [DispId(1011)]
        string x_Bez { get; set; }
        [DispId(2010)]
        object o_Bez { set; }
        /// <summary>Sollwert </summary>
        [DispId(1012)]
        string m_Sollwert { get; set; }
        /// <summary>
        /// Sollwert and Messwert are strings, not numbers. Any numeric comparison between a set
        /// value and a measured value needs a conversion by the caller, and a value such as "12,5"
        /// depends on the decimal separator in use.
        /// </summary>
        [DispId(1013)]
        string x_Sollwert { get; set; }
        [DispId(2012)]
        object o_Sollwert { set; }
        /// <summary>Messwert </summary>
        [DispId(1014)]
        string m_Messwert { get; set; }
        [DispId(1015)]
        string x_Messwert { get; set; }
        [DispId(2014)]
        object o_Messwert { set; }
        /// <summary>Zusatz </summary>
        [DispId(1016)]
        string m_Zusatz { get; set; }
        [DispId(1017)]
        string x_Zusatz { get; set; }
        [DispId(2016)]
        object o_Zusatz { set; }

        /// <summary>CreateNewInstance</summary>
        [DispId(10001)]
        IWartungsMessDaten CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
