/*
 * Exposes one record's 25 columns (11 bool, 10 double, 3 string, 1 int) to COM through a dual
 * interface derived from IsaRecord. Every column gets read-write m_ and x_ properties of its own
 * type and a write-only object-typed o_ property. For the nth column these sit at DispIds 1000+2n,
 * 1001+2n and 2000+2n. CreateNewInstance and Init are redeclared with new at 10001 and 10002,
 * returning this interface. Vtable slots follow declaration order, so reordering members under the
 * same Guid breaks compiled clients.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// The attribute order differs from the sibling files but has no effect; only the Guid value,
	/// the interface type and visibility matter.
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000558200")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IKundenProjektPreise : IsaRecord
	{
		/// <summary>
		/// Column 1 is an int, marshalled as VT_I4, so a COM caller's value must fit in 32 signed
		/// bits.
		/// </summary>
		[DispId(1002)]
		int m_Table
		{
			[DispId(1002)]
			get;
			[DispId(1002)]
			set;
		}

		[DispId(1003)]
		int x_Table
		{
			[DispId(1003)]
			get;
			[DispId(1003)]
			set;
		}

		/// <summary>
		/// This setter takes a VARIANT, so the int type declared for m_Table does not limit what a
		/// late-bound caller passes here.
		/// </summary>
		[DispId(2002)]
		object o_Table
		{
			[DispId(2002)]
			set;
		}

		[DispId(1004)]
		string m_Key
		{
			[DispId(1004)]
			get;
			[DispId(1004)]
			set;
		}

		[DispId(1005)]
		string x_Key
		{
			[DispId(1005)]
			get;
			[DispId(1005)]
			set;
		}

		[DispId(2004)]
		object o_Key
		{
			[DispId(2004)]
			set;
		}

		[DispId(1006)]
		string m_LkzNr
		{
			[DispId(1006)]
			get;
			[DispId(1006)]
			set;
		}

		[DispId(1007)]
		string x_LkzNr
		{
			[DispId(1007)]
			get;
			[DispId(1007)]
			set;
		}

		[DispId(2006)]
		object o_LkzNr
		{
			[DispId(2006)]
			set;
		}

		/// <summary>
		/// m_AblDatum is declared as a string and crosses COM as a BSTR, so no conversion happens
		/// at the interface boundary.
		/// </summary>
		[DispId(1008)]
		string m_AblDatum
		{
			[DispId(1008)]
			get;
			[DispId(1008)]
			set;
		}

		[DispId(1009)]
		string x_AblDatum
		{
			[DispId(1009)]
			get;
			[DispId(1009)]
			set;
		}

		[DispId(2008)]
		object o_AblDatum
		{
			[DispId(2008)]
			set;
		}

		/// <summary>
		/// Column 5 is the first of the 11 bool columns. Each crosses COM as VARIANT_BOOL, where
		/// true is -1, which matters for callers comparing raw values.
		/// </summary>
		[DispId(1010)]
		bool m_AbwEKM
		{
			[DispId(1010)]
			get;
			[DispId(1010)]
			set;
		}

		[DispId(1011)]
		bool x_AbwEKM
		{
			[DispId(1011)]
			get;
			[DispId(1011)]
			set;
		}

		[DispId(2010)]
		object o_AbwEKM
		{
			[DispId(2010)]
			set;
		}

		/// <summary>
		/// Column 6 is a double (VT_R8): m_ is at 1000 + 2×6 = 1012, x_ at 1013 and o_ at 2012.
		/// </summary>
		[DispId(1012)]
		double m_PreisJe
		{
			[DispId(1012)]
			get;
			[DispId(1012)]
			set;
		}

		[DispId(1013)]
		double x_PreisJe
		{
			[DispId(1013)]
			get;
			[DispId(1013)]
			set;
		}

		[DispId(2012)]
		object o_PreisJe
		{
			[DispId(2012)]
			set;
		}

		[DispId(1014)]
		double m_Bruttoek
		{
			[DispId(1014)]
			get;
			[DispId(1014)]
			set;
		}

		[DispId(1015)]
		double x_Bruttoek
		{
			[DispId(1015)]
			get;
			[DispId(1015)]
			set;
		}

		[DispId(2014)]
		object o_Bruttoek
		{
			[DispId(2014)]
			set;
		}

		/// <summary>
		/// Columns 8 and 9 take DispId pairs 1016/1017 and 1018/1019, because each column uses two
		/// numbers in the 1000 range.
		/// </summary>
		[DispId(1016)]
		double m_Rabatt1
		{
			[DispId(1016)]
			get;
			[DispId(1016)]
			set;
		}

		[DispId(1017)]
		double x_Rabatt1
		{
			[DispId(1017)]
			get;
			[DispId(1017)]
			set;
		}

		[DispId(2016)]
		object o_Rabatt1
		{
			[DispId(2016)]
			set;
		}

		[DispId(1018)]
		double m_Rabatt2
		{
			[DispId(1018)]
			get;
			[DispId(1018)]
			set;
		}

		[DispId(1019)]
		double x_Rabatt2
		{
			[DispId(1019)]
			get;
			[DispId(1019)]
			set;
		}

		[DispId(2018)]
		object o_Rabatt2
		{
			[DispId(2018)]
			set;
		}

		[DispId(1020)]
		bool m_KeinNE
		{
			[DispId(1020)]
			get;
			[DispId(1020)]
			set;
		}

		[DispId(1021)]
		bool x_KeinNE
		{
			[DispId(1021)]
			get;
			[DispId(1021)]
			set;
		}

		[DispId(2020)]
		object o_KeinNE
		{
			[DispId(2020)]
			set;
		}

		[DispId(1022)]
		bool m_KeinZubeh
		{
			[DispId(1022)]
			get;
			[DispId(1022)]
			set;
		}

		[DispId(1023)]
		bool x_KeinZubeh
		{
			[DispId(1023)]
			get;
			[DispId(1023)]
			set;
		}

		[DispId(2022)]
		object o_KeinZubeh
		{
			[DispId(2022)]
			set;
		}

		[DispId(1024)]
		bool m_AbwAufMat
		{
			[DispId(1024)]
			get;
			[DispId(1024)]
			set;
		}

		[DispId(1025)]
		bool x_AbwAufMat
		{
			[DispId(1025)]
			get;
			[DispId(1025)]
			set;
		}

		[DispId(2024)]
		object o_AbwAufMat
		{
			[DispId(2024)]
			set;
		}

		[DispId(1026)]
		double m_AufMat
		{
			[DispId(1026)]
			get;
			[DispId(1026)]
			set;
		}

		[DispId(1027)]
		double x_AufMat
		{
			[DispId(1027)]
			get;
			[DispId(1027)]
			set;
		}

		[DispId(2026)]
		object o_AufMat
		{
			[DispId(2026)]
			set;
		}

		[DispId(1028)]
		bool m_AbwVkm2
		{
			[DispId(1028)]
			get;
			[DispId(1028)]
			set;
		}

		[DispId(1029)]
		bool x_AbwVkm2
		{
			[DispId(1029)]
			get;
			[DispId(1029)]
			set;
		}

		[DispId(2028)]
		object o_AbwVkm2
		{
			[DispId(2028)]
			set;
		}

		[DispId(1030)]
		double m_Vkm2
		{
			[DispId(1030)]
			get;
			[DispId(1030)]
			set;
		}

		[DispId(1031)]
		double x_Vkm2
		{
			[DispId(1031)]
			get;
			[DispId(1031)]
			set;
		}

		[DispId(2030)]
		object o_Vkm2
		{
			[DispId(2030)]
			set;
		}

		[DispId(1032)]
		bool m_MatJN
		{
			[DispId(1032)]
			get;
			[DispId(1032)]
			set;
		}

		[DispId(1033)]
		bool x_MatJN
		{
			[DispId(1033)]
			get;
			[DispId(1033)]
			set;
		}

		[DispId(2032)]
		object o_MatJN
		{
			[DispId(2032)]
			set;
		}

		[DispId(1034)]
		bool m_AbwEKL
		{
			[DispId(1034)]
			get;
			[DispId(1034)]
			set;
		}

		[DispId(1035)]
		bool x_AbwEKL
		{
			[DispId(1035)]
			get;
			[DispId(1035)]
			set;
		}

		[DispId(2034)]
		object o_AbwEKL
		{
			[DispId(2034)]
			set;
		}

		/// <summary>
		/// Column 18 takes 1000 + 2×18 = 1036 for m_ and 2036 for o_.
		/// </summary>
		[DispId(1036)]
		double m_Zeit
		{
			[DispId(1036)]
			get;
			[DispId(1036)]
			set;
		}

		[DispId(1037)]
		double x_Zeit
		{
			[DispId(1037)]
			get;
			[DispId(1037)]
			set;
		}

		[DispId(2036)]
		object o_Zeit
		{
			[DispId(2036)]
			set;
		}

		[DispId(1038)]
		double m_MLohnH
		{
			[DispId(1038)]
			get;
			[DispId(1038)]
			set;
		}

		[DispId(1039)]
		double x_MLohnH
		{
			[DispId(1039)]
			get;
			[DispId(1039)]
			set;
		}

		[DispId(2038)]
		object o_MLohnH
		{
			[DispId(2038)]
			set;
		}

		[DispId(1040)]
		bool m_AbwAufLohn
		{
			[DispId(1040)]
			get;
			[DispId(1040)]
			set;
		}

		[DispId(1041)]
		bool x_AbwAufLohn
		{
			[DispId(1041)]
			get;
			[DispId(1041)]
			set;
		}

		[DispId(2040)]
		object o_AbwAufLohn
		{
			[DispId(2040)]
			set;
		}

		[DispId(1042)]
		double m_AufLohn
		{
			[DispId(1042)]
			get;
			[DispId(1042)]
			set;
		}

		[DispId(1043)]
		double x_AufLohn
		{
			[DispId(1043)]
			get;
			[DispId(1043)]
			set;
		}

		[DispId(2042)]
		object o_AufLohn
		{
			[DispId(2042)]
			set;
		}

		[DispId(1044)]
		bool m_AbwVkl2
		{
			[DispId(1044)]
			get;
			[DispId(1044)]
			set;
		}

		[DispId(1045)]
		bool x_AbwVkl2
		{
			[DispId(1045)]
			get;
			[DispId(1045)]
			set;
		}

		[DispId(2044)]
		object o_AbwVkl2
		{
			[DispId(2044)]
			set;
		}

		[DispId(1046)]
		double m_Vkl2
		{
			[DispId(1046)]
			get;
			[DispId(1046)]
			set;
		}

		[DispId(1047)]
		double x_Vkl2
		{
			[DispId(1047)]
			get;
			[DispId(1047)]
			set;
		}

		[DispId(2046)]
		object o_Vkl2
		{
			[DispId(2046)]
			set;
		}

		[DispId(1048)]
		bool m_LohnJN
		{
			[DispId(1048)]
			get;
			[DispId(1048)]
			set;
		}

		[DispId(1049)]
		bool x_LohnJN
		{
			[DispId(1049)]
			get;
			[DispId(1049)]
			set;
		}

		[DispId(2048)]
		object o_LohnJN
		{
			[DispId(2048)]
			set;
		}

		/// <summary>
		/// This is the last column, the 25th: m_ is at 1050, x_ at 1051 and o_ at 2050. An appended
		/// column would start at 1052.
		/// </summary>
		[DispId(1050)]
		bool m_Vk2JN
		{
			[DispId(1050)]
			get;
			[DispId(1050)]
			set;
		}

		[DispId(1051)]
		bool x_Vk2JN
		{
			[DispId(1051)]
			get;
			[DispId(1051)]
			set;
		}

		[DispId(2050)]
		object o_Vk2JN
		{
			[DispId(2050)]
			set;
		}

		/// <summary>
		/// new hides the base member, so callers receive IKundenProjektPreise. DispId 10001 is the
		/// same as in the sibling interfaces, so a late-bound caller can invoke it on any of them.
		/// </summary>
		[DispId(10001)]
		new IKundenProjektPreise CreateNewInstance();

		/// <summary>
		/// Init at 10002 completes the pair of methods that all four interfaces share.
		/// </summary>
		[DispId(10002)]
		new void Init();
	}
}
