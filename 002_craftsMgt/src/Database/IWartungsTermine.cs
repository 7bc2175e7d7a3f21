/*
 * Declares a COM-visible dual record contract on IsaRecord with five fields, Type, RefIdent,
 * RefDatum, RefLfdNr and TerminId, each as an m_, x_ and o_ triple at ids 1002 to 1011 and 2002 to
 * 2010, plus CreateNewInstance and Init.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000351710")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsTermine : IsaRecord
    {
        [DispId(1002)] int m_Type { get; set; }
        [DispId(1003)] int x_Type { get; set; }
        [DispId(2002)] object o_Type { set; }

        [DispId(1004)] int m_RefIdent { get; set; }
        [DispId(1005)] int x_RefIdent { get; set; }
        [DispId(2004)] object o_RefIdent { set; }

        /// <summary>
        /// RefDatum and TerminId are strings, so the interface checks no format for them.
        /// </summary>
        [DispId(1006)] string m_RefDatum { get; set; }
        [DispId(1007)] string x_RefDatum { get; set; }
        [DispId(2006)] object o_RefDatum { set; }

        [DispId(1008)] int m_RefLfdNr { get; set; }
        [DispId(1009)] int x_RefLfdNr { get; set; }
        [DispId(2008)] object o_RefLfdNr { set; }

        [DispId(1010)] string m_TerminId { get; set; }
        [DispId(1011)] string x_TerminId { get; set; }
        [DispId(2010)] object o_TerminId { set; }

        [DispId(10001)] IWartungsTermine CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
