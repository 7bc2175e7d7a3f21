/*
 * Declares the COM-visible dual contract for one position record, built on IsaRecord with the same
 * member layout as ILagerEinKopf but with 33 columns. Every column is a triple: m_ and x_
 * properties of the column's type that can be read and written, plus a write-only o_ property
 * typed object. Ids run m_ on even numbers 1002 to 1066, x_ on the following odd number, and o_ at
 * m_ plus 1000, from 2002 to 2066. CreateNewInstance and Init reuse ids 10001 and 10002, so code
 * that calls by id works the same on both record types.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using saRecordLib;

namespace craftsMgt.Database
{
    // hier wie bisher der spannende uuid tag
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000180430")]

    // Interface mit der Eigenschaft 'IsDual'. 
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]

    // Öffentliche Schnittstelle, mit dem Tag '[ComVisible(True)].
    [ComVisible(true)]

    public interface ILagerEinPos : IsaRecord
    {
        #region Properties

        /// <summary>
        /// m_BelNr has the same int type and id 1002 as m_BelNr on ILagerEinKopf, so late-bound
        /// code can read the value by one id from either record.
        /// </summary>
        [DispId(1002)]
        int m_BelNr { get; set; }
        [DispId(1003)]
        int x_BelNr { get; set; }
        [DispId(2002)]
        object o_BelNr { set; }

        /// <summary>
        /// PosNr and UPosNr are int columns at 1004 and 1006; like every column here, their o_
        /// setter sits exactly 1000 above the m_ id, for example 2004 for PosNr.
        /// </summary>
        [DispId(1004)]
        int m_PosNr { get; set; }
        [DispId(1005)]
        int x_PosNr { get; set; }
        [DispId(2004)]
        object o_PosNr { set; }

        [DispId(1006)]
        int m_UPosNr { get; set; }
        [DispId(1007)]
        int x_UPosNr { get; set; }
        [DispId(2006)]
        object o_UPosNr { set; }

        [DispId(1008)]
        string m_PrjNr { get; set; }
        [DispId(1009)]
        string x_PrjNr { get; set; }
        [DispId(2008)]
        object o_PrjNr { set; }

        [DispId(1010)]
        string m_BelArt { get; set; }
        [DispId(1011)]
        string x_BelArt { get; set; }
        [DispId(2010)]
        object o_BelArt { set; }

        [DispId(1012)]
        string m_BelegNr { get; set; }
        [DispId(1013)]
        string x_BelegNr { get; set; }
        [DispId(2012)]
        object o_BelegNr { set; }

        [DispId(1014)]
        string m_Lkz { get; set; }
        [DispId(1015)]
        string x_Lkz { get; set; }
        [DispId(2014)]
        object o_Lkz { set; }

        [DispId(1016)]
        string m_Artnr { get; set; }
        [DispId(1017)]
        string x_Artnr { get; set; }
        [DispId(2016)]
        object o_Artnr { set; }

        [DispId(1018)]
        string m_Bez1 { get; set; }
        [DispId(1019)]
        string x_Bez1 { get; set; }
        [DispId(2018)]
        object o_Bez1 { set; }

        [DispId(1020)]
        string m_Bez2 { get; set; }
        [DispId(1021)]
        string x_Bez2 { get; set; }
        [DispId(2020)]
        object o_Bez2 { set; }

        [DispId(1022)]
        string m_Merkmal { get; set; }
        [DispId(1023)]
        string x_Merkmal { get; set; }
        [DispId(2022)]
        object o_Merkmal { set; }

        [DispId(1024)]
        string m_LgKto { get; set; }
        [DispId(1025)]
        string x_LgKto { get; set; }
        [DispId(2024)]
        object o_LgKto { set; }

        [DispId(1026)]
        string m_ZuAb { get; set; }
        [DispId(1027)]
        string x_ZuAb { get; set; }
        [DispId(2026)]
        object o_ZuAb { set; }

        /// <summary>
        /// Menge and the price and amount columns that follow, from PreisJe through NettoGes, are
        /// all double; any arithmetic between them happens outside this contract and inherits
        /// double rounding.
        /// </summary>
        [DispId(1028)]
        double m_Menge { get; set; }
        [DispId(1029)]
        double x_Menge { get; set; }
        [DispId(2028)]
        object o_Menge { set; }

        [DispId(1030)]
        double m_PreisJe { get; set; }
        [DispId(1031)]
        double x_PreisJe { get; set; }
        [DispId(2030)]
        object o_PreisJe { set; }

        [DispId(1032)]
        double m_BruttoEk { get; set; }
        [DispId(1033)]
        double x_BruttoEk { get; set; }
        [DispId(2032)]
        object o_BruttoEk { set; }

        [DispId(1034)]
        double m_Rabatt1 { get; set; }
        [DispId(1035)]
        double x_Rabatt1 { get; set; }
        [DispId(2034)]
        object o_Rabatt1 { set; }

        [DispId(1036)]
        double m_Rabatt2 { get; set; }
        [DispId(1037)]
        double x_Rabatt2 { get; set; }
        [DispId(2036)]
        object o_Rabatt2 { set; }

        [DispId(1038)]
        double m_NettoEk { get; set; }
        [DispId(1039)]
        double x_NettoEk { get; set; }
        [DispId(2038)]
        object o_NettoEk { set; }

        [DispId(1040)]
        double m_NeJe100 { get; set; }
        [DispId(1041)]
        double x_NeJe100 { get; set; }
        [DispId(2040)]
        object o_NeJe100 { set; }

        [DispId(1042)]
        double m_NettoGes { get; set; }
        [DispId(1043)]
        double x_NettoGes { get; set; }
        [DispId(2042)]
        object o_NettoGes { set; }

        /// <summary>
        /// UstSchl is a string column, so the interface places no restriction on its values.
        /// </summary>
        [DispId(1044)]
        string m_UstSchl { get; set; }
        [DispId(1045)]
        string x_UstSchl { get; set; }
        [DispId(2044)]
        object o_UstSchl { set; }

        [DispId(1046)]
        double m_VerbMenge { get; set; }
        [DispId(1047)]
        double x_VerbMenge { get; set; }
        [DispId(2046)]
        object o_VerbMenge { set; }

        [DispId(1048)]
        double m_VerbNetto { get; set; }
        [DispId(1049)]
        double x_VerbNetto { get; set; }
        [DispId(2048)]
        object o_VerbNetto { set; }

        [DispId(1050)]
        string m_Kst { get; set; }
        [DispId(1051)]
        string x_Kst { get; set; }
        [DispId(2050)]
        object o_Kst { set; }

        [DispId(1052)]
        string m_NRHW { get; set; }
        [DispId(1053)]
        string x_NRHW { get; set; }
        [DispId(2052)]
        object o_NRHW { set; }

        [DispId(1054)]
        string m_POSNRHW { get; set; }
        [DispId(1055)]
        string x_POSNRHW { get; set; }
        [DispId(2054)]
        object o_POSNRHW { set; }

        [DispId(1056)]
        string m_Einheit { get; set; }
        [DispId(1057)]
        string x_Einheit { get; set; }
        [DispId(2056)]
        object o_Einheit { set; }

        [DispId(1058)]
        string m_VerbrKto { get; set; }
        [DispId(1059)]
        string x_VerbrKto { get; set; }
        [DispId(2058)]
        object o_VerbrKto { set; }

        [DispId(1060)]
        string m_BelTyp { get; set; }
        [DispId(1061)]
        string x_BelTyp { get; set; }
        [DispId(2060)]
        object o_BelTyp { set; }

        [DispId(1062)]
        double m_VkPreis { get; set; }
        [DispId(1063)]
        double x_VkPreis { get; set; }
        [DispId(2062)]
        object o_VkPreis { set; }

        [DispId(1064)]
        double m_VkGesamt { get; set; }
        [DispId(1065)]
        double x_VkGesamt { get; set; }
        [DispId(2064)]
        object o_VkGesamt { set; }

        /// <summary>
        /// NonStock is the last column, at 1066, 1067 and 2066; a new column would continue at
        /// 1068, 1069 and 2068.
        /// </summary>
        [DispId(1066)]
        bool m_NonStock { get; set; }
        [DispId(1067)]
        bool x_NonStock { get; set; }
        [DispId(2066)]
        object o_NonStock { set; }

        #endregion

        /// <summary>
        /// CreateNewInstance returns ILagerEinPos rather than the base IsaRecord type, so a caller
        /// keeps full access to the position columns on the new object; being an instance member,
        /// it needs an existing object to call it on.
        /// </summary>
        [DispId(10001)]
        ILagerEinPos CreateNewInstance();

        /// <summary>
        /// Init takes no arguments and returns nothing; this contract fixes only its name and
        /// dispatch id 10002, the same id Init has on ILagerEinKopf.
        /// </summary>
        [DispId(10002)]
        void Init();
    }
}
