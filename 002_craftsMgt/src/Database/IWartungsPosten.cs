/*
 * Declares a COM-visible dual record contract on top of IsaRecord with 31 fields, from m_AuftragId
 * to m_Datum, plus CreateNewInstance and Init. Each field appears as three properties with fixed
 * dispatch ids. COM clients reach the interface either through the vtable, where member order
 * matters, or through IDispatch by DispId, so the attributes and ids are part of the binary
 * contract.
 */
using saRecordLib;
using System.Runtime.InteropServices;

namespace craftsMgt.Database
{
    /// <summary>
    /// ComVisible exports the interface to COM, the Guid is the interface id that registered
    /// clients look up, and InterfaceIsDual gives it both a vtable and IDispatch; changing the Guid
    /// or reordering members breaks clients built against the current layout.
    /// </summary>
    [ComVisible(true)]
    [Guid("7435426D-10C0-4B3A-9CA3-BF7000311290")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWartungsPosten : IsaRecord
    {
        /// <summary>
        /// Each field follows one pattern: m_ takes an even DispId counting up from 1002, x_ takes
        /// the next odd id, and o_ takes the m_ id plus 1000; for AuftragId that is 1002, 1003 and
        /// 2002, and for the last field, Datum, it is 1062, 1063 and 2062.
        /// </summary>
        [DispId(1002)] int m_AuftragId { get; set; }
        [DispId(1003)] int x_AuftragId { get; set; }
        /// <summary>
        /// The o_ members are write-only and typed object, so a COM caller can pass any VARIANT;
        /// how that value is converted into the field is left to the implementation.
        /// </summary>
        [DispId(2002)] object o_AuftragId { set; }

        [DispId(1004)] int m_AnlagenId { get; set; }
        [DispId(1005)] int x_AnlagenId { get; set; }
        [DispId(2004)] object o_AnlagenId { set; }

        [DispId(1006)] int m_LfdNr { get; set; }
        [DispId(1007)] int x_LfdNr { get; set; }
        [DispId(2006)] object o_LfdNr { set; }

        [DispId(1008)] int m_Grund { get; set; }
        [DispId(1009)] int x_Grund { get; set; }
        [DispId(2008)] object o_Grund { set; }

        /// <summary>
        /// Field types vary (int, bool, double, string), but the o_ setter stays object for every
        /// field, so only m_ and x_ carry the field's real type.
        /// </summary>
        [DispId(1010)] bool m_SammelRng { get; set; }
        [DispId(1011)] bool x_SammelRng { get; set; }
        [DispId(2010)] object o_SammelRng { set; }

        [DispId(1012)] bool m_Berechnet { get; set; }
        [DispId(1013)] bool x_Berechnet { get; set; }
        [DispId(2012)] object o_Berechnet { set; }

        [DispId(1014)] double m_Menge { get; set; }
        [DispId(1015)] double x_Menge { get; set; }
        [DispId(2014)] object o_Menge { set; }

        [DispId(1016)] int m_Einheit { get; set; }
        [DispId(1017)] int x_Einheit { get; set; }
        [DispId(2016)] object o_Einheit { set; }

        [DispId(1018)] string m_Lkz { get; set; }
        [DispId(1019)] string x_Lkz { get; set; }
        [DispId(2018)] object o_Lkz { set; }

        [DispId(1020)] string m_ArtNr { get; set; }
        [DispId(1021)] string x_ArtNr { get; set; }
        [DispId(2020)] object o_ArtNr { set; }

        [DispId(1022)] string m_Bez1 { get; set; }
        [DispId(1023)] string x_Bez1 { get; set; }
        [DispId(2022)] object o_Bez1 { set; }

        [DispId(1024)] string m_Bez2 { get; set; }
        [DispId(1025)] string x_Bez2 { get; set; }
        [DispId(2024)] object o_Bez2 { set; }

        [DispId(1026)] string m_Merkmal { get; set; }
        [DispId(1027)] string x_Merkmal { get; set; }
        [DispId(2026)] object o_Merkmal { set; }

        [DispId(1028)] bool m_LohnJN { get; set; }
        [DispId(1029)] bool x_LohnJN { get; set; }
        [DispId(2028)] object o_LohnJN { set; }

        [DispId(1030)] double m_Minuten { get; set; }
        [DispId(1031)] double x_Minuten { get; set; }
        [DispId(2030)] object o_Minuten { set; }

        [DispId(1032)] double m_VkLohn { get; set; }
        [DispId(1033)] double x_VkLohn { get; set; }
        [DispId(2032)] object o_VkLohn { set; }

        [DispId(1034)] bool m_MatJN { get; set; }
        [DispId(1035)] bool x_MatJN { get; set; }
        [DispId(2034)] object o_MatJN { set; }

        [DispId(1036)] double m_EkMat { get; set; }
        [DispId(1037)] double x_EkMat { get; set; }
        [DispId(2036)] object o_EkMat { set; }

        [DispId(1038)] double m_VkMat { get; set; }
        [DispId(1039)] double x_VkMat { get; set; }
        [DispId(2038)] object o_VkMat { set; }

        [DispId(1040)] double m_RabattVH { get; set; }
        [DispId(1041)] double x_RabattVH { get; set; }
        [DispId(2040)] object o_RabattVH { set; }

        [DispId(1042)] double m_RabattEUR { get; set; }
        [DispId(1043)] double x_RabattEUR { get; set; }
        [DispId(2042)] object o_RabattEUR { set; }

        /// <summary>
        /// Pauschal is an int here, while IWartungsTurnus declares a bool Pauschal, so values
        /// cannot be copied between the two without a conversion.
        /// </summary>
        [DispId(1044)] int m_Pauschal { get; set; }
        [DispId(1045)] int x_Pauschal { get; set; }
        [DispId(2044)] object o_Pauschal { set; }

        [DispId(1046)] bool m_Check { get; set; }
        [DispId(1047)] bool x_Check { get; set; }
        [DispId(2046)] object o_Check { set; }

        [DispId(1048)] bool m_MfrAdded { get; set; }
        [DispId(1049)] bool x_MfrAdded { get; set; }
        [DispId(2048)] object o_MfrAdded { set; }

        [DispId(1050)] bool m_MfrDone { get; set; }
        [DispId(1051)] bool x_MfrDone { get; set; }
        [DispId(2050)] object o_MfrDone { set; }

        [DispId(1052)] bool m_MfrFail { get; set; }
        [DispId(1053)] bool x_MfrFail { get; set; }
        [DispId(2052)] object o_MfrFail { set; }

        [DispId(1054)] int m_MfrType { get; set; }
        [DispId(1055)] int x_MfrType { get; set; }
        [DispId(2054)] object o_MfrType { set; }

        [DispId(1056)] bool m_ZeitAdded { get; set; }
        [DispId(1057)] bool x_ZeitAdded { get; set; }
        [DispId(2056)] object o_ZeitAdded { set; }

        [DispId(1058)] string m_Annr { get; set; }
        [DispId(1059)] string x_Annr { get; set; }
        [DispId(2058)] object o_Annr { set; }

        [DispId(1060)] string m_Lohnart { get; set; }
        [DispId(1061)] string x_Lohnart { get; set; }
        [DispId(2060)] object o_Lohnart { set; }

        /// <summary>
        /// Datum is exposed as a string rather than a date type, so this interface does not enforce
        /// any format for it.
        /// </summary>
        [DispId(1062)] string m_Datum { get; set; }
        [DispId(1063)] string x_Datum { get; set; }
        [DispId(2062)] object o_Datum { set; }

        /// <summary>
        /// The two methods sit at 10001 and 10002, well above the field range that ends at 2062, so
        /// their ids do not clash with field ids; CreateNewInstance returns this interface type
        /// rather than object.
        /// </summary>
        [DispId(10001)] IWartungsPosten CreateNewInstance();
        [DispId(10002)] void Init();
    }
}
