/*
 * Declares the COM-visible dual record interface for the lines belonging to a message record,
 * derived from IsaRecord. It has five columns, each exposed as an m_ and an x_ accessor of one
 * type plus a write-only o_ object setter, with DispIds 1002–1011 and 2002–2010 under the same
 * scheme as the other record interfaces. AnlagenId, Datum and LfdNr have the same names and types
 * as in IWartungsMeldungen.
 */
using saRecordLib;
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary> IWartungsMeldungsZeilen </summary>
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000752260"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsMeldungsZeilen : IsaRecord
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
        /// <summary>Bemerkung </summary>
        [DispId(1008)]
        string m_Bemerkung { get; set; }
        [DispId(1009)]
        string x_Bemerkung { get; set; }
        [DispId(2008)]
        object o_Bemerkung { set; }
        /// <summary>MeldLfdNr </summary>
        [DispId(1010)]
        int m_MeldLfdNr { get; set; }
        /// <summary>
        /// MeldLfdNr and LfdNr are both ints. The x_ twin at 1011 sits directly after m_MeldLfdNr
        /// at 1010, and this is the last column, so new ones would start at 1012.
        /// </summary>
        [DispId(1011)]
        int x_MeldLfdNr { get; set; }
        [DispId(2010)]
        object o_MeldLfdNr { set; }

        /// <summary>CreateNewInstance</summary>
        [DispId(10001)]
        IWartungsMeldungsZeilen CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
