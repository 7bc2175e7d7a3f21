/*
 * Declares a dual COM interface that exposes one record's columns to both early-bound and
 * IDispatch callers, and it extends the base record interface from saRecordLib. Each column
 * appears as a triple. Two of them are typed get/set properties with the m_ and x_ prefixes. The
 * third is a write-only o_ property typed object. Fixed DispIds let late-bound clients resolve
 * members by number.
 */
using System.Runtime.InteropServices;

namespace craftsMgt.Database {
    /// <summary>
    /// COM clients bind to this GUID and to the DispIds below, so changing any of them breaks
    /// callers compiled against the current values.
    /// </summary>
    [ComVisibleAttribute(true), GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000156240")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelegarten : saRecordLib.IsaRecord {
        /// <summary>
        /// Each column follows one id scheme: m_ takes an even id from 1002, x_ the next odd id,
        /// and o_ the m_ id plus 1000. For example, Nr uses 1002, 1003 and 2002.
        /// </summary>
        [DispId(1002)]
        int m_Nr { get; set; }

        [DispId(1003)]
        int x_Nr { get; set; }

        /// <summary>
        /// Typed object, so COM sees a VARIANT parameter and a late-bound caller can assign a value
        /// of any type.
        /// </summary>
        [DispId(2002)]
        object o_Nr { set; }

        [DispId(1004)]
        int m_NrKreis { get; set; }

        [DispId(1005)]
        int x_NrKreis { get; set; }

        [DispId(2004)]
        object o_NrKreis { set; }

        [DispId(1006)]
        string m_Beschr { get; set; }

        [DispId(1007)]
        string x_Beschr { get; set; }

        [DispId(2006)]
        object o_Beschr { set; }

        [DispId(1008)]
        bool m_Rechnung { get; set; }

        [DispId(1009)]
        bool x_Rechnung { get; set; }

        [DispId(2008)]
        object o_Rechnung { set; }

        [DispId(1010)]
        int m_Formular { get; set; }

        [DispId(1011)]
        int x_Formular { get; set; }

        [DispId(2010)]
        object o_Formular { set; }

        [DispId(1012)]
        int m_KzDrk { get; set; }

        [DispId(1013)]
        int x_KzDrk { get; set; }

        [DispId(2012)]
        object o_KzDrk { set; }

        [DispId(1014)]
        bool m_Floskel { get; set; }

        [DispId(1015)]
        bool x_Floskel { get; set; }

        [DispId(2014)]
        object o_Floskel { set; }

        [DispId(1016)]
        string m_Icon { get; set; }

        [DispId(1017)]
        string x_Icon { get; set; }

        [DispId(2016)]
        object o_Icon { set; }

        [DispId(1018)]
        int m_NextArt { get; set; }

        [DispId(1019)]
        int x_NextArt { get; set; }

        [DispId(2018)]
        object o_NextArt { set; }

        [DispId(1020)]
        bool m_FixAufmass { get; set; }

        [DispId(1021)]
        bool x_FixAufmass { get; set; }

        [DispId(2020)]
        object o_FixAufmass { set; }

        [DispId(1022)]
        bool m_FixVorlauf { get; set; }

        [DispId(1023)]
        bool x_FixVorlauf { get; set; }

        [DispId(2022)]
        object o_FixVorlauf { set; }

        [DispId(1024)]
        bool m_FixAndSave { get; set; }

        [DispId(1025)]
        bool x_FixAndSave { get; set; }

        [DispId(2024)]
        object o_FixAndSave { set; }

        [DispId(1026)]
        string m_Anschrift { get; set; }

        [DispId(1027)]
        string x_Anschrift { get; set; }

        /// <summary>
        /// Anschrift is the last column, using 1026, 1027 and 2026; a further column would continue
        /// with 1028, 1029 and 2028.
        /// </summary>
        [DispId(2026)]
        object o_Anschrift { set; }

        /// <summary>
        /// These methods use ids from 10001, above every column id, so added columns stay clear of
        /// them.
        /// </summary>
        [DispId(10001)]
        IBelegarten CreateNewInstance();

        [DispId(10002)]
        void Init();

    } // END interface IBelegarten
} // END namespace
