/*
 * Declares a COM-visible dual record interface over IsaRecord with four columns of String, Int32
 * and Double type. Each column is exposed as m_ and x_ read-write properties and a write-only o_
 * Object setter, followed by CreateNewInstance and Init.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000488950")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBestellAbrufMengen:IsaRecord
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
        String m_POSNRHW
        {
            get;
            set;
        }
        [DispId(1007)]
        String x_POSNRHW
        {
            get;
            set;
        }
        [DispId(2006)]
        Object o_POSNRHW
        {
            set;
        }
        /// <summary>
        /// MENGE is column 4, giving 1008, 1009 and 2008. Its m_ and x_ properties are Double while
        /// o_MENGE takes Object.
        /// </summary>
        [DispId(1008)]
        Double m_MENGE
        {
            get;
            set;
        }
        [DispId(1009)]
        Double x_MENGE
        {
            get;
            set;
        }
        [DispId(2008)]
        Object o_MENGE
        {
            set;
        }
        /// <summary>
        /// Dispatch IDs 10001 and 10002 stay clear of the column ranges, which start at 1002 and
        /// 2002.
        /// </summary>
        [DispId(10001)]
        IBestellAbrufMengen CreateNewInstance();
        [DispId(10002)]
        void Init();
    }
}
