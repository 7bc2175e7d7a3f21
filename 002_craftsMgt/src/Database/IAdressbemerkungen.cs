/*
 * Declares a dual COM interface over a record with five string fields on top of IsaRecord, plus
 * CreateNewInstance and Init. Each field is exposed three ways: an m_ string property, an x_
 * string property and a write-only o_ object property.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    [ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000451770"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAdressBemerkungen : IsaRecord
    {
        [DispId(1002)]
        string m_AdrNr { get; set; }

        [DispId(1003)]
        string x_AdrNr { get; set; }

        /// <summary>
        /// Each o_ DispId is its m_ DispId plus 1000 (1002 and 2002 here). The o_ property has no
        /// getter, so callers can only assign it.
        /// </summary>
        [DispId(2002)]
        object o_AdrNr { set; }



        [DispId(1004)]
        string m_ZNr { get; set; }

        [DispId(1005)]
        string x_ZNr { get; set; }

        [DispId(2004)]
        object o_ZNr { set; }



        [DispId(1006)]
        string m_DatumAnl { get; set; }

        [DispId(1007)]
        string x_DatumAnl { get; set; }

        [DispId(2006)]
        object o_DatumAnl { set; }



        [DispId(1008)]
        string m_DatumAen { get; set; }

        [DispId(1009)]
        string x_DatumAen { get; set; }

        [DispId(2008)]
        object o_DatumAen { set; }



        [DispId(1010)]
        string m_Bemerkung { get; set; }

        [DispId(1011)]
        string x_Bemerkung { get; set; }

        [DispId(2010)]
        object o_Bemerkung { set; }

        [DispId(10001)]
        IAdressBemerkungen CreateNewInstance();

        [DispId(10002)]
        void Init();
    }
}
