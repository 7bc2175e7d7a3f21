/*
 * Declares a small COM-visible dual record interface over IsaRecord with three columns, NRHW,
 * LfdNr and Datum. Each has an m_/x_ read-write pair and an o_ Object setter, followed by
 * CreateNewInstance and Init.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000218690")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBestellAbruf:IsaRecord
    {
        [DispId(1002)]
        String m_NRHW
        {
            get;
            set;
        }
        [DispId(1003)]
        String x_NRHW
        {
            get;
            set;
        }
        [DispId(2002)]
        Object o_NRHW
        {
            set;
        }
        /// <summary>
        /// The LfdNr pair is Int32, yet o_LfdNr still takes Object, so o_LfdNr is the only LfdNr
        /// member that accepts a non-integer value.
        /// </summary>
        [DispId(1004)]
        Int32 m_LfdNr
        {
            get;
            set;
        }
        [DispId(1005)]
        Int32 x_LfdNr
        {
            get;
            set;
        }
        [DispId(2004)]
        Object o_LfdNr
        {
            set;
        }
        [DispId(1006)]
        String m_Datum
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_Datum
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_Datum
        {
            set;
        }
        [DispId(10001)]
        IBestellAbruf CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
