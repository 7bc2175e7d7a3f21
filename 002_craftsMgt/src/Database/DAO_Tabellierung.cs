/*
 * Declares five COM-visible dual interfaces, each extending IsaRecord, that describe record shapes
 * to COM clients. Every field appears as a triple: a typed m_ property and a typed x_ property,
 * both readable and writable, plus a write-only o_ property of type object. Each interface also
 * declares CreateNewInstance, which returns its own interface type, and Init. The implementing
 * classes are not here. Late-bound callers find members by the Guid and DispId values, so these
 * numbers must stay as declared.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database {
    #region ComVisible(true)
    /// <summary>
    /// Smallest record shape, with one field, LineData. Its ids follow the numbering used in every
    /// interface here: m_ at 1002, x_ at 1003, o_ at 2002, and the two methods at 10001 and 10002.
    /// Changing the Guid breaks COM clients built against this interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000042830")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpREB : IsaRecord {
        [DispId(1002)]
        string m_LineData { get; set; }
        [DispId(1003)]
        string x_LineData { get; set; }
        /// <summary>
        /// Declares no getter and takes object, so a COM client may assign a value of any variant
        /// type.
        /// </summary>
        [DispId(2002)]
        object o_LineData { set; }
        /// <summary>
        /// DispIds are scoped per interface, so all five interfaces can reuse 10001 and 10002
        /// without a clash.
        /// </summary>
        [DispId(10001)]
        ItmpREB CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
    #endregion

    #region ComVisible(true)
    /// <summary>
    /// Thirteen field triples. Field k, counting from 0, gets m_ at 1002+2k, x_ at 1003+2k and o_
    /// at 2002+2k. For Mieter, k is 12, which gives 1026, 1027 and 2026. A field added after it
    /// would take 1028, 1029 and 2028.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000067040")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpObAn : IsaRecord {
        /// <summary>
        /// ObjIdent and AnlIdent are the only int fields in this interface. Their o_ setters still
        /// take object, like the string fields.
        /// </summary>
        [DispId(1002)]
        int m_ObjIdent { get; set; }
        [DispId(1003)]
        int x_ObjIdent { get; set; }
        [DispId(2002)]
        object o_ObjIdent { set; }
        [DispId(1004)]
        string m_ObjNr { get; set; }
        [DispId(1005)]
        string x_ObjNr { get; set; }
        [DispId(2004)]
        object o_ObjNr { set; }
        [DispId(1006)]
        string m_ObjBez1 { get; set; }
        [DispId(1007)]
        string x_ObjBez1 { get; set; }
        [DispId(2006)]
        object o_ObjBez1 { set; }
        [DispId(1008)]
        string m_ObjBez2 { get; set; }
        [DispId(1009)]
        string x_ObjBez2 { get; set; }
        [DispId(2008)]
        object o_ObjBez2 { set; }
        [DispId(1010)]
        int m_AnlIdent { get; set; }
        [DispId(1011)]
        int x_AnlIdent { get; set; }
        [DispId(2010)]
        object o_AnlIdent { set; }
        [DispId(1012)]
        string m_AnlNr { get; set; }
        [DispId(1013)]
        string x_AnlNr { get; set; }
        [DispId(2012)]
        object o_AnlNr { set; }
        [DispId(1014)]
        string m_AnlBez1 { get; set; }
        [DispId(1015)]
        string x_AnlBez1 { get; set; }
        [DispId(2014)]
        object o_AnlBez1 { set; }
        [DispId(1016)]
        string m_AnlBez2 { get; set; }
        [DispId(1017)]
        string x_AnlBez2 { get; set; }
        [DispId(2016)]
        object o_AnlBez2 { set; }
        [DispId(1018)]
        string m_KdNr { get; set; }
        [DispId(1019)]
        string x_KdNr { get; set; }
        [DispId(2018)]
        object o_KdNr { set; }
        [DispId(1020)]
        string m_Standort { get; set; }
        [DispId(1021)]
        string x_Standort { get; set; }
        [DispId(2020)]
        object o_Standort { set; }
        /// <summary>
        /// WDatum and RDatum are declared as string, not DateTime, so this interface fixes no date
        /// format for them.
        /// </summary>
        [DispId(1022)]
        string m_WDatum { get; set; }
        [DispId(1023)]
        string x_WDatum { get; set; }
        [DispId(2022)]
        object o_WDatum { set; }
        [DispId(1024)]
        string m_RDatum { get; set; }
        [DispId(1025)]
        string x_RDatum { get; set; }
        [DispId(2024)]
        object o_RDatum { set; }
        [DispId(1026)]
        string m_Mieter { get; set; }
        [DispId(1027)]
        string x_Mieter { get; set; }
        [DispId(2026)]
        object o_Mieter { set; }
        [DispId(10001)]
        ItmpObAn CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
    #endregion

    #region ComVisible(true)
    /// <summary>
    /// Seven field triples under the same scheme, ending with Wert at 1014, 1015 and 2014.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000188950")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpMassText : IsaRecord {
        [DispId(1002)]
        string m_PrjNr { get; set; }
        [DispId(1003)]
        string x_PrjNr { get; set; }
        [DispId(2002)]
        object o_PrjNr { set; }
        [DispId(1004)]
        string m_BelArt { get; set; }
        [DispId(1005)]
        string x_BelArt { get; set; }
        [DispId(2004)]
        object o_BelArt { set; }
        [DispId(1006)]
        string m_BelNr { get; set; }
        [DispId(1007)]
        string x_BelNr { get; set; }
        [DispId(2006)]
        object o_BelNr { set; }
        [DispId(1008)]
        string m_AmRefKey { get; set; }
        [DispId(1009)]
        string x_AmRefKey { get; set; }
        [DispId(2008)]
        object o_AmRefKey { set; }
        [DispId(1010)]
        string m_LfdNr { get; set; }
        [DispId(1011)]
        string x_LfdNr { get; set; }
        [DispId(2010)]
        object o_LfdNr { set; }
        [DispId(1012)]
        string m_Daten { get; set; }
        [DispId(1013)]
        string x_Daten { get; set; }
        [DispId(2012)]
        object o_Daten { set; }
        /// <summary>
        /// Wert is the only double field here. Both typed properties use double, while o_Wert stays
        /// object.
        /// </summary>
        [DispId(1014)]
        double m_Wert { get; set; }
        [DispId(1015)]
        double x_Wert { get; set; }
        [DispId(2014)]
        object o_Wert { set; }
        [DispId(10001)]
        ItmpMassText CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
    #endregion

    #region ComVisible(true)
    /// <summary>
    /// Ten field triples. Menge is the only double and the rest are strings. The last field, Ktxt3,
    /// is k 9, which gives 1020, 1021 and 2020.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000120160")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpLagPos : IsaRecord {
        /// <summary>
        /// PrjNr, BelArt and BelNr open ItmpMassText, ItmpLagPos and ItmpOZmap with the same ids,
        /// 1002 to 2006. A late-bound caller that reaches these three fields by number therefore
        /// uses the same ids on any of the three interfaces.
        /// </summary>
        [DispId(1002)]
        string m_PrjNr { get; set; }
        [DispId(1003)]
        string x_PrjNr { get; set; }
        [DispId(2002)]
        object o_PrjNr { set; }
        [DispId(1004)]
        string m_BelArt { get; set; }
        [DispId(1005)]
        string x_BelArt { get; set; }
        [DispId(2004)]
        object o_BelArt { set; }
        [DispId(1006)]
        string m_BelNr { get; set; }
        [DispId(1007)]
        string x_BelNr { get; set; }
        [DispId(2006)]
        object o_BelNr { set; }
        [DispId(1008)]
        string m_ArtNr { get; set; }
        [DispId(1009)]
        string x_ArtNr { get; set; }
        [DispId(2008)]
        object o_ArtNr { set; }
        [DispId(1010)]
        string m_LfdNr { get; set; }
        [DispId(1011)]
        string x_LfdNr { get; set; }
        [DispId(2010)]
        object o_LfdNr { set; }
        [DispId(1012)]
        double m_Menge { get; set; }
        [DispId(1013)]
        double x_Menge { get; set; }
        [DispId(2012)]
        object o_Menge { set; }
        [DispId(1014)]
        string m_Me { get; set; }
        [DispId(1015)]
        string x_Me { get; set; }
        [DispId(2014)]
        object o_Me { set; }
        [DispId(1016)]
        string m_Ktxt1 { get; set; }
        [DispId(1017)]
        string x_Ktxt1 { get; set; }
        [DispId(2016)]
        object o_Ktxt1 { set; }
        [DispId(1018)]
        string m_Ktxt2 { get; set; }
        [DispId(1019)]
        string x_Ktxt2 { get; set; }
        [DispId(2018)]
        object o_Ktxt2 { set; }
        [DispId(1020)]
        string m_Ktxt3 { get; set; }
        [DispId(1021)]
        string x_Ktxt3 { get; set; }
        [DispId(2020)]
        object o_Ktxt3 { set; }
        /// <summary>
        /// Returns ItmpLagPos rather than IsaRecord, so a caller holding only this interface gets
        /// the same record shape back without a cast.
        /// </summary>
        [DispId(10001)]
        ItmpLagPos CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
    #endregion

    #region ComVisible(true)
    /// <summary>
    /// Seven string field triples. Each id comes from its explicit DispId attribute, so moving or
    /// reordering a member in the source does not renumber it. Giving two members the same id would
    /// make dispatch by number ambiguous.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000095210")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ItmpOZmap : IsaRecord {
        [DispId(1002)]
        string m_PrjNr { get; set; }
        [DispId(1003)]
        string x_PrjNr { get; set; }
        [DispId(2002)]
        object o_PrjNr { set; }
        [DispId(1004)]
        string m_BelArt { get; set; }
        [DispId(1005)]
        string x_BelArt { get; set; }
        [DispId(2004)]
        object o_BelArt { set; }
        [DispId(1006)]
        string m_BelNr { get; set; }
        [DispId(1007)]
        string x_BelNr { get; set; }
        [DispId(2006)]
        object o_BelNr { set; }
        [DispId(1008)]
        string m_RefKey { get; set; }
        [DispId(1009)]
        string x_RefKey { get; set; }
        [DispId(2008)]
        object o_RefKey { set; }
        [DispId(1010)]
        string m_PosNr { get; set; }
        [DispId(1011)]
        string x_PosNr { get; set; }
        [DispId(2010)]
        object o_PosNr { set; }
        /// <summary>
        /// GaebOZ and ShortPosNr are plain strings. This interface places no length or format rule
        /// on them.
        /// </summary>
        [DispId(1012)]
        string m_GaebOZ { get; set; }
        [DispId(1013)]
        string x_GaebOZ { get; set; }
        [DispId(2012)]
        object o_GaebOZ { set; }
        [DispId(1014)]
        string m_ShortPosNr { get; set; }
        [DispId(1015)]
        string x_ShortPosNr { get; set; }
        [DispId(2014)]
        object o_ShortPosNr { set; }
        /// <summary>
        /// Uses the same method ids as every other interface here, 10001 for CreateNewInstance and
        /// 10002 for Init.
        /// </summary>
        [DispId(10001)]
        ItmpOZmap CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
    #endregion
}
