/*
 * Declares a COM-visible dual record contract on IsaRecord with ten fields, from m_Ident to
 * m_AdMuster, each as an m_, x_ and o_ triple at ids 1002 to 1021 and 2002 to 2020, plus
 * CreateNewInstance and Init at 10001 and 10002.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000268390")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsTypen : IsaRecord
    {
        /// <summary>
        /// Ident is an int and Nr is a string; IWartungsTypenDaten also declares an int Ident at
        /// the same DispId 1002.
        /// </summary>
        [DispId(1002)] int m_Ident { get; set; }
        [DispId(1003)] int x_Ident { get; set; }
        [DispId(2002)] object o_Ident { set; }

        [DispId(1004)] string m_Nr { get; set; }
        [DispId(1005)] string x_Nr { get; set; }
        [DispId(2004)] object o_Nr { set; }

        [DispId(1006)] string m_Bez1 { get; set; }
        [DispId(1007)] string x_Bez1 { get; set; }
        [DispId(2006)] object o_Bez1 { set; }

        [DispId(1008)] string m_Bez2 { get; set; }
        [DispId(1009)] string x_Bez2 { get; set; }
        [DispId(2008)] object o_Bez2 { set; }

        [DispId(1010)] string m_TextLkz { get; set; }
        [DispId(1011)] string x_TextLkz { get; set; }
        [DispId(2010)] object o_TextLkz { set; }

        [DispId(1012)] string m_TextNr { get; set; }
        [DispId(1013)] string x_TextNr { get; set; }
        [DispId(2012)] object o_TextNr { set; }

        /// <summary>
        /// Turnus is an int here, as it is in IWartungsTurnus, and these are the only two
        /// interfaces that declare it.
        /// </summary>
        [DispId(1014)] int m_Turnus { get; set; }
        [DispId(1015)] int x_Turnus { get; set; }
        [DispId(2014)] object o_Turnus { set; }

        /// <summary>
        /// PktAnlage, PktWartung and AdMuster are plain strings, so the interface fixes no format
        /// for them.
        /// </summary>
        [DispId(1016)] string m_PktAnlage { get; set; }
        [DispId(1017)] string x_PktAnlage { get; set; }
        [DispId(2016)] object o_PktAnlage { set; }

        [DispId(1018)] string m_PktWartung { get; set; }
        [DispId(1019)] string x_PktWartung { get; set; }
        [DispId(2018)] object o_PktWartung { set; }

        [DispId(1020)] string m_AdMuster { get; set; }
        [DispId(1021)] string x_AdMuster { get; set; }
        [DispId(2020)] object o_AdMuster { set; }

        [DispId(10001)] IWartungsTypen CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
