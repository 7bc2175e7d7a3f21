/*
 * Declares the COM-visible dual record interface for maintenance objects, derived from IsaRecord.
 * Each of its thirteen columns is exposed as an m_ and an x_ accessor of the same type, plus a
 * write-only o_ setter typed object. The DispIds follow the shared scheme, from Ident at 1002,
 * 1003 and 2002 to Sammel at 1026, 1027 and 2026. The column triples come first and
 * CreateNewInstance and Init last, an order that fixes the vtable slots early-bound clients depend
 * on.
 */
using saRecordLib;
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary> IWartungsObjekte </summary>
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000347560"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsObjekte : IsaRecord
    {
        /// <summary>Ident </summary>
        [DispId(1002)]
        int m_Ident { get; set; }
        /// <summary>
        /// Ident is the only int key here besides VertragId. Its x_ twin takes DispId 1003, one
        /// above m_Ident.
        /// </summary>
        [DispId(1003)]
        int x_Ident { get; set; }
        [DispId(2002)]
        object o_Ident { set; }
        /// <summary>Nr </summary>
        [DispId(1004)]
        string m_Nr { get; set; }
        [DispId(1005)]
        string x_Nr { get; set; }
        [DispId(2004)]
        object o_Nr { set; }
        /// <summary>VertragId </summary>
        [DispId(1006)]
        int m_VertragId { get; set; }
        [DispId(1007)]
        int x_VertragId { get; set; }
        [DispId(2006)]
        object o_VertragId { set; }
        /// <summary>Bez1 </summary>
        [DispId(1008)]
        string m_Bez1 { get; set; }
        [DispId(1009)]
        string x_Bez1 { get; set; }
        [DispId(2008)]
        object o_Bez1 { set; }
        /// <summary>Bez2 </summary>
        [DispId(1010)]
        string m_Bez2 { get; set; }
        [DispId(1011)]
        string x_Bez2 { get; set; }
        [DispId(2010)]
        object o_Bez2 { set; }
        /// <summary>KdNr </summary>
        [DispId(1012)]
        string m_KdNr { get; set; }
        [DispId(1013)]
        string x_KdNr { get; set; }
        [DispId(2012)]
        object o_KdNr { set; }
        /// <summary>KdNrRng </summary>
        [DispId(1014)]
        string m_KdNrRng { get; set; }
        /// <summary>
        /// KdNrRng is typed string, like KdNr, so any range it holds is text whose format is left
        /// to the implementing class.
        /// </summary>
        [DispId(1015)]
        string x_KdNrRng { get; set; }
        [DispId(2014)]
        object o_KdNrRng { set; }
        /// <summary>Standort </summary>
        [DispId(1016)]
        string m_Standort { get; set; }
        [DispId(1017)]
        string x_Standort { get; set; }
        [DispId(2016)]
        object o_Standort { set; }
        /// <summary>HausMstr </summary>
        [DispId(1018)]
        string m_HausMstr { get; set; }
        [DispId(1019)]
        string x_HausMstr { get; set; }
        [DispId(2018)]
        object o_HausMstr { set; }
        /// <summary>Mieter </summary>
        [DispId(1020)]
        string m_Mieter { get; set; }
        [DispId(1021)]
        string x_Mieter { get; set; }
        [DispId(2020)]
        object o_Mieter { set; }
        /// <summary>GeoDaten </summary>
        [DispId(1022)]
        string m_GeoDaten { get; set; }
        /// <summary>
        /// GeoDaten is a single string, so coordinates travel packed in one text value rather than
        /// as separate numbers.
        /// </summary>
        [DispId(1023)]
        string x_GeoDaten { get; set; }
        [DispId(2022)]
        object o_GeoDaten { set; }
        /// <summary>Entfernung </summary>
        [DispId(1024)]
        double m_Entfernung { get; set; }
        [DispId(1025)]
        double x_Entfernung { get; set; }
        /// <summary>
        /// Entfernung is the only double column of this interface. The o_ setter at 2024 accepts it
        /// as an object, for example an integer or text from a script client.
        /// </summary>
        [DispId(2024)]
        object o_Entfernung { set; }
        /// <summary>Sammel </summary>
        [DispId(1026)]
        int m_Sammel { get; set; }
        [DispId(1027)]
        int x_Sammel { get; set; }
        [DispId(2026)]
        object o_Sammel { set; }

        /// <summary>CreateNewInstance</summary>
        [DispId(10001)]
        IWartungsObjekte CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
