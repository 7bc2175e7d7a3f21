/*
 * Declares the COM-visible dual contract for one head record, extending IsaRecord with 27 columns
 * and two methods. Each column appears as a triple: an m_ and an x_ property of the column's own
 * type, both readable and writable, plus a write-only o_ property typed object. Dispatch ids
 * follow one scheme: m_ on even numbers from 1002, x_ on the next odd number, o_ at the m_ id plus
 * 1000, and methods from 10001. Late-bound callers address members by these numbers, so
 * renumbering or reusing an id breaks callers built against the current ids.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using saRecordLib;

namespace craftsMgt.Database
{
    // Eigentlich geht es hierbei sonderbarerweise nur darum, dass man eine Objektinstanz 
    // automatisch generieren kann. Im COM Baukasten
    // wird mit dem Faktory Objekt eine leere Instanz 'erzeugt'
    // des Kopf SaRecords.

    // hier wie bisher der spannende uuid tag
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000212930")]

    // Interface mit der Eigenschaft 'IsDual'. 
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]

    // Öffentliche Schnittstelle, mit dem Tag '[ComVisible(True)].
    [ComVisible(true)]

    public interface ILagerEinKopf : IsaRecord
    {
        // the order here determines the index, controlled by Id Nr.

        #region Properties

        [DispId(1002)]
        int m_BelNr { get; set; }
        /// <summary>
        /// x_BelNr repeats the type of m_BelNr and takes the odd id right after it; a new column
        /// appended after Hinweis would get 1056, 1057 and 2056 to keep the pattern.
        /// </summary>
        [DispId(1003)]
        int x_BelNr { get; set; }
        /// <summary>
        /// o_BelNr has no getter and is typed object, so a caller can hand over a value of any
        /// type, such as a COM variant, but must read it back through m_BelNr or x_BelNr.
        /// </summary>
        [DispId(2002)]
        object o_BelNr { set; }

        /// <summary>
        /// Key-like columns differ in type: BelNr is int while PrjNr, AdrNr and KredKto are
        /// strings, so callers must not assume a common numeric format.
        /// </summary>
        [DispId(1004)]
        string m_PrjNr { get; set; }
        [DispId(1005)]
        string x_PrjNr { get; set; }
        [DispId(2004)]
        object o_PrjNr { set; }

        /// <summary>
        /// Datum is declared as string rather than DateTime, so this contract imposes no date
        /// format or validation; ERDatum follows the same rule.
        /// </summary>
        [DispId(1006)]
        string m_Datum { get; set; }
        [DispId(1007)]
        string x_Datum { get; set; }
        [DispId(2006)]
        object o_Datum { set; }

        [DispId(1008)]
        string m_AdrNr { get; set; }
        [DispId(1009)]
        string x_AdrNr { get; set; }
        [DispId(2008)]
        object o_AdrNr { set; }

        [DispId(1010)]
        string m_UZ { get; set; }
        [DispId(1011)]
        string x_UZ { get; set; }
        [DispId(2010)]
        object o_UZ { set; }

        [DispId(1012)]
        string m_ExtBelnr { get; set; }
        [DispId(1013)]
        string x_ExtBelnr { get; set; }
        [DispId(2012)]
        object o_ExtBelnr { set; }

        [DispId(1014)]
        string m_KredKto { get; set; }
        [DispId(1015)]
        string x_KredKto { get; set; }
        [DispId(2014)]
        object o_KredKto { set; }

        [DispId(1016)]
        string m_Name1 { get; set; }
        [DispId(1017)]
        string x_Name1 { get; set; }
        [DispId(2016)]
        object o_Name1 { set; }

        [DispId(1018)]
        string m_Waehrung { get; set; }
        [DispId(1019)]
        string x_Waehrung { get; set; }
        [DispId(2018)]
        object o_Waehrung { set; }

        /// <summary>
        /// Eurokurs and the amount columns such as SummeBrutto, SkontoSatz and SummeNetto are
        /// double, so values carry binary floating point rounding; for example 0.1 has no exact
        /// double representation.
        /// </summary>
        [DispId(1020)]
        double m_Eurokurs { get; set; }
        [DispId(1021)]
        double x_Eurokurs { get; set; }
        [DispId(2020)]
        object o_Eurokurs { set; }

        [DispId(1022)]
        double m_SummeBrutto { get; set; }
        [DispId(1023)]
        double x_SummeBrutto { get; set; }
        [DispId(2022)]
        object o_SummeBrutto { set; }

        [DispId(1024)]
        int m_FaelligTage { get; set; }
        [DispId(1025)]
        int x_FaelligTage { get; set; }
        [DispId(2024)]
        object o_FaelligTage { set; }

        [DispId(1026)]
        int m_SkontoTage { get; set; }
        [DispId(1027)]
        int x_SkontoTage { get; set; }
        [DispId(2026)]
        object o_SkontoTage { set; }

        [DispId(1028)]
        double m_SkontoSatz { get; set; }
        [DispId(1029)]
        double x_SkontoSatz { get; set; }
        [DispId(2028)]
        object o_SkontoSatz { set; }

        [DispId(1030)]
        string m_TransNo { get; set; }
        [DispId(1031)]
        string x_TransNo { get; set; }
        [DispId(2030)]
        object o_TransNo { set; }

        [DispId(1032)]
        string m_Typ { get; set; }
        [DispId(1033)]
        string x_Typ { get; set; }
        [DispId(2032)]
        object o_Typ { set; }

        [DispId(1034)]
        string m_KladCode { get; set; }
        [DispId(1035)]
        string x_KladCode { get; set; }
        [DispId(2034)]
        object o_KladCode { set; }

        [DispId(1036)]
        int m_KladLfdNr { get; set; }
        [DispId(1037)]
        int x_KladLfdNr { get; set; }
        [DispId(2036)]
        object o_KladLfdNr { set; }

        [DispId(1038)]
        string m_BuText { get; set; }
        [DispId(1039)]
        string x_BuText { get; set; }
        [DispId(2038)]
        object o_BuText { set; }

        /// <summary>
        /// ArtPosten and Genehmigt are bool, which the dual interface marshals to COM clients as
        /// VARIANT_BOOL by default.
        /// </summary>
        [DispId(1040)]
        bool m_ArtPosten { get; set; }
        [DispId(1041)]
        bool x_ArtPosten { get; set; }
        [DispId(2040)]
        object o_ArtPosten { set; }

        [DispId(1042)]
        string m_VerbrKonto { get; set; }
        [DispId(1043)]
        string x_VerbrKonto { get; set; }
        [DispId(2042)]
        object o_VerbrKonto { set; }

        [DispId(1044)]
        double m_SummeNetto { get; set; }
        [DispId(1045)]
        double x_SummeNetto { get; set; }
        [DispId(2044)]
        object o_SummeNetto { set; }

        [DispId(1046)]
        bool m_Genehmigt { get; set; }
        [DispId(1047)]
        bool x_Genehmigt { get; set; }
        [DispId(2046)]
        object o_Genehmigt { set; }

        [DispId(1048)]
        double m_SummeExt { get; set; }
        [DispId(1049)]
        double x_SummeExt { get; set; }
        [DispId(2048)]
        object o_SummeExt { set; }

        [DispId(1050)]
        string m_ERDatum { get; set; }
        [DispId(1051)]
        string x_ERDatum { get; set; }
        [DispId(2050)]
        object o_ERDatum { set; }

        [DispId(1052)]
        string m_LogName { get; set; }
        [DispId(1053)]
        string x_LogName { get; set; }
        [DispId(2052)]
        object o_LogName { set; }

        [DispId(1054)]
        string m_Hinweis { get; set; }
        [DispId(1055)]
        string x_Hinweis { get; set; }
        /// <summary>
        /// o_Hinweis holds the last column id, 2054; the two methods below sit at 10001 and 10002,
        /// far above both property ranges, so the column block can grow without colliding with
        /// them.
        /// </summary>
        [DispId(2054)]
        object o_Hinweis { set; }

        #endregion

        // methods as well
        [DispId(10001)]
        ILagerEinKopf CreateNewInstance();

        // methods as well
        [DispId(10002)]
        void Init();
    }
}
