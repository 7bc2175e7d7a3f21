/*
 * Declares a COM-visible dual interface that extends saRecordLib.IsaRecord with 18 columns plus
 * CreateNewInstance and Init. Each column is a typed m_ and x_ property with get and set, and a
 * write-only o_ setter of type object. Four columns are int (FormNr, PageId, SubTyp, LfdNr), and
 * the other fourteen, including Field0 to Field9, are string. DispIds follow the shared scheme of
 * m_ at 1000+2k, x_ at 1001+2k and o_ at 2000+2k, so TypGruppe, the 18th column, takes 1036, 1037
 * and 2036.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// Summary description for BelFormLineTypes.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000393920")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBelFormLineTypes : saRecordLib.IsaRecord
    {
        #region Dispatch Interface IBelFormLineTypes

        /// <summary>
        /// FormNr is the first column, sharing DispId 1002 with FormNr in IBelFormHeader and
        /// IBelFormLineData.
        /// </summary>
        [DispId(1002)] int    m_FormNr                                  {get; set;}
        [DispId(1003)] int    x_FormNr                                  {get; set;}
        [DispId(2002)] object o_FormNr                                  {set;} 

        [DispId(1004)] int    m_PageId                                  {get; set;}
        [DispId(1005)] int    x_PageId                                  {get; set;}
        [DispId(2004)] object o_PageId                                  {set;} 

        /// <summary>
        /// ZeilenTyp is a string between the int columns PageId and SubTyp. Its m_ and x_
        /// properties return string, not int.
        /// </summary>
        [DispId(1006)] string m_ZeilenTyp                               {get; set;}
        [DispId(1007)] string x_ZeilenTyp                               {get; set;}
        [DispId(2006)] object o_ZeilenTyp                               {set;} 

        [DispId(1008)] int    m_SubTyp                                  {get; set;}
        [DispId(1009)] int    x_SubTyp                                  {get; set;}
        [DispId(2008)] object o_SubTyp                                  {set;} 

        /// <summary>
        /// LfdNr is at k = 5 here (1010) but at k = 2 (1004) in IBelFormLineData, so a shared
        /// DispId cannot be assumed.
        /// </summary>
        [DispId(1010)] int    m_LfdNr                                   {get; set;}
        [DispId(1011)] int    x_LfdNr                                   {get; set;}
        [DispId(2010)] object o_LfdNr                                   {set;} 

        /// <summary>
        /// Field0 to Field9 occupy k = 6 to 15, so Field n has m_ id 1012 + 2n. For Field7 that
        /// gives m_ 1026, x_ 1027 and o_ 2026.
        /// </summary>
        [DispId(1012)] string m_Field0                                  {get; set;}
        [DispId(1013)] string x_Field0                                  {get; set;}
        [DispId(2012)] object o_Field0                                  {set;} 

        [DispId(1014)] string m_Field1                                  {get; set;}
        [DispId(1015)] string x_Field1                                  {get; set;}
        [DispId(2014)] object o_Field1                                  {set;} 

        [DispId(1016)] string m_Field2                                  {get; set;}
        [DispId(1017)] string x_Field2                                  {get; set;}
        [DispId(2016)] object o_Field2                                  {set;} 

        [DispId(1018)] string m_Field3                                  {get; set;}
        [DispId(1019)] string x_Field3                                  {get; set;}
        [DispId(2018)] object o_Field3                                  {set;} 

        [DispId(1020)] string m_Field4                                  {get; set;}
        [DispId(1021)] string x_Field4                                  {get; set;}
        [DispId(2020)] object o_Field4                                  {set;} 

        [DispId(1022)] string m_Field5                                  {get; set;}
        [DispId(1023)] string x_Field5                                  {get; set;}
        [DispId(2022)] object o_Field5                                  {set;} 

        [DispId(1024)] string m_Field6                                  {get; set;}
        [DispId(1025)] string x_Field6                                  {get; set;}
        [DispId(2024)] object o_Field6                                  {set;} 

        [DispId(1026)] string m_Field7                                  {get; set;}
        [DispId(1027)] string x_Field7                                  {get; set;}
        [DispId(2026)] object o_Field7                                  {set;} 

        [DispId(1028)] string m_Field8                                  {get; set;}
        [DispId(1029)] string x_Field8                                  {get; set;}
        [DispId(2028)] object o_Field8                                  {set;} 

        /// <summary>
        /// Field9 closes the block at 1030, 1031 and 2030. A Field10 added here instead of at the
        /// end would shift PosRef and everything after it.
        /// </summary>
        [DispId(1030)] string m_Field9                                  {get; set;}
        [DispId(1031)] string x_Field9                                  {get; set;}
        [DispId(2030)] object o_Field9                                  {set;} 

        /// <summary>
        /// PosRef and Uebertrag are string columns at k = 16 and 17.
        /// </summary>
        [DispId(1032)] string m_PosRef                                  {get; set;}
        [DispId(1033)] string x_PosRef                                  {get; set;}
        [DispId(2032)] object o_PosRef                                  {set;} 

        [DispId(1034)] string m_Uebertrag                               {get; set;}
        [DispId(1035)] string x_Uebertrag                               {get; set;}
        [DispId(2034)] object o_Uebertrag                               {set;} 

        /// <summary>
        /// TypGruppe is the last column. The next free ids are 1038, 1039 and 2038.
        /// </summary>
        [DispId(1036)] string m_TypGruppe                               {get; set;}
        [DispId(1037)] string x_TypGruppe                               {get; set;}
        [DispId(2036)] object o_TypGruppe                               {set;} 


        /// <summary>
        /// Returns an object typed as IBelFormLineTypes. Like Init below, it keeps the 10001 and
        /// 10002 ids used across these record interfaces.
        /// </summary>
        [DispId(10001)]
        IBelFormLineTypes CreateNewInstance();

        [DispId(10002)]
        void Init();

        #endregion
    }
}
