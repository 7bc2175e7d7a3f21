/*
 * Declares a COM-visible dual record interface with seven fields. PrjNr, BelArt, BelNr, SuSpNr and
 * PosRefKey are strings, and LfdNr and Status are ints. Each field has a typed m_ and x_ property
 * with get and set and a write-only o_ property typed object. Dispatch ids run from 1002 to 1015,
 * with o_ ids from 2002 to 2014.
 */
namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID and the dual interface type bind the dispatch ids and the member order for COM
    /// clients.
    /// </summary>
    [ComVisibleAttribute(true), 
     GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000670670"), 
     InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IBelSummenSpeicherRefs : saRecordLib.IsaRecord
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
        /// SuSpNr matches IBelSummenSpeicher's SuSpNr in name, type and ids 1008, 1009 and 2008.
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
        
        /// <summary>
        /// LfdNr is an int at 1010, 1011 and 2010, so its typed accessors cannot be left null.
        /// </summary>
        [DispIdAttribute(1010)]
        int m_LfdNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(1011)]
        int x_LfdNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(2010)]
        object o_LfdNr
        {
            set;
        }
        
        [DispIdAttribute(1012)]
        string m_PosRefKey
        {
            get;
            set;
        }
        
        [DispIdAttribute(1013)]
        string x_PosRefKey
        {
            get;
            set;
        }
        
        [DispIdAttribute(2012)]
        object o_PosRefKey
        {
            set;
        }
        
        /// <summary>
        /// Status is the last field, at 1014, 1015 and 2014, with the same int type as Status in
        /// IBelSummenSpeicher but different ids.
        /// </summary>
        [DispIdAttribute(1014)]
        int m_Status
        {
            get;
            set;
        }
        
        [DispIdAttribute(1015)]
        int x_Status
        {
            get;
            set;
        }
        
        [DispIdAttribute(2014)]
        object o_Status
        {
            set;
        }

        
        /// <summary>
        /// Returns IBelSummenSpeicherRefs rather than the base record type, so the field properties
        /// are usable without a cast.
        /// </summary>
        [DispIdAttribute(10001)]
        IBelSummenSpeicherRefs CreateNewInstance();
        
        [DispIdAttribute(10002)]
        void Init();
    }
}
