/*
 * Declares a COM-visible dual record interface, derived from IsaRecord, in which every column
 * appears as three properties: an m_ and an x_ accessor of the column's own type, and a write-only
 * o_ setter typed as object. The DispIds follow one scheme throughout. For the k-th column, the m_
 * member gets 1000 + 2k and its x_ twin the next odd number. The o_ setter gets the m_ id plus
 * 1000, so LfdNr, the 32nd column, uses 1064, 1065 and 2064. CreateNewInstance and Init sit apart
 * at 10001 and 10002, and clients can reach every member either through the vtable or through
 * IDispatch by these ids.
 */
using saRecordLib;
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary> IWartungsMeldungen </summary>
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000450700"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsMeldungen : IsaRecord
    {
        /// <summary>AnlagenId </summary>
        [DispId(1002)]
        int m_AnlagenId { get; set; }
        /// <summary>
        /// The x_ accessor has the same int type as m_AnlagenId and the next DispId, 1003, so the
        /// two are told apart by id and name only, never by type.
        /// </summary>
        [DispId(1003)]
        int x_AnlagenId { get; set; }
        /// <summary>
        /// Because it is write-only and typed object, a late-bound client can assign a Variant of
        /// any type. Turning that value into an int is left to the implementing class. Its DispId
        /// 2002 is m_AnlagenId's 1002 plus 1000.
        /// </summary>
        [DispId(2002)]
        object o_AnlagenId { set; }
        /// <summary>Datum </summary>
        [DispId(1004)]
        string m_Datum { get; set; }
        /// <summary>
        /// Datum is carried as a string rather than a DateTime, so the date format is whatever the
        /// implementing class and its callers agree on.
        /// </summary>
        [DispId(1005)]
        string x_Datum { get; set; }
        [DispId(2004)]
        object o_Datum { set; }
        /// <summary>Monteur </summary>
        [DispId(1006)]
        string m_Monteur { get; set; }
        [DispId(1007)]
        string x_Monteur { get; set; }
        [DispId(2006)]
        object o_Monteur { set; }
        /// <summary>Bearbeiter </summary>
        [DispId(1008)]
        string m_Bearbeiter { get; set; }
        [DispId(1009)]
        string x_Bearbeiter { get; set; }
        [DispId(2008)]
        object o_Bearbeiter { set; }
        /// <summary>Status </summary>
        [DispId(1010)]
        int m_Status { get; set; }
        [DispId(1011)]
        int x_Status { get; set; }
        [DispId(2010)]
        object o_Status { set; }
        /// <summary>Dringend </summary>
        [DispId(1012)]
        bool m_Dringend { get; set; }
        /// <summary>
        /// A .NET bool in a COM interface is marshalled as VARIANT_BOOL by default, so COM clients
        /// see true as -1 rather than 1.
        /// </summary>
        [DispId(1013)]
        bool x_Dringend { get; set; }
        [DispId(2012)]
        object o_Dringend { set; }
        /// <summary>Wiedervorl </summary>
        [DispId(1014)]
        string m_Wiedervorl { get; set; }
        [DispId(1015)]
        string x_Wiedervorl { get; set; }
        [DispId(2014)]
        object o_Wiedervorl { set; }
        /// <summary>Termin </summary>
        [DispId(1016)]
        string m_Termin { get; set; }
        /// <summary>
        /// Termin and Uhrzeit are separate string columns, so a date and a time of day travel as
        /// two independent text values that callers must combine themselves.
        /// </summary>
        [DispId(1017)]
        string x_Termin { get; set; }
        [DispId(2016)]
        object o_Termin { set; }
        /// <summary>Uhrzeit </summary>
        [DispId(1018)]
        string m_Uhrzeit { get; set; }
        [DispId(1019)]
        string x_Uhrzeit { get; set; }
        [DispId(2018)]
        object o_Uhrzeit { set; }
        /// <summary>Dauer </summary>
        [DispId(1020)]
        double m_Dauer { get; set; }
        [DispId(1021)]
        double x_Dauer { get; set; }
        /// <summary>
        /// Dauer is a double. This setter at 2020 is the member typed to take a value of any kind,
        /// for example text or an integer, for that column.
        /// </summary>
        [DispId(2020)]
        object o_Dauer { set; }
        /// <summary>AnlagenNr </summary>
        [DispId(1022)]
        string m_AnlagenNr { get; set; }
        [DispId(1023)]
        string x_AnlagenNr { get; set; }
        [DispId(2022)]
        object o_AnlagenNr { set; }
        /// <summary>AnlagenBez </summary>
        [DispId(1024)]
        string m_AnlagenBez { get; set; }
        [DispId(1025)]
        string x_AnlagenBez { get; set; }
        [DispId(2024)]
        object o_AnlagenBez { set; }
        /// <summary>ObjektNr </summary>
        [DispId(1026)]
        string m_ObjektNr { get; set; }
        /// <summary>
        /// Members of a dual interface take vtable slots in declaration order. Inserting or
        /// removing a triple anywhere above the end shifts the slots of every later member for
        /// early-bound clients, even when the DispIds stay the same.
        /// </summary>
        [DispId(1027)]
        string x_ObjektNr { get; set; }
        [DispId(2026)]
        object o_ObjektNr { set; }
        /// <summary>ObjektBez </summary>
        [DispId(1028)]
        string m_ObjektBez { get; set; }
        [DispId(1029)]
        string x_ObjektBez { get; set; }
        [DispId(2028)]
        object o_ObjektBez { set; }
        /// <summary>KdNr </summary>
        [DispId(1030)]
        string m_KdNr { get; set; }
        [DispId(1031)]
        string x_KdNr { get; set; }
        [DispId(2030)]
        object o_KdNr { set; }
        /// <summary>KdName </summary>
        [DispId(1032)]
        string m_KdName { get; set; }
        [DispId(1033)]
        string x_KdName { get; set; }
        [DispId(2032)]
        object o_KdName { set; }
        /// <summary>Standort </summary>
        [DispId(1034)]
        string m_Standort { get; set; }
        [DispId(1035)]
        string x_Standort { get; set; }
        [DispId(2034)]
        object o_Standort { set; }
        /// <summary>HausMstr </summary>
        [DispId(1036)]
        string m_HausMstr { get; set; }
        [DispId(1037)]
        string x_HausMstr { get; set; }
        [DispId(2036)]
        object o_HausMstr { set; }
        /// <summary>Mieter </summary>
        [DispId(1038)]
        string m_Mieter { get; set; }
        [DispId(1039)]
        string x_Mieter { get; set; }
        [DispId(2038)]
        object o_Mieter { set; }
        /// <summary>SoName </summary>
        [DispId(1040)]
        string m_SoName { get; set; }
        [DispId(1041)]
        string x_SoName { get; set; }
        [DispId(2040)]
        object o_SoName { set; }
        /// <summary>SoStrasse </summary>
        [DispId(1042)]
        string m_SoStrasse { get; set; }
        [DispId(1043)]
        string x_SoStrasse { get; set; }
        [DispId(2042)]
        object o_SoStrasse { set; }
        /// <summary>SoOrt </summary>
        [DispId(1044)]
        string m_SoOrt { get; set; }
        [DispId(1045)]
        string x_SoOrt { get; set; }
        [DispId(2044)]
        object o_SoOrt { set; }
        /// <summary>SoPlz </summary>
        [DispId(1046)]
        string m_SoPlz { get; set; }
        [DispId(1047)]
        string x_SoPlz { get; set; }
        [DispId(2046)]
        object o_SoPlz { set; }
        /// <summary>AuftragId </summary>
        [DispId(1048)]
        int m_AuftragId { get; set; }
        /// <summary>
        /// AuftragId, like AnlagenId, is an int. A COM client therefore passes it as a 32-bit
        /// integer, and values beyond that range cannot be assigned through m_AuftragId or
        /// x_AuftragId.
        /// </summary>
        [DispId(1049)]
        int x_AuftragId { get; set; }
        [DispId(2048)]
        object o_AuftragId { set; }
        /// <summary>Vorgemerkt </summary>
        [DispId(1050)]
        int m_Vorgemerkt { get; set; }
        [DispId(1051)]
        int x_Vorgemerkt { get; set; }
        [DispId(2050)]
        object o_Vorgemerkt { set; }
        /// <summary>KzStoerung </summary>
        [DispId(1052)]
        int m_KzStoerung { get; set; }
        [DispId(1053)]
        int x_KzStoerung { get; set; }
        [DispId(2052)]
        object o_KzStoerung { set; }
        /// <summary>BelNr </summary>
        [DispId(1054)]
        string m_BelNr { get; set; }
        [DispId(1055)]
        string x_BelNr { get; set; }
        [DispId(2054)]
        object o_BelNr { set; }
        /// <summary>PrjNr </summary>
        [DispId(1056)]
        string m_PrjNr { get; set; }
        [DispId(1057)]
        string x_PrjNr { get; set; }
        [DispId(2056)]
        object o_PrjNr { set; }
        /// <summary>KzMark </summary>
        [DispId(1058)]
        int m_KzMark { get; set; }
        [DispId(1059)]
        int x_KzMark { get; set; }
        [DispId(2058)]
        object o_KzMark { set; }
        /// <summary>KzWartung </summary>
        [DispId(1060)]
        int m_KzWartung { get; set; }
        [DispId(1061)]
        int x_KzWartung { get; set; }
        [DispId(2060)]
        object o_KzWartung { set; }
        /// <summary>ObjektSam </summary>
        [DispId(1062)]
        int m_ObjektSam { get; set; }
        [DispId(1063)]
        int x_ObjektSam { get; set; }
        [DispId(2062)]
        object o_ObjektSam { set; }
        /// <summary>LfdNr </summary>
        [DispId(1064)]
        int m_LfdNr { get; set; }
        [DispId(1065)]
        int x_LfdNr { get; set; }
        /// <summary>
        /// At 2064, this is the highest field DispId. A new column added after LfdNr would continue
        /// the scheme with 1066, 1067 and 2066.
        /// </summary>
        [DispId(2064)]
        object o_LfdNr { set; }

        /// <summary>CreateNewInstance</summary>
        [DispId(10001)]
        IWartungsMeldungen CreateNewInstance();
        /// <summary>
        /// Init takes no arguments and returns nothing, so anything it sets up happens on the
        /// instance itself. Its id 10002, like CreateNewInstance's 10001, lies far above the field
        /// ranges, so adding columns cannot collide with either method.
        /// </summary>
        [DispId(10002)]
        void Init();
    }
}
