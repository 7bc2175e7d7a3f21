/*
 * Declares a COM-visible dual record interface with fourteen fields: five strings, one int Status
 * and eight bool flags. Each field has a typed m_ and x_ property with get and set and a
 * write-only o_ property typed object. Dispatch ids run from 1002 to 1029, with o_ ids from 2002
 * to 2028. The interface adds CreateNewInstance and Init to saRecordLib.IsaRecord.
 */
namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID and the dual interface type fix ids and vtable order as the contract, so new
    /// members keep existing ones valid only when they are appended at the end.
    /// </summary>
    [ComVisibleAttribute(true), 
    GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000443170"), 
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IBelSummenSpeicher : saRecordLib.IsaRecord
    {
        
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
        
        /// <summary>
        /// SuSpNr is a string at ids 1008, 1009 and 2008, the same name, type and ids as in
        /// IBelSummenSpeicherRefs.
        /// </summary>
        [DispIdAttribute(1008)]
        string m_SuSpNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(1009)]
        string x_SuSpNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(2008)]
        object o_SuSpNr
        {
            set;
        }
        
        [DispIdAttribute(1010)]
        string m_SuSpName
        {
            get;
            set;
        }
        
        [DispIdAttribute(1011)]
        string x_SuSpName
        {
            get;
            set;
        }
        
        [DispIdAttribute(2010)]
        object o_SuSpName
        {
            set;
        }
        
        /// <summary>
        /// Status is an int, so its typed accessors always hold a number. Null or a non-int value
        /// can only be passed through o_Status.
        /// </summary>
        [DispIdAttribute(1012)]
        int m_Status
        {
            get;
            set;
        }
        
        [DispIdAttribute(1013)]
        int x_Status
        {
            get;
            set;
        }
        
        [DispIdAttribute(2012)]
        object o_Status
        {
            set;
        }
        
        /// <summary>
        /// The eight bool flags occupy m_ ids 1014 to 1028 in steps of two. For example, bVkMat,
        /// the third flag, gets 1014 + 4 = 1018, with x_ at 1019 and o_ at 2018.
        /// </summary>
        [DispIdAttribute(1014)]
        bool m_bEkNetto
        {
            get;
            set;
        }
        
        [DispIdAttribute(1015)]
        bool x_bEkNetto
        {
            get;
            set;
        }
        
        [DispIdAttribute(2014)]
        object o_bEkNetto
        {
            set;
        }
        
        /// <summary>
        /// bEkNe and bEkNetto are separate flags with separate ids, 1016 and 1014; their names
        /// share the prefix bEkNe.
        /// </summary>
        [DispIdAttribute(1016)]
        bool m_bEkNe
        {
            get;
            set;
        }
        
        [DispIdAttribute(1017)]
        bool x_bEkNe
        {
            get;
            set;
        }
        
        [DispIdAttribute(2016)]
        object o_bEkNe
        {
            set;
        }
        
        [DispIdAttribute(1018)]
        bool m_bVkMat
        {
            get;
            set;
        }
        
        [DispIdAttribute(1019)]
        bool x_bVkMat
        {
            get;
            set;
        }
        
        [DispIdAttribute(2018)]
        object o_bVkMat
        {
            set;
        }
        
        [DispIdAttribute(1020)]
        bool m_bMinuten
        {
            get;
            set;
        }
        
        [DispIdAttribute(1021)]
        bool x_bMinuten
        {
            get;
            set;
        }
        
        [DispIdAttribute(2020)]
        object o_bMinuten
        {
            set;
        }
        
        [DispIdAttribute(1022)]
        bool m_bEkLohn
        {
            get;
            set;
        }
        
        [DispIdAttribute(1023)]
        bool x_bEkLohn
        {
            get;
            set;
        }
        
        [DispIdAttribute(2022)]
        object o_bEkLohn
        {
            set;
        }
        
        [DispIdAttribute(1024)]
        bool m_bVkLohn
        {
            get;
            set;
        }
        
        [DispIdAttribute(1025)]
        bool x_bVkLohn
        {
            get;
            set;
        }
        
        [DispIdAttribute(2024)]
        object o_bVkLohn
        {
            set;
        }
        
        [DispIdAttribute(1026)]
        bool m_bBedarf
        {
            get;
            set;
        }
        
        [DispIdAttribute(1027)]
        bool x_bBedarf
        {
            get;
            set;
        }
        
        [DispIdAttribute(2026)]
        object o_bBedarf
        {
            set;
        }
        
        /// <summary>
        /// bCuGewicht is the last flag, at 1028, 1029 and 2028.
        /// </summary>
        [DispIdAttribute(1028)]
        bool m_bCuGewicht
        {
            get;
            set;
        }
        
        [DispIdAttribute(1029)]
        bool x_bCuGewicht
        {
            get;
            set;
        }
        
        [DispIdAttribute(2028)]
        object o_bCuGewicht
        {
            set;
        }
        
        /// <summary>
        /// Returns IBelSummenSpeicher rather than the base record type, so the flag properties are
        /// reachable on the result without a cast.
        /// </summary>
        [DispIdAttribute(10001)]
        IBelSummenSpeicher CreateNewInstance();
        
        [DispIdAttribute(10002)]
        void Init();

    }
}
