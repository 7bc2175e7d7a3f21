/*
 * Declares a COM-visible dual record interface with fifteen fields. Seven string fields come
 * first, starting with PrjNr, BelArt, BelNr and RefKey, and are followed by eight double amount
 * fields. Each field has a typed m_ and x_ property with get and set and a write-only o_ property
 * typed object. Dispatch ids follow the shared scheme of even, odd and plus-1000 numbers.
 * CreateNewInstance and Init are added to what saRecordLib.IsaRecord provides.
 */
namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID and the dual interface type fix both the dispatch ids and the vtable order as the
    /// binary contract with COM clients, so members must not be reordered or renumbered.
    /// </summary>
    [ComVisibleAttribute(true), 
    GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000352520"), 
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IBelPosMwstSplit : saRecordLib.IsaRecord
    {
        
        /// <summary>
        /// PrjNr, BelArt and BelNr hold ids 1002 to 1007 here, the same positions and types as in
        /// the other shown interfaces that carry them.
        /// </summary>
        [DispIdAttribute(1002)]
        string m_PrjNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(1003)]
        string x_PrjNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(2002)]
        object o_PrjNr
        {
            set;
        }
        
        [DispIdAttribute(1004)]
        string m_BelArt
        {
            get;
            set;
        }
        
        [DispIdAttribute(1005)]
        string x_BelArt
        {
            get;
            set;
        }
        
        [DispIdAttribute(2004)]
        object o_BelArt
        {
            set;
        }
        
        [DispIdAttribute(1006)]
        string m_BelNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(1007)]
        string x_BelNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(2006)]
        object o_BelNr
        {
            set;
        }
        
        [DispIdAttribute(1008)]
        string m_RefKey
        {
            get;
            set;
        }
        
        [DispIdAttribute(1009)]
        string x_RefKey
        {
            get;
            set;
        }
        
        [DispIdAttribute(2008)]
        object o_RefKey
        {
            set;
        }
        
        /// <summary>
        /// Bereich is the fifth string field, with ids 1010, 1011 and 2010.
        /// </summary>
        [DispIdAttribute(1010)]
        string m_Bereich
        {
            get;
            set;
        }
        
        [DispIdAttribute(1011)]
        string x_Bereich
        {
            get;
            set;
        }
        
        [DispIdAttribute(2010)]
        object o_Bereich
        {
            set;
        }
        /// <summary>
        /// KzMwst is a string field at 1012, 1013 and 2012, separate from the double MWSt amount at
        /// 1028, 1029 and 2028; the names differ only in case and prefix.
        /// </summary>
        [DispIdAttribute(1012)]
        string m_KzMwst
        {
            get;
            set;
        }
        [DispIdAttribute(1013)]
        string x_KzMwst
        {
            get;
            set;
        }
        [DispIdAttribute(2012)]
        object o_KzMwst
        {
            set;
        }

        /// <summary>
        /// BuchGrp is the last string field; from the next property on, every typed accessor is
        /// double.
        /// </summary>
        [DispIdAttribute(1014)]
        string m_BuchGrp
        {
            get;
            set;
        }
        [DispIdAttribute(1015)]
        string x_BuchGrp
        {
            get;
            set;
        }
        [DispIdAttribute(2014)]
        object o_BuchGrp
        {
            set;
        }

        
        /// <summary>
        /// The eight double fields run Betrag, Lohn, Mat, Fremd, Rabatt, Sonst, MWSt and Brutto at
        /// m_ ids 1016 to 1030 in steps of two. Their typed accessors cannot carry null; only the
        /// o_ setters accept null or non-double values.
        /// </summary>
        [DispIdAttribute(1016)]
        double m_Betrag
        {
            get;
            set;
        }
        
        [DispIdAttribute(1017)]
        double x_Betrag
        {
            get;
            set;
        }
        
        [DispIdAttribute(2016)]
        object o_Betrag
        {
            set;
        }
        
        [DispIdAttribute(1018)]
        double m_Lohn
        {
            get;
            set;
        }
        
        [DispIdAttribute(1019)]
        double x_Lohn
        {
            get;
            set;
        }
        
        [DispIdAttribute(2018)]
        object o_Lohn
        {
            set;
        }
        
        [DispIdAttribute(1020)]
        double m_Mat
        {
            get;
            set;
        }
        
        [DispIdAttribute(1021)]
        double x_Mat
        {
            get;
            set;
        }
        
        [DispIdAttribute(2020)]
        object o_Mat
        {
            set;
        }
        
        [DispIdAttribute(1022)]
        double m_Fremd
        {
            get;
            set;
        }
        
        [DispIdAttribute(1023)]
        double x_Fremd
        {
            get;
            set;
        }
        
        [DispIdAttribute(2022)]
        object o_Fremd
        {
            set;
        }
        
        /// <summary>
        /// Rabatt follows the same stride: Betrag at 1016 plus four steps of two gives 1024 for m_,
        /// 1025 for x_ and 2024 for o_.
        /// </summary>
        [DispIdAttribute(1024)]
        double m_Rabatt
        {
            get;
            set;
        }
        
        [DispIdAttribute(1025)]
        double x_Rabatt
        {
            get;
            set;
        }
        
        [DispIdAttribute(2024)]
        object o_Rabatt
        {
            set;
        }
        
        [DispIdAttribute(1026)]
        double m_Sonst
        {
            get;
            set;
        }
        
        [DispIdAttribute(1027)]
        double x_Sonst
        {
            get;
            set;
        }
        
        [DispIdAttribute(2026)]
        object o_Sonst
        {
            set;
        }
        
        [DispIdAttribute(1028)]
        double m_MWSt
        {
            get;
            set;
        }
        
        [DispIdAttribute(1029)]
        double x_MWSt
        {
            get;
            set;
        }
        
        [DispIdAttribute(2028)]
        object o_MWSt
        {
            set;
        }
        
        /// <summary>
        /// Brutto is the last field, at 1030, 1031 and 2030, so the m_ and x_ ids span 1002 to 1031
        /// across the fifteen fields.
        /// </summary>
        [DispIdAttribute(1030)]
        double m_Brutto
        {
            get;
            set;
        }
        
        [DispIdAttribute(1031)]
        double x_Brutto
        {
            get;
            set;
        }
        
        [DispIdAttribute(2030)]
        object o_Brutto
        {
            set;
        }
        
        /// <summary>
        /// Returns IBelPosMwstSplit rather than the base record type, so the amount properties are
        /// reachable without a cast.
        /// </summary>
        [DispIdAttribute(10001)]
        IBelPosMwstSplit CreateNewInstance();
        
        [DispIdAttribute(10002)]
        void Init();
    }
}
