/*
 * Declares a COM-visible dual record interface with six string fields: PrjNr, BelArt, BelNr,
 * RaumNr, Bauteil and Bez1. Each field has an m_ and an x_ string property with get and set and a
 * write-only o_ property typed object. Dispatch ids run from 1002 to 1013, with o_ ids from 2002
 * to 2012.
 */
namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID and the dual interface type make the dispatch ids and the member order binding for
    /// COM clients.
    /// </summary>
    [ComVisibleAttribute(true), 
    GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000074240"), 
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IBelRaum : saRecordLib.IsaRecord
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
        /// RaumNr takes the fourth slot in the id sequence: 1002 + 2·3 = 1008 for m_, 1009 for x_
        /// and 2008 for o_.
        /// </summary>
        [DispIdAttribute(1008)]
        string m_RaumNr
        {
            get;
            set;
        }

        [DispIdAttribute(1009)]
        string x_RaumNr
        {
            get;
            set;
        }

        [DispIdAttribute(2008)]
        object o_RaumNr
        {
            set;
        }

        [DispIdAttribute(1010)]
        string m_Bauteil
        {
            get;
            set;
        }

        [DispIdAttribute(1011)]
        string x_Bauteil
        {
            get;
            set;
        }

        [DispIdAttribute(2010)]
        object o_Bauteil
        {
            set;
        }

        /// <summary>
        /// Bez1 is the last field, at 1012, 1013 and 2012.
        /// </summary>
        [DispIdAttribute(1012)]
        string m_Bez1
        {
            get;
            set;
        }

        [DispIdAttribute(1013)]
        string x_Bez1
        {
            get;
            set;
        }

        [DispIdAttribute(2012)]
        object o_Bez1
        {
            set;
        }


        /// <summary>
        /// Returns IBelRaum rather than the base record type, so the field properties are usable on
        /// the result without a cast.
        /// </summary>
        [DispIdAttribute(10001)]
        IBelRaum CreateNewInstance();

        [DispIdAttribute(10002)]
        void Init();
    }
}
