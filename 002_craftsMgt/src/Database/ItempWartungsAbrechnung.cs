/*
 * Declares the COM dual interface for the widest record type here: 34 columns on IsaRecord, made
 * up of 17 strings, 11 doubles, 5 ints and one bool, Done. Each column has a read-write m_ and x_
 * property of its type and a write-only o_ setter typed object. Ids run 1002 + 2n, 1003 + 2n and
 * 2002 + 2n for the column at position n, ending at 1068, 1069 and 2068. The interface only
 * declares the values; it enforces no relation among them, such as between the price and amount
 * columns.
 */
using System;
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    
    
    /// <summary>
    /// Clients find this interface by its Guid and call members either by DispId or by vtable slot
    /// in declaration order. Inserting a column in the middle shifts both and breaks clients built
    /// earlier, so new columns belong at the end with the next free ids.
    /// </summary>
    [
    Guid( "7435426D-10C0-4B3A-9CA3-BF7000753560" ), 
    ComVisible(true) ,
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ItempWartungsAbrechnung : IsaRecord
    {

        /// <summary>
        /// Ident is int here, while IZusatztexte declares an Ident as string. Code that moves
        /// values between the two must convert them, though the o_ setters on both accept object.
        /// </summary>
        [
        DispId(1002)
        ]
        int m_Ident
        {
            get;
            set;
        }
        [
        DispId(1003)
        ]
        int x_Ident
        {
            get;
            set;
        }
        [
        DispId(2002)
        ]
        object o_Ident
        {
            set;
        }

        [
        DispId(1004)
        ]
        string m_Nr
        {
            get;
            set;
        }
        [
        DispId(1005)
        ]
        string x_Nr
        {
            get;
            set;
        }
        [
        DispId(2004)
        ]
        object o_Nr
        {
            set;
        }

        /// <summary>
        /// Beginn and Ende are strings, and so are AbgerBis, VonDatum, BisDatum, VerlAm, NewVerlAm
        /// and NewEnde. The interface fixes no date format for any of them and no ordering between
        /// them.
        /// </summary>
        [
        DispId(1006)
        ]
        string m_Beginn
        {
            get;
            set;
        }
        [
        DispId(1007)
        ]
        string x_Beginn
        {
            get;
            set;
        }
        [
        DispId(2006)
        ]
        object o_Beginn
        {
            set;
        }

        [
        DispId(1008)
        ]
        string m_Ende
        {
            get;
            set;
        }
        [
        DispId(1009)
        ]
        string x_Ende
        {
            get;
            set;
        }
        [
        DispId(2008)
        ]
        object o_Ende
        {
            set;
        }

        /// <summary>
        /// KdNr, RechnAn, VertrArt and Artnr are plain strings with ids 1010 to 1017 and 2010 to
        /// 2016. Nothing in the interface links one to another.
        /// </summary>
        [
        DispId(1010)
        ]
        string m_KdNr
        {
            get;
            set;
        }
        [
        DispId(1011)
        ]
        string x_KdNr
        {
            get;
            set;
        }
        [
        DispId(2010)
        ]
        object o_KdNr
        {
            set;
        }

        [
        DispId(1012)
        ]
        string m_RechnAn
        {
            get;
            set;
        }
        [
        DispId(1013)
        ]
        string x_RechnAn
        {
            get;
            set;
        }
        [
        DispId(2012)
        ]
        object o_RechnAn
        {
            set;
        }

        [
        DispId(1014)
        ]
        string m_VertrArt
        {
            get;
            set;
        }
        [
        DispId(1015)
        ]
        string x_VertrArt
        {
            get;
            set;
        }
        [
        DispId(2014)
        ]
        object o_VertrArt
        {
            set;
        }

        [
        DispId(1016)
        ]
        string m_Artnr
        {
            get;
            set;
        }
        [
        DispId(1017)
        ]
        string x_Artnr
        {
            get;
            set;
        }
        [
        DispId(2016)
        ]
        object o_Artnr
        {
            set;
        }

        [
        DispId(1018)
        ]
        string m_AbgerBis
        {
            get;
            set;
        }
        [
        DispId(1019)
        ]
        string x_AbgerBis
        {
            get;
            set;
        }
        [
        DispId(2018)
        ]
        object o_AbgerBis
        {
            set;
        }

        /// <summary>
        /// Perioden and PrPeriode are int, while Periode at position 11 is a string. The three have
        /// separate ids (1020, 1022 and 1024), and the interface does not tie them together.
        /// </summary>
        [
        DispId(1020)
        ]
        int m_Perioden
        {
            get;
            set;
        }
        [
        DispId(1021)
        ]
        int x_Perioden
        {
            get;
            set;
        }
        [
        DispId(2020)
        ]
        object o_Perioden
        {
            set;
        }

        [
        DispId(1022)
        ]
        int m_PrPeriode
        {
            get;
            set;
        }
        [
        DispId(1023)
        ]
        int x_PrPeriode
        {
            get;
            set;
        }
        [
        DispId(2022)
        ]
        object o_PrPeriode
        {
            set;
        }

        [
        DispId(1024)
        ]
        string m_Periode
        {
            get;
            set;
        }
        [
        DispId(1025)
        ]
        string x_Periode
        {
            get;
            set;
        }
        [
        DispId(2024)
        ]
        object o_Periode
        {
            set;
        }

        [
        DispId(1026)
        ]
        string m_VonDatum
        {
            get;
            set;
        }
        [
        DispId(1027)
        ]
        string x_VonDatum
        {
            get;
            set;
        }
        [
        DispId(2026)
        ]
        object o_VonDatum
        {
            set;
        }

        [
        DispId(1028)
        ]
        string m_BisDatum
        {
            get;
            set;
        }
        [
        DispId(1029)
        ]
        string x_BisDatum
        {
            get;
            set;
        }
        [
        DispId(2028)
        ]
        object o_BisDatum
        {
            set;
        }

        /// <summary>
        /// Position 14: 1002 + 2*14 = 1030 for m_, 1031 for x_ and 2030 for o_.
        /// </summary>
        [
        DispId(1030)
        ]
        double m_Menge
        {
            get;
            set;
        }
        [
        DispId(1031)
        ]
        double x_Menge
        {
            get;
            set;
        }
        [
        DispId(2030)
        ]
        object o_Menge
        {
            set;
        }

        [
        DispId(1032)
        ]
        string m_Einheit
        {
            get;
            set;
        }
        [
        DispId(1033)
        ]
        string x_Einheit
        {
            get;
            set;
        }
        [
        DispId(2032)
        ]
        object o_Einheit
        {
            set;
        }

        [
        DispId(1034)
        ]
        string m_Ktxt
        {
            get;
            set;
        }
        [
        DispId(1035)
        ]
        string x_Ktxt
        {
            get;
            set;
        }
        [
        DispId(2034)
        ]
        object o_Ktxt
        {
            set;
        }

        /// <summary>
        /// Gebinde, VkMat and VkLohn are double, with m_ ids 1036, 1038 and 1040.
        /// </summary>
        [
        DispId(1036)
        ]
        double m_Gebinde
        {
            get;
            set;
        }
        [
        DispId(1037)
        ]
        double x_Gebinde
        {
            get;
            set;
        }
        [
        DispId(2036)
        ]
        object o_Gebinde
        {
            set;
        }

        [
        DispId(1038)
        ]
        double m_VkMat
        {
            get;
            set;
        }
        [
        DispId(1039)
        ]
        double x_VkMat
        {
            get;
            set;
        }
        [
        DispId(2038)
        ]
        object o_VkMat
        {
            set;
        }

        [
        DispId(1040)
        ]
        double m_VkLohn
        {
            get;
            set;
        }
        [
        DispId(1041)
        ]
        double x_VkLohn
        {
            get;
            set;
        }
        [
        DispId(2040)
        ]
        object o_VkLohn
        {
            set;
        }

        /// <summary>
        /// EP, RabattVH, GP, RabattBetr, Betrag, GesamtGP and GesamtBetr are double, so their
        /// values carry binary floating-point rounding. Compare them with a tolerance rather than
        /// exactly.
        /// </summary>
        [
        DispId(1042)
        ]
        double m_EP
        {
            get;
            set;
        }
        [
        DispId(1043)
        ]
        double x_EP
        {
            get;
            set;
        }
        [
        DispId(2042)
        ]
        object o_EP
        {
            set;
        }

        [
        DispId(1044)
        ]
        double m_RabattVH
        {
            get;
            set;
        }
        [
        DispId(1045)
        ]
        double x_RabattVH
        {
            get;
            set;
        }
        [
        DispId(2044)
        ]
        object o_RabattVH
        {
            set;
        }

        /// <summary>
        /// VerlPeriod and VerlUm are int, while VerlAm and VerlUnit are strings. The four are
        /// separate columns with ids 1046 to 1053, and the interface derives none of them from
        /// another.
        /// </summary>
        [
        DispId(1046)
        ]
        int m_VerlPeriod
        {
            get;
            set;
        }
        [
        DispId(1047)
        ]
        int x_VerlPeriod
        {
            get;
            set;
        }
        [
        DispId(2046)
        ]
        object o_VerlPeriod
        {
            set;
        }

        [
        DispId(1048)
        ]
        string m_VerlAm
        {
            get;
            set;
        }
        [
        DispId(1049)
        ]
        string x_VerlAm
        {
            get;
            set;
        }
        [
        DispId(2048)
        ]
        object o_VerlAm
        {
            set;
        }

        [
        DispId(1050)
        ]
        int m_VerlUm
        {
            get;
            set;
        }
        [
        DispId(1051)
        ]
        int x_VerlUm
        {
            get;
            set;
        }
        [
        DispId(2050)
        ]
        object o_VerlUm
        {
            set;
        }

        [
        DispId(1052)
        ]
        string m_VerlUnit
        {
            get;
            set;
        }
        [
        DispId(1053)
        ]
        string x_VerlUnit
        {
            get;
            set;
        }
        [
        DispId(2052)
        ]
        object o_VerlUnit
        {
            set;
        }

        /// <summary>
        /// NewVerlAm and NewEnde are columns of their own, at 1054 and 1056. They have separate
        /// properties and ids from VerlAm at 1048 and Ende at 1008.
        /// </summary>
        [
        DispId(1054)
        ]
        string m_NewVerlAm
        {
            get;
            set;
        }
        [
        DispId(1055)
        ]
        string x_NewVerlAm
        {
            get;
            set;
        }
        [
        DispId(2054)
        ]
        object o_NewVerlAm
        {
            set;
        }

        [
        DispId(1056)
        ]
        string m_NewEnde
        {
            get;
            set;
        }
        [
        DispId(1057)
        ]
        string x_NewEnde
        {
            get;
            set;
        }
        [
        DispId(2056)
        ]
        object o_NewEnde
        {
            set;
        }

        /// <summary>
        /// Done is the only bool column and travels as VARIANT_BOOL through IDispatch. o_Done
        /// accepts any object and leaves the conversion to the implementation.
        /// </summary>
        [
        DispId(1058)
        ]
        bool m_Done
        {
            get;
            set;
        }
        [
        DispId(1059)
        ]
        bool x_Done
        {
            get;
            set;
        }
        [
        DispId(2058)
        ]
        object o_Done
        {
            set;
        }

        [
        DispId(1060)
        ]
        double m_GP
        {
            get;
            set;
        }
        [
        DispId(1061)
        ]
        double x_GP
        {
            get;
            set;
        }
        [
        DispId(2060)
        ]
        object o_GP
        {
            set;
        }

        /// <summary>
        /// RabattBetr is a double column of its own, at 1062, 1063 and 2062. It is separate from
        /// RabattVH at 1044.
        /// </summary>
        [
        DispId(1062)
        ]
        double m_RabattBetr
        {
            get;
            set;
        }
        [
        DispId(1063)
        ]
        double x_RabattBetr
        {
            get;
            set;
        }
        [
        DispId(2062)
        ]
        object o_RabattBetr
        {
            set;
        }

        [
        DispId(1064)
        ]
        double m_Betrag
        {
            get;
            set;
        }
        [
        DispId(1065)
        ]
        double x_Betrag
        {
            get;
            set;
        }
        [
        DispId(2064)
        ]
        object o_Betrag
        {
            set;
        }

        [
        DispId(1066)
        ]
        double m_GesamtGP
        {
            get;
            set;
        }
        [
        DispId(1067)
        ]
        double x_GesamtGP
        {
            get;
            set;
        }
        [
        DispId(2066)
        ]
        object o_GesamtGP
        {
            set;
        }

        /// <summary>
        /// Last column, position 33: ids 1068, 1069 and 2068. A new column would take 1070, 1071
        /// and 2070. The m_ ids must stay at or below 2000 to keep clear of the o_ range that
        /// starts at 2002.
        /// </summary>
        [
        DispId(1068)
        ]
        double m_GesamtBetr
        {
            get;
            set;
        }
        [
        DispId(1069)
        ]
        double x_GesamtBetr
        {
            get;
            set;
        }
        [
        DispId(2068)
        ]
        object o_GesamtBetr
        {
            set;
        }

        /// <summary>
        /// The result is typed as ItempWartungsAbrechnung, so callers need no cast from IsaRecord.
        /// Its id, 10001, lies above every column id.
        /// </summary>
        [
        DispId(10001)   
        ]
        ItempWartungsAbrechnung CreateNewInstance();

        /// <summary>
        /// Takes no arguments and returns nothing. A failure reaches COM callers only as an HRESULT
        /// error.
        /// </summary>
        [
        DispId(10002)
        ]
        void Init();
    }
}
