/*
 * Declares the COM contract for a record type of 22 fields, built on the same triplet pattern. For
 * each field there is an m_ and an x_ property sharing one type, with get and set, and a
 * write-only o_ property of type object. Because that setter takes object, it accepts whatever
 * VARIANT a late-bound caller passes, and converting it is up to the implementing class. Fields
 * are typed int, string or bool, and Locked is the only bool. CreateNewInstance returns an object
 * typed as IWartungsAuftraege, so callers need no cast from IsaRecord. Init takes no arguments and
 * returns nothing.
 */
using saRecordLib;
using System.Runtime.InteropServices;
namespace craftsMgt.Database
{
    /// <summary>
    /// The Guid is the interface identity COM registers and clients bind to. Because the interface
    /// is dual, late-bound callers look members up by the DispIds below, so changing either breaks
    /// clients built against them. The m_ DispIds run from 1002 to 1044 by twos, each x_ takes its
    /// m_ value plus one, and each o_ takes its m_ value plus 1000. For example, Ident, the
    /// thirteenth field, has 1026, 1027 and 2026, and the next appended field would take 1046, 1047
    /// and 2046. Field order differs from IWartungsAnlagen, where Ident comes first and m_ObjektId
    /// has 1006 rather than 1002, so equal DispIds across the two interfaces do not mean equal
    /// fields.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000445100")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsAuftraege : IsaRecord
    {
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1002)]
        int m_ObjektId { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1003)]
        int x_ObjektId { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2002)]
        object o_ObjektId { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1004)]
        int m_AnlagenId { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1005)]
        int x_AnlagenId { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2004)]
        object o_AnlagenId { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1006)]
        string m_Nr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1007)]
        string x_Nr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2006)]
        object o_Nr { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1008)]
        string m_PrjNr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1009)]
        string x_PrjNr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2008)]
        object o_PrjNr { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1010)]
        string m_Datum { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1011)]
        string x_Datum { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2010)]
        object o_Datum { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1012)]
        string m_BelNr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1013)]
        string x_BelNr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2012)]
        object o_BelNr { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1014)]
        string m_BelArt { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1015)]
        string x_BelArt { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2014)]
        object o_BelArt { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1016)]
        int m_Status { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1017)]
        int x_Status { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2016)]
        object o_Status { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1018)]
        string m_Termin { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1019)]
        string x_Termin { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2018)]
        object o_Termin { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1020)]
        string m_Uhrzeit { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1021)]
        string x_Uhrzeit { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2020)]
        object o_Uhrzeit { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1022)]
        string m_Monteur { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1023)]
        string x_Monteur { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2022)]
        object o_Monteur { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1024)]
        int m_Art { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1025)]
        int x_Art { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2024)]
        object o_Art { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1026)]
        int m_Ident { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1027)]
        int x_Ident { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2026)]
        object o_Ident { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1028)]
        string m_KdNr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1029)]
        string x_KdNr { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2028)]
        object o_KdNr { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1030)]
        string m_Betreff { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1031)]
        string x_Betreff { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2030)]
        object o_Betreff { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1032)]
        int m_MfrStatus { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1033)]
        int x_MfrStatus { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2032)]
        object o_MfrStatus { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1034)]
        string m_MfrUpload { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1035)]
        string x_MfrUpload { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2034)]
        object o_MfrUpload { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1036)]
        string m_MfrDownload { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1037)]
        string x_MfrDownload { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2036)]
        object o_MfrDownload { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1038)]
        string m_MfrDone { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1039)]
        string x_MfrDone { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2038)]
        object o_MfrDone { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1040)]
        string m_MfrClosed { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1041)]
        string x_MfrClosed { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2040)]
        object o_MfrClosed { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1042)]
        string m_MfrIdent { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1043)]
        string x_MfrIdent { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2042)]
        object o_MfrIdent { set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1044)]
        bool m_Locked { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(1045)]
        bool x_Locked { get; set; }
        /// <summary>IWartungsAuftraege</summary>
        [DispId(2044)]
        object o_Locked { set; }

        /// <summary>IWartungsAuftraege</summary>
        [DispId(10001)]
        IWartungsAuftraege CreateNewInstance();
        /// <summary>IWartungsAuftraege</summary>
        [DispId(10002)]
        void Init();

    }
}
