/*
 * Declares the COM-visible dual interface for one record type built on IsaRecord, with 25 columns,
 * each exposed as three properties, plus CreateNewInstance and Init. Every column has a read-write
 * m_ property and a read-write x_ property of the column's type, and a write-only o_ property
 * typed object, so a COM client may assign any Variant and leave the conversion to the
 * implementing class. DispIds follow a fixed scheme: the column at position n gets 1002 + 2n for
 * m_, one more for x_, and the m_ id plus 1000 for o_. Clients reach members either by these
 * DispIds through IDispatch or by declaration order through the vtable, so both the ids and the
 * member order must stay stable.
 */
using System;
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    
    
    /// <summary>
    /// The Guid is the interface's identity for COM registration and QueryInterface. Changing it,
    /// or reordering members under InterfaceIsDual, breaks clients built against the current
    /// layout.
    /// </summary>
    [
    Guid( "7435426D-10C0-4B3A-9CA3-BF7000383340" ), 
    ComVisible(true) ,
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IZeitKladdenZeile : IsaRecord
    {

        /// <summary>
        /// Position 0: m_Code is 1002, x_Code is 1003 and o_Code is 2002. The next column starts at
        /// 1004.
        /// </summary>
        [
        DispId(1002)
        ]
        string m_Code
        {
            get;
            set;
        }
        [
        DispId(1003)
        ]
        string x_Code
        {
            get;
            set;
        }
        /// <summary>
        /// Write-only, with no getter, so a value assigned here cannot be read back through this
        /// member. What the assignment does is left to the implementing class.
        /// </summary>
        [
        DispId(2002)
        ]
        object o_Code
        {
            set;
        }

        /// <summary>
        /// Typed int, so the m_ and x_ setters take only 32-bit values. o_LfdNr accepts any object
        /// instead.
        /// </summary>
        [
        DispId(1004)
        ]
        int m_LfdNr
        {
            get;
            set;
        }
        [
        DispId(1005)
        ]
        int x_LfdNr
        {
            get;
            set;
        }
        [
        DispId(2004)
        ]
        object o_LfdNr
        {
            set;
        }

        [
        DispId(1006)
        ]
        string m_Annr
        {
            get;
            set;
        }
        [
        DispId(1007)
        ]
        string x_Annr
        {
            get;
            set;
        }
        [
        DispId(2006)
        ]
        object o_Annr
        {
            set;
        }

        [
        DispId(1008)
        ]
        string m_Loa
        {
            get;
            set;
        }
        [
        DispId(1009)
        ]
        string x_Loa
        {
            get;
            set;
        }
        [
        DispId(2008)
        ]
        object o_Loa
        {
            set;
        }

        /// <summary>
        /// BuchDatum, ErfDatum, Beginn and Ende are declared as string, not DateTime. The interface
        /// therefore fixes no date or time format; parsing and checking rest with the
        /// implementation and its callers.
        /// </summary>
        [
        DispId(1010)
        ]
        string m_BuchDatum
        {
            get;
            set;
        }
        [
        DispId(1011)
        ]
        string x_BuchDatum
        {
            get;
            set;
        }
        [
        DispId(2010)
        ]
        object o_BuchDatum
        {
            set;
        }

        [
        DispId(1012)
        ]
        string m_ErfDatum
        {
            get;
            set;
        }
        [
        DispId(1013)
        ]
        string x_ErfDatum
        {
            get;
            set;
        }
        [
        DispId(2012)
        ]
        object o_ErfDatum
        {
            set;
        }

        [
        DispId(1014)
        ]
        string m_Beginn
        {
            get;
            set;
        }
        [
        DispId(1015)
        ]
        string x_Beginn
        {
            get;
            set;
        }
        [
        DispId(2014)
        ]
        object o_Beginn
        {
            set;
        }

        [
        DispId(1016)
        ]
        string m_Ende
        {
            get;
            set;
        }
        [
        DispId(1017)
        ]
        string x_Ende
        {
            get;
            set;
        }
        [
        DispId(2016)
        ]
        object o_Ende
        {
            set;
        }

        /// <summary>
        /// Stunden, Betrag, EkLohn, Brutto and AbzugStd are double, so their values carry binary
        /// floating-point rounding. Compare them with a tolerance rather than for exact equality.
        /// </summary>
        [
        DispId(1018)
        ]
        double m_Stunden
        {
            get;
            set;
        }
        [
        DispId(1019)
        ]
        double x_Stunden
        {
            get;
            set;
        }
        [
        DispId(2018)
        ]
        object o_Stunden
        {
            set;
        }

        [
        DispId(1020)
        ]
        double m_Betrag
        {
            get;
            set;
        }
        [
        DispId(1021)
        ]
        double x_Betrag
        {
            get;
            set;
        }
        [
        DispId(2020)
        ]
        object o_Betrag
        {
            set;
        }

        /// <summary>
        /// Position 10: 1002 + 2*10 = 1022 for m_, 1023 for x_ and 2022 for o_.
        /// </summary>
        [
        DispId(1022)
        ]
        double m_EkLohn
        {
            get;
            set;
        }
        [
        DispId(1023)
        ]
        double x_EkLohn
        {
            get;
            set;
        }
        [
        DispId(2022)
        ]
        object o_EkLohn
        {
            set;
        }

        [
        DispId(1024)
        ]
        double m_Brutto
        {
            get;
            set;
        }
        [
        DispId(1025)
        ]
        double x_Brutto
        {
            get;
            set;
        }
        [
        DispId(2024)
        ]
        object o_Brutto
        {
            set;
        }

        /// <summary>
        /// PrjNr, BelArt and BelNr sit at ids 1026 to 1031 here but at 1002 to 1007 in
        /// ItempRebLines. A DispId follows a column's position in each interface, not its name.
        /// </summary>
        [
        DispId(1026)
        ]
        string m_PrjNr
        {
            get;
            set;
        }
        [
        DispId(1027)
        ]
        string x_PrjNr
        {
            get;
            set;
        }
        [
        DispId(2026)
        ]
        object o_PrjNr
        {
            set;
        }

        [
        DispId(1028)
        ]
        string m_BelArt
        {
            get;
            set;
        }
        [
        DispId(1029)
        ]
        string x_BelArt
        {
            get;
            set;
        }
        [
        DispId(2028)
        ]
        object o_BelArt
        {
            set;
        }

        [
        DispId(1030)
        ]
        string m_BelNr
        {
            get;
            set;
        }
        [
        DispId(1031)
        ]
        string x_BelNr
        {
            get;
            set;
        }
        [
        DispId(2030)
        ]
        object o_BelNr
        {
            set;
        }

        [
        DispId(1032)
        ]
        string m_ExtBelNr
        {
            get;
            set;
        }
        [
        DispId(1033)
        ]
        string x_ExtBelNr
        {
            get;
            set;
        }
        [
        DispId(2032)
        ]
        object o_ExtBelNr
        {
            set;
        }

        [
        DispId(1034)
        ]
        string m_Kst
        {
            get;
            set;
        }
        [
        DispId(1035)
        ]
        string x_Kst
        {
            get;
            set;
        }
        [
        DispId(2034)
        ]
        object o_Kst
        {
            set;
        }

        [
        DispId(1036)
        ]
        string m_Ktr
        {
            get;
            set;
        }
        [
        DispId(1037)
        ]
        string x_Ktr
        {
            get;
            set;
        }
        [
        DispId(2036)
        ]
        object o_Ktr
        {
            set;
        }

        [
        DispId(1038)
        ]
        string m_BuText
        {
            get;
            set;
        }
        [
        DispId(1039)
        ]
        string x_BuText
        {
            get;
            set;
        }
        [
        DispId(2038)
        ]
        object o_BuText
        {
            set;
        }

        /// <summary>
        /// Herkunft is int, like LfdNr. It is the second and last int column.
        /// </summary>
        [
        DispId(1040)
        ]
        int m_Herkunft
        {
            get;
            set;
        }
        [
        DispId(1041)
        ]
        int x_Herkunft
        {
            get;
            set;
        }
        [
        DispId(2040)
        ]
        object o_Herkunft
        {
            set;
        }

        /// <summary>
        /// Gesperrt and GebZeitw are bool. Through IDispatch they travel as VARIANT_BOOL.
        /// </summary>
        [
        DispId(1042)
        ]
        bool m_Gesperrt
        {
            get;
            set;
        }
        [
        DispId(1043)
        ]
        bool x_Gesperrt
        {
            get;
            set;
        }
        [
        DispId(2042)
        ]
        object o_Gesperrt
        {
            set;
        }

        [
        DispId(1044)
        ]
        bool m_GebZeitw
        {
            get;
            set;
        }
        [
        DispId(1045)
        ]
        bool x_GebZeitw
        {
            get;
            set;
        }
        [
        DispId(2044)
        ]
        object o_GebZeitw
        {
            set;
        }

        [
        DispId(1046)
        ]
        string m_Vorgang
        {
            get;
            set;
        }
        [
        DispId(1047)
        ]
        string x_Vorgang
        {
            get;
            set;
        }
        [
        DispId(2046)
        ]
        object o_Vorgang
        {
            set;
        }

        [
        DispId(1048)
        ]
        string m_ServiceBer
        {
            get;
            set;
        }
        [
        DispId(1049)
        ]
        string x_ServiceBer
        {
            get;
            set;
        }
        [
        DispId(2048)
        ]
        object o_ServiceBer
        {
            set;
        }

        /// <summary>
        /// Last column, position 24: m_ is 1050, x_ is 1051 and o_ is 2050. A new column would take
        /// 1052, 1053 and 2052. The m_ ids must stay at or below 2000, which allows at most 500
        /// columns, or they would collide with the o_ range that starts at 2002.
        /// </summary>
        [
        DispId(1050)
        ]
        double m_AbzugStd
        {
            get;
            set;
        }
        [
        DispId(1051)
        ]
        double x_AbzugStd
        {
            get;
            set;
        }
        [
        DispId(2050)
        ]
        object o_AbzugStd
        {
            set;
        }

        /// <summary>
        /// Ids 10001 and 10002 lie above both property ranges, so columns can be added without
        /// renumbering these two methods. The result is typed as IZeitKladdenZeile, so callers need
        /// no cast from IsaRecord.
        /// </summary>
        [
        DispId(10001)   
        ]
        IZeitKladdenZeile CreateNewInstance();

        /// <summary>
        /// Takes no arguments and returns nothing. Through the dual interface, a failure reaches
        /// COM callers only as an HRESULT error, which .NET callers see as an exception.
        /// </summary>
        [
        DispId(10002)
        ]
        void Init();
    }
}
