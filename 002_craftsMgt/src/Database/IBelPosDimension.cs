/*
 * Declares a COM-visible dual record interface with ten fields. Each field appears as three
 * properties: an m_ and an x_ property of the same type with get and set, and a write-only o_
 * property typed object. Dispatch ids follow a fixed numbering, so late-bound callers can bind by
 * number. CreateNewInstance and Init are added on top of the members inherited from
 * saRecordLib.IsaRecord.
 */
namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The fixed GUID is the identity COM clients use for this interface. InterfaceIsDual exposes
    /// every member both through IDispatch by its DispId and through a vtable laid out in
    /// declaration order. Changing the GUID, any DispId or the order of members breaks clients
    /// built against the current layout.
    /// </summary>
    [ComVisibleAttribute(true), 
    GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000350130"), 
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IBelPosDimension : saRecordLib.IsaRecord
    {
        
        /// <summary>
        /// Ids advance by two per field from 1002: the m_ property takes the even id, the x_
        /// property the next odd id, and the o_ property the even id plus 1000, so PrjNr uses 1002,
        /// 1003 and 2002.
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
        
        [DispIdAttribute(1010)]
        string m_DimCode
        {
            get;
            set;
        }
        
        [DispIdAttribute(1011)]
        string x_DimCode
        {
            get;
            set;
        }
        
        [DispIdAttribute(2010)]
        object o_DimCode
        {
            set;
        }
        
        [DispIdAttribute(1012)]
        string m_DimValue
        {
            get;
            set;
        }
        
        [DispIdAttribute(1013)]
        string x_DimValue
        {
            get;
            set;
        }
        
        [DispIdAttribute(2012)]
        object o_DimValue
        {
            set;
        }
        
        /// <summary>
        /// Quantity is typed double on its m_ and x_ accessors, which cannot carry null; only the
        /// object-typed o_Quantity setter can be handed null or a value of another type.
        /// </summary>
        [DispIdAttribute(1014)]
        double m_Quantity
        {
            get;
            set;
        }
        
        [DispIdAttribute(1015)]
        double x_Quantity
        {
            get;
            set;
        }
        
        [DispIdAttribute(2014)]
        object o_Quantity
        {
            set;
        }
        
        [DispIdAttribute(1016)]
        string m_Comment
        {
            get;
            set;
        }
        
        [DispIdAttribute(1017)]
        string x_Comment
        {
            get;
            set;
        }
        
        [DispIdAttribute(2016)]
        object o_Comment
        {
            set;
        }
        
        /// <summary>
        /// CalcSumm is the only bool field here; its ids 1018, 1019 and 2018 follow the same even,
        /// odd and plus-1000 scheme as the string fields.
        /// </summary>
        [DispIdAttribute(1018)]
        bool m_CalcSumm
        {
            get;
            set;
        }
        
        [DispIdAttribute(1019)]
        bool x_CalcSumm
        {
            get;
            set;
        }
        
        [DispIdAttribute(2018)]
        object o_CalcSumm
        {
            set;
        }
        
        [DispIdAttribute(1020)]
        string m_AttmStamp
        {
            get;
            set;
        }
        
        [DispIdAttribute(1021)]
        string x_AttmStamp
        {
            get;
            set;
        }
        
        [DispIdAttribute(2020)]
        object o_AttmStamp
        {
            set;
        }
        
        /// <summary>
        /// Returns IBelPosDimension rather than the base record type, so callers reach every field
        /// property without a cast; 10001 and 10002 sit well apart from the field ids 1002 to 2020.
        /// </summary>
        [DispIdAttribute(10001)]
        IBelPosDimension CreateNewInstance();
        
        [DispIdAttribute(10002)]
        void Init();
    }
}
