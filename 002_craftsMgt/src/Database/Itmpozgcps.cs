/*
 * Declares a dual COM interface that makes one record type available to COM clients. It extends
 * the shared IsaRecord contract with five field groups and two instance methods. Each field group
 * has a readable and writable m_ string, a readable and writable x_ string, and a write-only o_
 * object setter.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    #region Interface ITMPOZGCPS
    [Guid("7435426d-10c0-4b3a-9ca3-bf7000130740"), ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Itmpozgcps : saRecordLib.IsaRecord
    {
        #region Attributes
        /// <summary>
        /// Each o_ setter's DispId is its m_ DispId plus 1000: m_NRHW 1002 pairs with o_NRHW 2002,
        /// and m_POSNRHW 1004 pairs with o_POSNRHW 2004. Keep this pattern when adding fields.
        /// </summary>
        [DispId(1002)]
        string m_NRHW { get; set; }
        [DispId(1003)]
        string x_NRHW { get; set; }
        [DispId(2002)]
        object o_NRHW { set; }

        [DispId(1004)]
        string m_POSNRHW { get; set; }
        [DispId(1005)]
        string x_POSNRHW { get; set; }
        [DispId(2004)]
        object o_POSNRHW { set; }
        [DispId(1006)]
        string m_ARTNRHWP { get; set; }
        [DispId(1007)]
        string x_ARTNRHWP { get; set; }
        [DispId(2006)]
        object o_ARTNRHWP { set; }
        [DispId(1008)]
        string m_ARTNR { get; set; }
        [DispId(1009)]
        string x_ARTNR { get; set; }
        [DispId(2008)]
        object o_ARTNR { set; }
        [DispId(1010)]
        string m_LVPOSNR { get; set; }
        [DispId(1011)]
        string x_LVPOSNR { get; set; }
        [DispId(2010)]
        object o_LVPOSNR { set; }
        #endregion

        #region Methods
        [DispId(10001)]
        Itmpozgcps CreateNewInstance();
        [DispId(10002)]
        void Init();
        #endregion
    } // End of Interface Itmpozgcps
    #endregion
}
