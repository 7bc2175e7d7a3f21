/*
 * Exposes one record's columns to COM through a dual interface derived from IsaRecord, so both
 * vtable clients and late-bound IDispatch clients can reach them. Each column appears as three
 * members: m_ and x_ properties of the column's own type, both readable and writable, and a
 * write-only o_ property typed object. The nth column gets DispIds 1000+2n, 1001+2n and 2000+2n,
 * which leaves 10001 and 10002 free for CreateNewInstance and Init. Declaration order fixes the
 * vtable slots, so add new columns at the end.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// InterfaceIsDual exposes every member both as a vtable slot and as a DispId. The Guid is the
	/// interface's COM identity, so changing a member's signature or position under the same Guid
	/// makes compiled clients call the wrong slot.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000157050")]
	[ComVisible(true)]
	public interface IKontenplan : IsaRecord
	{
		/// <summary>
		/// The getter and setter repeat the property's DispId so both map to one dispatch member;
		/// they are told apart only by invoke kind (property get or property put). For the first
		/// column, 1000 + 2×1 = 1002.
		/// </summary>
		[DispId(1002)]
		string m_Typ
		{
			[DispId(1002)]
			get;
			[DispId(1002)]
			set;
		}

		[DispId(1003)]
		string x_Typ
		{
			[DispId(1003)]
			get;
			[DispId(1003)]
			set;
		}

		/// <summary>
		/// This member is write-only and typed object, so the value arrives as a VARIANT and a
		/// late-bound caller can pass any type. Its DispId is m_Typ's plus 1000.
		/// </summary>
		[DispId(2002)]
		object o_Typ
		{
			[DispId(2002)]
			set;
		}

		[DispId(1004)]
		string m_Konto
		{
			[DispId(1004)]
			get;
			[DispId(1004)]
			set;
		}

		[DispId(1005)]
		string x_Konto
		{
			[DispId(1005)]
			get;
			[DispId(1005)]
			set;
		}

		[DispId(2004)]
		object o_Konto
		{
			[DispId(2004)]
			set;
		}

		[DispId(1006)]
		string m_Schl
		{
			[DispId(1006)]
			get;
			[DispId(1006)]
			set;
		}

		[DispId(1007)]
		string x_Schl
		{
			[DispId(1007)]
			get;
			[DispId(1007)]
			set;
		}

		[DispId(2006)]
		object o_Schl
		{
			[DispId(2006)]
			set;
		}

		/// <summary>
		/// bool crosses COM as VARIANT_BOOL, where true is -1 rather than 1.
		/// </summary>
		[DispId(1008)]
		bool m_Passiv
		{
			[DispId(1008)]
			get;
			[DispId(1008)]
			set;
		}

		[DispId(1009)]
		bool x_Passiv
		{
			[DispId(1009)]
			get;
			[DispId(1009)]
			set;
		}

		[DispId(2008)]
		object o_Passiv
		{
			[DispId(2008)]
			set;
		}

		[DispId(1010)]
		string m_Name
		{
			[DispId(1010)]
			get;
			[DispId(1010)]
			set;
		}

		[DispId(1011)]
		string x_Name
		{
			[DispId(1011)]
			get;
			[DispId(1011)]
			set;
		}

		[DispId(2010)]
		object o_Name
		{
			[DispId(2010)]
			set;
		}

		[DispId(1012)]
		string m_AutoKonto
		{
			[DispId(1012)]
			get;
			[DispId(1012)]
			set;
		}

		[DispId(1013)]
		string x_AutoKonto
		{
			[DispId(1013)]
			get;
			[DispId(1013)]
			set;
		}

		[DispId(2012)]
		object o_AutoKonto
		{
			[DispId(2012)]
			set;
		}

		/// <summary>
		/// This is the seventh column: m_ is at 1000 + 2×7 = 1014, x_ at 1015 and o_ at 2000 + 2×7
		/// = 2014. double marshals as VT_R8.
		/// </summary>
		[DispId(1014)]
		double m_AutoSatz
		{
			[DispId(1014)]
			get;
			[DispId(1014)]
			set;
		}

		[DispId(1015)]
		double x_AutoSatz
		{
			[DispId(1015)]
			get;
			[DispId(1015)]
			set;
		}

		[DispId(2014)]
		object o_AutoSatz
		{
			[DispId(2014)]
			set;
		}

		[DispId(1016)]
		string m_KzKasse
		{
			[DispId(1016)]
			get;
			[DispId(1016)]
			set;
		}

		[DispId(1017)]
		string x_KzKasse
		{
			[DispId(1017)]
			get;
			[DispId(1017)]
			set;
		}

		[DispId(2016)]
		object o_KzKasse
		{
			[DispId(2016)]
			set;
		}

		[DispId(1018)]
		string m_UstSeite
		{
			[DispId(1018)]
			get;
			[DispId(1018)]
			set;
		}

		[DispId(1019)]
		string x_UstSeite
		{
			[DispId(1019)]
			get;
			[DispId(1019)]
			set;
		}

		[DispId(2018)]
		object o_UstSeite
		{
			[DispId(2018)]
			set;
		}

		[DispId(1020)]
		string m_UstSpalte
		{
			[DispId(1020)]
			get;
			[DispId(1020)]
			set;
		}

		[DispId(1021)]
		string x_UstSpalte
		{
			[DispId(1021)]
			get;
			[DispId(1021)]
			set;
		}

		[DispId(2020)]
		object o_UstSpalte
		{
			[DispId(2020)]
			set;
		}

		[DispId(1022)]
		string m_BilZeile
		{
			[DispId(1022)]
			get;
			[DispId(1022)]
			set;
		}

		[DispId(1023)]
		string x_BilZeile
		{
			[DispId(1023)]
			get;
			[DispId(1023)]
			set;
		}

		[DispId(2022)]
		object o_BilZeile
		{
			[DispId(2022)]
			set;
		}

		[DispId(1024)]
		string m_KzUst
		{
			[DispId(1024)]
			get;
			[DispId(1024)]
			set;
		}

		[DispId(1025)]
		string x_KzUst
		{
			[DispId(1025)]
			get;
			[DispId(1025)]
			set;
		}

		[DispId(2024)]
		object o_KzUst
		{
			[DispId(2024)]
			set;
		}

		[DispId(1026)]
		string m_DstKonto
		{
			[DispId(1026)]
			get;
			[DispId(1026)]
			set;
		}

		[DispId(1027)]
		string x_DstKonto
		{
			[DispId(1027)]
			get;
			[DispId(1027)]
			set;
		}

		[DispId(2026)]
		object o_DstKonto
		{
			[DispId(2026)]
			set;
		}

		[DispId(1028)]
		string m_SumKonto
		{
			[DispId(1028)]
			get;
			[DispId(1028)]
			set;
		}

		[DispId(1029)]
		string x_SumKonto
		{
			[DispId(1029)]
			get;
			[DispId(1029)]
			set;
		}

		[DispId(2028)]
		object o_SumKonto
		{
			[DispId(2028)]
			set;
		}

		/// <summary>
		/// int crosses COM as a 32-bit signed VT_I4, so a caller's value must fit that range.
		/// </summary>
		[DispId(1030)]
		int m_KzPrj
		{
			[DispId(1030)]
			get;
			[DispId(1030)]
			set;
		}

		[DispId(1031)]
		int x_KzPrj
		{
			[DispId(1031)]
			get;
			[DispId(1031)]
			set;
		}

		[DispId(2030)]
		object o_KzPrj
		{
			[DispId(2030)]
			set;
		}

		[DispId(1032)]
		string m_WahlSchl
		{
			[DispId(1032)]
			get;
			[DispId(1032)]
			set;
		}

		[DispId(1033)]
		string x_WahlSchl
		{
			[DispId(1033)]
			get;
			[DispId(1033)]
			set;
		}

		[DispId(2032)]
		object o_WahlSchl
		{
			[DispId(2032)]
			set;
		}

		[DispId(1034)]
		int m_VkzDatev
		{
			[DispId(1034)]
			get;
			[DispId(1034)]
			set;
		}

		[DispId(1035)]
		int x_VkzDatev
		{
			[DispId(1035)]
			get;
			[DispId(1035)]
			set;
		}

		[DispId(2034)]
		object o_VkzDatev
		{
			[DispId(2034)]
			set;
		}

		[DispId(1036)]
		bool m_Automatik
		{
			[DispId(1036)]
			get;
			[DispId(1036)]
			set;
		}

		[DispId(1037)]
		bool x_Automatik
		{
			[DispId(1037)]
			get;
			[DispId(1037)]
			set;
		}

		[DispId(2036)]
		object o_Automatik
		{
			[DispId(2036)]
			set;
		}

		[DispId(1038)]
		bool m_SammelKz
		{
			[DispId(1038)]
			get;
			[DispId(1038)]
			set;
		}

		[DispId(1039)]
		bool x_SammelKz
		{
			[DispId(1039)]
			get;
			[DispId(1039)]
			set;
		}

		[DispId(2038)]
		object o_SammelKz
		{
			[DispId(2038)]
			set;
		}

		[DispId(1040)]
		string m_SammelKto
		{
			[DispId(1040)]
			get;
			[DispId(1040)]
			set;
		}

		[DispId(1041)]
		string x_SammelKto
		{
			[DispId(1041)]
			get;
			[DispId(1041)]
			set;
		}

		[DispId(2040)]
		object o_SammelKto
		{
			[DispId(2040)]
			set;
		}

		[DispId(1042)]
		string m_SKR03
		{
			[DispId(1042)]
			get;
			[DispId(1042)]
			set;
		}

		[DispId(1043)]
		string x_SKR03
		{
			[DispId(1043)]
			get;
			[DispId(1043)]
			set;
		}

		[DispId(2042)]
		object o_SKR03
		{
			[DispId(2042)]
			set;
		}

		[DispId(1044)]
		string m_SKR04
		{
			[DispId(1044)]
			get;
			[DispId(1044)]
			set;
		}

		[DispId(1045)]
		string x_SKR04
		{
			[DispId(1045)]
			get;
			[DispId(1045)]
			set;
		}

		[DispId(2044)]
		object o_SKR04
		{
			[DispId(2044)]
			set;
		}

		/// <summary>
		/// This is the last of the 23 columns (1000 + 2×23 = 1046). An appended column would take
		/// 1048, 1049 and 2048, well below the method DispIds.
		/// </summary>
		[DispId(1046)]
		string m_SchlDatev
		{
			[DispId(1046)]
			get;
			[DispId(1046)]
			set;
		}

		[DispId(1047)]
		string x_SchlDatev
		{
			[DispId(1047)]
			get;
			[DispId(1047)]
			set;
		}

		[DispId(2046)]
		object o_SchlDatev
		{
			[DispId(2046)]
			set;
		}

		/// <summary>
		/// new hides IsaRecord's member of the same name, so callers through this interface get an
		/// IKontenplan back without casting. DispId 10001 matches the same method on the sibling
		/// record interfaces.
		/// </summary>
		[DispId(10001)]
		new IKontenplan CreateNewInstance();

		/// <summary>
		/// Init also hides the base member and is pinned at 10002, as in the sibling interfaces.
		/// </summary>
		[DispId(10002)]
		new void Init();
	}
}
