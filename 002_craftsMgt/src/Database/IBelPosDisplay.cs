/*
 * Declares a COM-visible dual record interface with 37 fields, each exposed as a typed m_ and x_
 * property with get and set plus a write-only o_ property typed object. Seven leading int fields
 * are followed by ten repeating groups of a string title, a string field and an int color. The
 * groups keep their dispatch ids in a regular stride. Unlike the other interfaces in the
 * namespace, it has no PrjNr, BelArt or BelNr fields. CreateNewInstance and Init complete the
 * members beyond saRecordLib.IsaRecord.
 */
namespace craftsMgt.Database
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID must stay distinct from those of the sibling record interfaces, because COM tells
    /// interfaces apart only by it. The dual layout means both the DispId numbers and the
    /// declaration order of members are part of the contract with compiled clients.
    /// </summary>
    [ComVisibleAttribute(true), 
    GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000262190"), 
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IBelPosDisplay : saRecordLib.IsaRecord
    {
        
        /// <summary>
        /// Every m_ and x_ accessor of the seven leading fields is typed int, so none can hold
        /// null; the o_ setters take object and can receive null or any other value. The ids run
        /// from 1002 to 1015, with o_ ids from 2002 to 2014.
        /// </summary>
        [DispIdAttribute(1002)]
        int m_ZeilenId
        {
            get;
            set;
        }
        
        [DispIdAttribute(1003)]
        int x_ZeilenId
        {
            get;
            set;
        }
        
        [DispIdAttribute(2002)]
        object o_ZeilenId
        {
            set;
        }
        
        /// <summary>
        /// ZeilenNr sits directly after ZeilenId and takes ids 1004, 1005 and 2004; the two are
        /// separate properties with separate ids.
        /// </summary>
        [DispIdAttribute(1004)]
        int m_ZeilenNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(1005)]
        int x_ZeilenNr
        {
            get;
            set;
        }
        
        [DispIdAttribute(2004)]
        object o_ZeilenNr
        {
            set;
        }
        
        [DispIdAttribute(1006)]
        int m_Summe
        {
            get;
            set;
        }
        
        [DispIdAttribute(1007)]
        int x_Summe
        {
            get;
            set;
        }
        
        [DispIdAttribute(2006)]
        object o_Summe
        {
            set;
        }
        
        /// <summary>
        /// m_Titel is an int field with ids 1008, 1009 and 2008, distinct from the string
        /// properties Titel1 to Titel10 further down; the names differ only by the trailing digit.
        /// </summary>
        [DispIdAttribute(1008)]
        int m_Titel
        {
            get;
            set;
        }
        
        [DispIdAttribute(1009)]
        int x_Titel
        {
            get;
            set;
        }
        
        [DispIdAttribute(2008)]
        object o_Titel
        {
            set;
        }
        
        [DispIdAttribute(1010)]
        int m_Paket
        {
            get;
            set;
        }
        
        [DispIdAttribute(1011)]
        int x_Paket
        {
            get;
            set;
        }
        
        [DispIdAttribute(2010)]
        object o_Paket
        {
            set;
        }
        
        [DispIdAttribute(1012)]
        int m_Leistung
        {
            get;
            set;
        }
        
        [DispIdAttribute(1013)]
        int x_Leistung
        {
            get;
            set;
        }
        
        [DispIdAttribute(2012)]
        object o_Leistung
        {
            set;
        }
        
        [DispIdAttribute(1014)]
        int m_Zubehoer
        {
            get;
            set;
        }
        
        [DispIdAttribute(1015)]
        int x_Zubehoer
        {
            get;
            set;
        }
        
        [DispIdAttribute(2014)]
        object o_Zubehoer
        {
            set;
        }
        
        /// <summary>
        /// From here ten groups repeat, each taking six ids: for group n, Titel uses 1016 + 6(n−1),
        /// Field uses 1018 + 6(n−1) and Color uses 1020 + 6(n−1), with the o_ id always 1000
        /// higher. For example, group 1 gives 1016, 1018 and 1020.
        /// </summary>
        [DispIdAttribute(1016)]
        string m_Titel1
        {
            get;
            set;
        }
        
        [DispIdAttribute(1017)]
        string x_Titel1
        {
            get;
            set;
        }
        
        [DispIdAttribute(2016)]
        object o_Titel1
        {
            set;
        }
        
        [DispIdAttribute(1018)]
        string m_Field1
        {
            get;
            set;
        }
        
        [DispIdAttribute(1019)]
        string x_Field1
        {
            get;
            set;
        }
        
        [DispIdAttribute(2018)]
        object o_Field1
        {
            set;
        }
        
        /// <summary>
        /// Color1 is int, unlike the two string properties before it in the group, so its typed
        /// accessors cannot be left null.
        /// </summary>
        [DispIdAttribute(1020)]
        int m_Color1
        {
            get;
            set;
        }
        
        [DispIdAttribute(1021)]
        int x_Color1
        {
            get;
            set;
        }
        
        [DispIdAttribute(2020)]
        object o_Color1
        {
            set;
        }
        
        [DispIdAttribute(1022)]
        string m_Titel2
        {
            get;
            set;
        }
        
        [DispIdAttribute(1023)]
        string x_Titel2
        {
            get;
            set;
        }
        
        [DispIdAttribute(2022)]
        object o_Titel2
        {
            set;
        }
        
        [DispIdAttribute(1024)]
        string m_Field2
        {
            get;
            set;
        }
        
        [DispIdAttribute(1025)]
        string x_Field2
        {
            get;
            set;
        }
        
        [DispIdAttribute(2024)]
        object o_Field2
        {
            set;
        }
        
        [DispIdAttribute(1026)]
        int m_Color2
        {
            get;
            set;
        }
        
        [DispIdAttribute(1027)]
        int x_Color2
        {
            get;
            set;
        }
        
        [DispIdAttribute(2026)]
        object o_Color2
        {
            set;
        }
        
        /// <summary>
        /// Group 3 follows the stride: 1016 + 12 = 1028 for Titel3, 1030 for Field3 and 1032 for
        /// Color3, matching the attributes here.
        /// </summary>
        [DispIdAttribute(1028)]
        string m_Titel3
        {
            get;
            set;
        }
        
        [DispIdAttribute(1029)]
        string x_Titel3
        {
            get;
            set;
        }
        
        [DispIdAttribute(2028)]
        object o_Titel3
        {
            set;
        }
        
        [DispIdAttribute(1030)]
        string m_Field3
        {
            get;
            set;
        }
        
        [DispIdAttribute(1031)]
        string x_Field3
        {
            get;
            set;
        }
        
        [DispIdAttribute(2030)]
        object o_Field3
        {
            set;
        }
        
        [DispIdAttribute(1032)]
        int m_Color3
        {
            get;
            set;
        }
        
        [DispIdAttribute(1033)]
        int x_Color3
        {
            get;
            set;
        }
        
        [DispIdAttribute(2032)]
        object o_Color3
        {
            set;
        }
        
        [DispIdAttribute(1034)]
        string m_Titel4
        {
            get;
            set;
        }
        
        [DispIdAttribute(1035)]
        string x_Titel4
        {
            get;
            set;
        }
        
        [DispIdAttribute(2034)]
        object o_Titel4
        {
            set;
        }
        
        [DispIdAttribute(1036)]
        string m_Field4
        {
            get;
            set;
        }
        
        [DispIdAttribute(1037)]
        string x_Field4
        {
            get;
            set;
        }
        
        [DispIdAttribute(2036)]
        object o_Field4
        {
            set;
        }
        
        [DispIdAttribute(1038)]
        int m_Color4
        {
            get;
            set;
        }
        
        [DispIdAttribute(1039)]
        int x_Color4
        {
            get;
            set;
        }
        
        [DispIdAttribute(2038)]
        object o_Color4
        {
            set;
        }
        
        /// <summary>
        /// Group 5 starts at 1016 + 24 = 1040, with o_Titel5 at 2040.
        /// </summary>
        [DispIdAttribute(1040)]
        string m_Titel5
        {
            get;
            set;
        }
        
        [DispIdAttribute(1041)]
        string x_Titel5
        {
            get;
            set;
        }
        
        [DispIdAttribute(2040)]
        object o_Titel5
        {
            set;
        }
        
        [DispIdAttribute(1042)]
        string m_Field5
        {
            get;
            set;
        }
        
        [DispIdAttribute(1043)]
        string x_Field5
        {
            get;
            set;
        }
        
        [DispIdAttribute(2042)]
        object o_Field5
        {
            set;
        }
        
        [DispIdAttribute(1044)]
        int m_Color5
        {
            get;
            set;
        }
        
        [DispIdAttribute(1045)]
        int x_Color5
        {
            get;
            set;
        }
        
        [DispIdAttribute(2044)]
        object o_Color5
        {
            set;
        }
        
        [DispIdAttribute(1046)]
        string m_Titel6
        {
            get;
            set;
        }
        
        [DispIdAttribute(1047)]
        string x_Titel6
        {
            get;
            set;
        }
        
        [DispIdAttribute(2046)]
        object o_Titel6
        {
            set;
        }
        
        [DispIdAttribute(1048)]
        string m_Field6
        {
            get;
            set;
        }
        
        [DispIdAttribute(1049)]
        string x_Field6
        {
            get;
            set;
        }
        
        [DispIdAttribute(2048)]
        object o_Field6
        {
            set;
        }
        
        [DispIdAttribute(1050)]
        int m_Color6
        {
            get;
            set;
        }
        
        [DispIdAttribute(1051)]
        int x_Color6
        {
            get;
            set;
        }
        
        [DispIdAttribute(2050)]
        object o_Color6
        {
            set;
        }
        
        /// <summary>
        /// Group 7 starts at 1016 + 36 = 1052; the x_ id is the next odd number, 1053.
        /// </summary>
        [DispIdAttribute(1052)]
        string m_Titel7
        {
            get;
            set;
        }
        
        [DispIdAttribute(1053)]
        string x_Titel7
        {
            get;
            set;
        }
        
        [DispIdAttribute(2052)]
        object o_Titel7
        {
            set;
        }
        
        [DispIdAttribute(1054)]
        string m_Field7
        {
            get;
            set;
        }
        
        [DispIdAttribute(1055)]
        string x_Field7
        {
            get;
            set;
        }
        
        [DispIdAttribute(2054)]
        object o_Field7
        {
            set;
        }
        
        [DispIdAttribute(1056)]
        int m_Color7
        {
            get;
            set;
        }
        
        [DispIdAttribute(1057)]
        int x_Color7
        {
            get;
            set;
        }
        
        [DispIdAttribute(2056)]
        object o_Color7
        {
            set;
        }
        
        [DispIdAttribute(1058)]
        string m_Titel8
        {
            get;
            set;
        }
        
        [DispIdAttribute(1059)]
        string x_Titel8
        {
            get;
            set;
        }
        
        [DispIdAttribute(2058)]
        object o_Titel8
        {
            set;
        }
        
        [DispIdAttribute(1060)]
        string m_Field8
        {
            get;
            set;
        }
        
        [DispIdAttribute(1061)]
        string x_Field8
        {
            get;
            set;
        }
        
        [DispIdAttribute(2060)]
        object o_Field8
        {
            set;
        }
        
        [DispIdAttribute(1062)]
        int m_Color8
        {
            get;
            set;
        }
        
        [DispIdAttribute(1063)]
        int x_Color8
        {
            get;
            set;
        }
        
        [DispIdAttribute(2062)]
        object o_Color8
        {
            set;
        }
        
        /// <summary>
        /// Group 9 starts at 1016 + 48 = 1064, with Field9 at 1066 and Color9 at 1068.
        /// </summary>
        [DispIdAttribute(1064)]
        string m_Titel9
        {
            get;
            set;
        }
        
        [DispIdAttribute(1065)]
        string x_Titel9
        {
            get;
            set;
        }
        
        [DispIdAttribute(2064)]
        object o_Titel9
        {
            set;
        }
        
        [DispIdAttribute(1066)]
        string m_Field9
        {
            get;
            set;
        }
        
        [DispIdAttribute(1067)]
        string x_Field9
        {
            get;
            set;
        }
        
        [DispIdAttribute(2066)]
        object o_Field9
        {
            set;
        }
        
        [DispIdAttribute(1068)]
        int m_Color9
        {
            get;
            set;
        }
        
        [DispIdAttribute(1069)]
        int x_Color9
        {
            get;
            set;
        }
        
        [DispIdAttribute(2068)]
        object o_Color9
        {
            set;
        }
        
        [DispIdAttribute(1070)]
        string m_Titel10
        {
            get;
            set;
        }
        
        [DispIdAttribute(1071)]
        string x_Titel10
        {
            get;
            set;
        }
        
        [DispIdAttribute(2070)]
        object o_Titel10
        {
            set;
        }
        
        [DispIdAttribute(1072)]
        string m_Field10
        {
            get;
            set;
        }
        
        [DispIdAttribute(1073)]
        string x_Field10
        {
            get;
            set;
        }
        
        [DispIdAttribute(2072)]
        object o_Field10
        {
            set;
        }
        
        /// <summary>
        /// Color10 is the last field: 1020 + 54 = 1074 for m_, 1075 for x_ and 2074 for o_. The m_
        /// and x_ ids span 1002 to 1075, two per field across all 37 fields.
        /// </summary>
        [DispIdAttribute(1074)]
        int m_Color10
        {
            get;
            set;
        }
        
        [DispIdAttribute(1075)]
        int x_Color10
        {
            get;
            set;
        }
        
        [DispIdAttribute(2074)]
        object o_Color10
        {
            set;
        }
        
        /// <summary>
        /// Returns IBelPosDisplay rather than the base record type, so every Titel, Field and Color
        /// property is reachable on the result without a cast.
        /// </summary>
        [DispIdAttribute(10001)]
        IBelPosDisplay CreateNewInstance();
        
        /// <summary>
        /// As the last member, Init occupies the final vtable slot of this dual interface.
        /// Inserting members before it moves that slot for early-bound callers.
        /// </summary>
        [DispIdAttribute(10002)]
        void Init();
    }
}
