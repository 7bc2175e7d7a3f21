/*
 * Exposes one record's 35 columns (12 string, 14 bool, 7 int, 2 double) to COM as a dual interface
 * derived from IsaRecord. Each column is a triple: m_ and x_ properties of the column's type, both
 * read-write, and a write-only o_ property taking object. For the nth column these sit at 1000+2n,
 * 1001+2n and 2000+2n. CreateNewInstance and Init are redeclared with new at 10001 and 10002 so
 * they return and dispatch through this interface. Since the interface is dual, declaration order
 * sets the vtable layout, and new columns go at the end.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// This Guid differs from the sibling record interfaces only in its last group, which gives
	/// each record type its own COM identity. Reusing one value for two interfaces would let COM
	/// hand out the wrong one.
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000308870")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IKundenLizenzen : IsaRecord
	{
		/// <summary>
		/// The first column takes 1002, 1003 and 2002. The same numbers name the first column of
		/// every sibling interface, so a caller holding DispIds must know which interface it
		/// queried.
		/// </summary>
		[DispId(1002)]
		string m_DestNr
		{
			[DispId(1002)]
			get;
			[DispId(1002)]
			set;
		}

		[DispId(1003)]
		string x_DestNr
		{
			[DispId(1003)]
			get;
			[DispId(1003)]
			set;
		}

		[DispId(2002)]
		object o_DestNr
		{
			[DispId(2002)]
			set;
		}

		[DispId(1004)]
		string m_SyncId
		{
			[DispId(1004)]
			get;
			[DispId(1004)]
			set;
		}

		[DispId(1005)]
		string x_SyncId
		{
			[DispId(1005)]
			get;
			[DispId(1005)]
			set;
		}

		[DispId(2004)]
		object o_SyncId
		{
			[DispId(2004)]
			set;
		}

		/// <summary>
		/// int columns cross COM as a 32-bit VT_I4. m_SyncState is column 3, so its DispId is 1000
		/// + 2×3 = 1006.
		/// </summary>
		[DispId(1006)]
		int m_SyncState
		{
			[DispId(1006)]
			get;
			[DispId(1006)]
			set;
		}

		[DispId(1007)]
		int x_SyncState
		{
			[DispId(1007)]
			get;
			[DispId(1007)]
			set;
		}

		/// <summary>
		/// The argument arrives as a VARIANT, so a caller can pass a value of any type; no getter
		/// is declared.
		/// </summary>
		[DispId(2006)]
		object o_SyncState
		{
			[DispId(2006)]
			set;
		}

		[DispId(1008)]
		int m_SyncWeb
		{
			[DispId(1008)]
			get;
			[DispId(1008)]
			set;
		}

		[DispId(1009)]
		int x_SyncWeb
		{
			[DispId(1009)]
			get;
			[DispId(1009)]
			set;
		}

		[DispId(2008)]
		object o_SyncWeb
		{
			[DispId(2008)]
			set;
		}

		[DispId(1010)]
		string m_AnlageAm
		{
			[DispId(1010)]
			get;
			[DispId(1010)]
			set;
		}

		[DispId(1011)]
		string x_AnlageAm
		{
			[DispId(1011)]
			get;
			[DispId(1011)]
			set;
		}

		[DispId(2010)]
		object o_AnlageAm
		{
			[DispId(2010)]
			set;
		}

		[DispId(1012)]
		string m_BeginnAm
		{
			[DispId(1012)]
			get;
			[DispId(1012)]
			set;
		}

		[DispId(1013)]
		string x_BeginnAm
		{
			[DispId(1013)]
			get;
			[DispId(1013)]
			set;
		}

		[DispId(2012)]
		object o_BeginnAm
		{
			[DispId(2012)]
			set;
		}

		[DispId(1014)]
		string m_EndetAm
		{
			[DispId(1014)]
			get;
			[DispId(1014)]
			set;
		}

		[DispId(1015)]
		string x_EndetAm
		{
			[DispId(1015)]
			get;
			[DispId(1015)]
			set;
		}

		[DispId(2014)]
		object o_EndetAm
		{
			[DispId(2014)]
			set;
		}

		/// <summary>
		/// String columns marshal as BSTR; by COM convention, a null BSTR is treated like an empty
		/// string.
		/// </summary>
		[DispId(1016)]
		string m_VertrNr
		{
			[DispId(1016)]
			get;
			[DispId(1016)]
			set;
		}

		[DispId(1017)]
		string x_VertrNr
		{
			[DispId(1017)]
			get;
			[DispId(1017)]
			set;
		}

		[DispId(2016)]
		object o_VertrNr
		{
			[DispId(2016)]
			set;
		}

		[DispId(1018)]
		string m_Bemerkung
		{
			[DispId(1018)]
			get;
			[DispId(1018)]
			set;
		}

		[DispId(1019)]
		string x_Bemerkung
		{
			[DispId(1019)]
			get;
			[DispId(1019)]
			set;
		}

		[DispId(2018)]
		object o_Bemerkung
		{
			[DispId(2018)]
			set;
		}

		[DispId(1020)]
		string m_SerienNr
		{
			[DispId(1020)]
			get;
			[DispId(1020)]
			set;
		}

		[DispId(1021)]
		string x_SerienNr
		{
			[DispId(1021)]
			get;
			[DispId(1021)]
			set;
		}

		[DispId(2020)]
		object o_SerienNr
		{
			[DispId(2020)]
			set;
		}

		[DispId(1022)]
		string m_Freigabe
		{
			[DispId(1022)]
			get;
			[DispId(1022)]
			set;
		}

		[DispId(1023)]
		string x_Freigabe
		{
			[DispId(1023)]
			get;
			[DispId(1023)]
			set;
		}

		[DispId(2022)]
		object o_Freigabe
		{
			[DispId(2022)]
			set;
		}

		/// <summary>
		/// m_HWP300 is the first of 14 bool columns, each marshalled as VARIANT_BOOL, where true is
		/// -1.
		/// </summary>
		[DispId(1024)]
		bool m_HWP300
		{
			[DispId(1024)]
			get;
			[DispId(1024)]
			set;
		}

		[DispId(1025)]
		bool x_HWP300
		{
			[DispId(1025)]
			get;
			[DispId(1025)]
			set;
		}

		[DispId(2024)]
		object o_HWP300
		{
			[DispId(2024)]
			set;
		}

		[DispId(1026)]
		bool m_HWP500
		{
			[DispId(1026)]
			get;
			[DispId(1026)]
			set;
		}

		[DispId(1027)]
		bool x_HWP500
		{
			[DispId(1027)]
			get;
			[DispId(1027)]
			set;
		}

		[DispId(2026)]
		object o_HWP500
		{
			[DispId(2026)]
			set;
		}

		[DispId(1028)]
		bool m_HWP700
		{
			[DispId(1028)]
			get;
			[DispId(1028)]
			set;
		}

		[DispId(1029)]
		bool x_HWP700
		{
			[DispId(1029)]
			get;
			[DispId(1029)]
			set;
		}

		[DispId(2028)]
		object o_HWP700
		{
			[DispId(2028)]
			set;
		}

		/// <summary>
		/// Column 15 takes 1000 + 2×15 = 1030 for m_, 1031 for x_ and 2030 for o_.
		/// </summary>
		[DispId(1030)]
		int m_CountEIN
		{
			[DispId(1030)]
			get;
			[DispId(1030)]
			set;
		}

		[DispId(1031)]
		int x_CountEIN
		{
			[DispId(1031)]
			get;
			[DispId(1031)]
			set;
		}

		[DispId(2030)]
		object o_CountEIN
		{
			[DispId(2030)]
			set;
		}

		[DispId(1032)]
		bool m_ZweitLiz
		{
			[DispId(1032)]
			get;
			[DispId(1032)]
			set;
		}

		[DispId(1033)]
		bool x_ZweitLiz
		{
			[DispId(1033)]
			get;
			[DispId(1033)]
			set;
		}

		[DispId(2032)]
		object o_ZweitLiz
		{
			[DispId(2032)]
			set;
		}

		[DispId(1034)]
		bool m_GAEB
		{
			[DispId(1034)]
			get;
			[DispId(1034)]
			set;
		}

		[DispId(1035)]
		bool x_GAEB
		{
			[DispId(1035)]
			get;
			[DispId(1035)]
			set;
		}

		[DispId(2034)]
		object o_GAEB
		{
			[DispId(2034)]
			set;
		}

		[DispId(1036)]
		bool m_DATEV
		{
			[DispId(1036)]
			get;
			[DispId(1036)]
			set;
		}

		[DispId(1037)]
		bool x_DATEV
		{
			[DispId(1037)]
			get;
			[DispId(1037)]
			set;
		}

		[DispId(2036)]
		object o_DATEV
		{
			[DispId(2036)]
			set;
		}

		[DispId(1038)]
		bool m_Wartung
		{
			[DispId(1038)]
			get;
			[DispId(1038)]
			set;
		}

		[DispId(1039)]
		bool x_Wartung
		{
			[DispId(1039)]
			get;
			[DispId(1039)]
			set;
		}

		[DispId(2038)]
		object o_Wartung
		{
			[DispId(2038)]
			set;
		}

		[DispId(1040)]
		bool m_MfrPortal
		{
			[DispId(1040)]
			get;
			[DispId(1040)]
			set;
		}

		[DispId(1041)]
		bool x_MfrPortal
		{
			[DispId(1041)]
			get;
			[DispId(1041)]
			set;
		}

		[DispId(2040)]
		object o_MfrPortal
		{
			[DispId(2040)]
			set;
		}

		[DispId(1042)]
		bool m_WsWgBel
		{
			[DispId(1042)]
			get;
			[DispId(1042)]
			set;
		}

		[DispId(1043)]
		bool x_WsWgBel
		{
			[DispId(1043)]
			get;
			[DispId(1043)]
			set;
		}

		[DispId(2042)]
		object o_WsWgBel
		{
			[DispId(2042)]
			set;
		}

		[DispId(1044)]
		bool m_Mareon
		{
			[DispId(1044)]
			get;
			[DispId(1044)]
			set;
		}

		[DispId(1045)]
		bool x_Mareon
		{
			[DispId(1045)]
			get;
			[DispId(1045)]
			set;
		}

		[DispId(2044)]
		object o_Mareon
		{
			[DispId(2044)]
			set;
		}

		[DispId(1046)]
		bool m_Provider
		{
			[DispId(1046)]
			get;
			[DispId(1046)]
			set;
		}

		[DispId(1047)]
		bool x_Provider
		{
			[DispId(1047)]
			get;
			[DispId(1047)]
			set;
		}

		[DispId(2046)]
		object o_Provider
		{
			[DispId(2046)]
			set;
		}

		/// <summary>
		/// Column 24 is the first double (VT_R8), at m_ 1048, x_ 1049 and o_ 2048.
		/// </summary>
		[DispId(1048)]
		double m_Abzug
		{
			[DispId(1048)]
			get;
			[DispId(1048)]
			set;
		}

		[DispId(1049)]
		double x_Abzug
		{
			[DispId(1049)]
			get;
			[DispId(1049)]
			set;
		}

		[DispId(2048)]
		object o_Abzug
		{
			[DispId(2048)]
			set;
		}

		[DispId(1050)]
		string m_AbzugGrund
		{
			[DispId(1050)]
			get;
			[DispId(1050)]
			set;
		}

		[DispId(1051)]
		string x_AbzugGrund
		{
			[DispId(1051)]
			get;
			[DispId(1051)]
			set;
		}

		/// <summary>
		/// In every column in this file, the o_ DispId is the m_ DispId plus 1000; here 1050
		/// becomes 2050 for column 25.
		/// </summary>
		[DispId(2050)]
		object o_AbzugGrund
		{
			[DispId(2050)]
			set;
		}

		[DispId(1052)]
		double m_GP
		{
			[DispId(1052)]
			get;
			[DispId(1052)]
			set;
		}

		[DispId(1053)]
		double x_GP
		{
			[DispId(1053)]
			get;
			[DispId(1053)]
			set;
		}

		[DispId(2052)]
		object o_GP
		{
			[DispId(2052)]
			set;
		}

		[DispId(1054)]
		int m_Status
		{
			[DispId(1054)]
			get;
			[DispId(1054)]
			set;
		}

		[DispId(1055)]
		int x_Status
		{
			[DispId(1055)]
			get;
			[DispId(1055)]
			set;
		}

		[DispId(2054)]
		object o_Status
		{
			[DispId(2054)]
			set;
		}

		[DispId(1056)]
		bool m_WebPortal
		{
			[DispId(1056)]
			get;
			[DispId(1056)]
			set;
		}

		[DispId(1057)]
		bool x_WebPortal
		{
			[DispId(1057)]
			get;
			[DispId(1057)]
			set;
		}

		[DispId(2056)]
		object o_WebPortal
		{
			[DispId(2056)]
			set;
		}

		/// <summary>
		/// Column 29 is an int: m_ is at 1000 + 2×29 = 1058, x_ at 1059 and o_ at 2058.
		/// </summary>
		[DispId(1058)]
		int m_Action
		{
			[DispId(1058)]
			get;
			[DispId(1058)]
			set;
		}

		[DispId(1059)]
		int x_Action
		{
			[DispId(1059)]
			get;
			[DispId(1059)]
			set;
		}

		[DispId(2058)]
		object o_Action
		{
			[DispId(2058)]
			set;
		}

		[DispId(1060)]
		int m_SyncError
		{
			[DispId(1060)]
			get;
			[DispId(1060)]
			set;
		}

		[DispId(1061)]
		int x_SyncError
		{
			[DispId(1061)]
			get;
			[DispId(1061)]
			set;
		}

		[DispId(2060)]
		object o_SyncError
		{
			[DispId(2060)]
			set;
		}

		[DispId(1062)]
		int m_WiederVorl
		{
			[DispId(1062)]
			get;
			[DispId(1062)]
			set;
		}

		[DispId(1063)]
		int x_WiederVorl
		{
			[DispId(1063)]
			get;
			[DispId(1063)]
			set;
		}

		[DispId(2062)]
		object o_WiederVorl
		{
			[DispId(2062)]
			set;
		}

		[DispId(1064)]
		string m_ErsatzFuer
		{
			[DispId(1064)]
			get;
			[DispId(1064)]
			set;
		}

		[DispId(1065)]
		string x_ErsatzFuer
		{
			[DispId(1065)]
			get;
			[DispId(1065)]
			set;
		}

		[DispId(2064)]
		object o_ErsatzFuer
		{
			[DispId(2064)]
			set;
		}

		[DispId(1066)]
		string m_ErsetztDur
		{
			[DispId(1066)]
			get;
			[DispId(1066)]
			set;
		}

		[DispId(1067)]
		string x_ErsetztDur
		{
			[DispId(1067)]
			get;
			[DispId(1067)]
			set;
		}

		[DispId(2066)]
		object o_ErsetztDur
		{
			[DispId(2066)]
			set;
		}

		[DispId(1068)]
		bool m_ZUGFeRD
		{
			[DispId(1068)]
			get;
			[DispId(1068)]
			set;
		}

		[DispId(1069)]
		bool x_ZUGFeRD
		{
			[DispId(1069)]
			get;
			[DispId(1069)]
			set;
		}

		[DispId(2068)]
		object o_ZUGFeRD
		{
			[DispId(2068)]
			set;
		}

		/// <summary>
		/// HWP100 is declared last, as column 35 (1070, 1071, 2070), not beside the other HWP
		/// columns at 1024–1029. DispIds follow position, so moving it up would renumber it and
		/// every later column.
		/// </summary>
		[DispId(1070)]
		bool m_HWP100
		{
			[DispId(1070)]
			get;
			[DispId(1070)]
			set;
		}

		[DispId(1071)]
		bool x_HWP100
		{
			[DispId(1071)]
			get;
			[DispId(1071)]
			set;
		}

		/// <summary>
		/// The highest column DispId here is 2070. The o_ range would need more than 4000 columns
		/// to reach 10001, so the methods below cannot collide with it.
		/// </summary>
		[DispId(2070)]
		object o_HWP100
		{
			[DispId(2070)]
			set;
		}

		/// <summary>
		/// new hides the base member, so the result comes back typed as IKundenLizenzen. DispId
		/// 10001 matches the same method on the sibling interfaces.
		/// </summary>
		[DispId(10001)]
		new IKundenLizenzen CreateNewInstance();

		/// <summary>
		/// Init is pinned at 10002, one above CreateNewInstance, as in the other record interfaces
		/// here.
		/// </summary>
		[DispId(10002)]
		new void Init();
	}
}
