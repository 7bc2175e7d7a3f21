/*
 * Declares the dual COM interface for a fifteen-field record extending saRecordLib.IsaRecord.
 * Every field is exposed through three members: m_ and x_ read and write the typed value, and o_
 * only writes, accepting an object. Most fields are strings, and four double fields hold prices in
 * pairs. Dispatch IDs run from 1002 to 1031 for the typed members and from 2002 to 2030 for the o_
 * setters, and the two methods keep 10001 and 10002.
 */
#pragma warning disable 1591
namespace craftsMgt {
	namespace Database {
		/// <summary>
		/// ComVisible with a fixed GUID registers this interface under a stable identity. The dual
		/// setting lets both vtable and IDispatch callers use it.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000076390")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
		public interface ItmpHist : global::saRecordLib.IsaRecord {

			#region Properties

			[global::System.Runtime.InteropServices.DispId(1002)]
			string          m_KdNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1003)]
			string          x_KdNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2002)]
			object          o_KdNr { set; }

			/// <summary>
			/// Jahr, Monat and Tag are each typed string, not int. Any ordering or range check on
			/// them is left to the implementation.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1004)]
			string          m_Jahr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1005)]
			string          x_Jahr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2004)]
			object          o_Jahr { set; }

			[global::System.Runtime.InteropServices.DispId(1006)]
			string          m_Monat { get; set; }
			[global::System.Runtime.InteropServices.DispId(1007)]
			string          x_Monat { get; set; }
			[global::System.Runtime.InteropServices.DispId(2006)]
			object          o_Monat { set; }

			[global::System.Runtime.InteropServices.DispId(1008)]
			string          m_Tag { get; set; }
			[global::System.Runtime.InteropServices.DispId(1009)]
			string          x_Tag { get; set; }
			[global::System.Runtime.InteropServices.DispId(2008)]
			object          o_Tag { set; }

			[global::System.Runtime.InteropServices.DispId(1010)]
			string          m_BelArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(1011)]
			string          x_BelArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(2010)]
			object          o_BelArt { set; }

			[global::System.Runtime.InteropServices.DispId(1012)]
			string          m_BelNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1013)]
			string          x_BelNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2012)]
			object          o_BelNr { set; }

			[global::System.Runtime.InteropServices.DispId(1014)]
			double          m_AbsMenge { get; set; }
			[global::System.Runtime.InteropServices.DispId(1015)]
			double          x_AbsMenge { get; set; }
			[global::System.Runtime.InteropServices.DispId(2014)]
			object          o_AbsMenge { set; }

			[global::System.Runtime.InteropServices.DispId(1016)]
			string          m_Me { get; set; }
			[global::System.Runtime.InteropServices.DispId(1017)]
			string          x_Me { get; set; }
			[global::System.Runtime.InteropServices.DispId(2016)]
			object          o_Me { set; }

			[global::System.Runtime.InteropServices.DispId(1018)]
			string          m_Waehrung { get; set; }
			[global::System.Runtime.InteropServices.DispId(1019)]
			string          x_Waehrung { get; set; }
			[global::System.Runtime.InteropServices.DispId(2018)]
			object          o_Waehrung { set; }

			/// <summary>
			/// EPMat and EPMatEuro are stored as separate doubles, and so are EPLohn and
			/// EPLohnEuro. The interface performs no conversion between the members of a pair, so
			/// writing one leaves the other unchanged unless the implementation links them.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1020)]
			double          m_EPMat { get; set; }
			[global::System.Runtime.InteropServices.DispId(1021)]
			double          x_EPMat { get; set; }
			[global::System.Runtime.InteropServices.DispId(2020)]
			object          o_EPMat { set; }

			[global::System.Runtime.InteropServices.DispId(1022)]
			double          m_EPMatEuro { get; set; }
			[global::System.Runtime.InteropServices.DispId(1023)]
			double          x_EPMatEuro { get; set; }
			[global::System.Runtime.InteropServices.DispId(2022)]
			object          o_EPMatEuro { set; }

			[global::System.Runtime.InteropServices.DispId(1024)]
			double          m_EPLohn { get; set; }
			[global::System.Runtime.InteropServices.DispId(1025)]
			double          x_EPLohn { get; set; }
			[global::System.Runtime.InteropServices.DispId(2024)]
			object          o_EPLohn { set; }

			[global::System.Runtime.InteropServices.DispId(1026)]
			double          m_EPLohnEuro { get; set; }
			[global::System.Runtime.InteropServices.DispId(1027)]
			double          x_EPLohnEuro { get; set; }
			[global::System.Runtime.InteropServices.DispId(2026)]
			object          o_EPLohnEuro { set; }

			[global::System.Runtime.InteropServices.DispId(1028)]
			string          m_ArtNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1029)]
			string          x_ArtNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2028)]
			object          o_ArtNr { set; }

			/// <summary>
			/// Ktxt1 is the last field (k=15), at 1030, 1031 and 2030. The next field would take
			/// 1032, 1033 and 2032.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1030)]
			string          m_Ktxt1 { get; set; }
			[global::System.Runtime.InteropServices.DispId(1031)]
			string          x_Ktxt1 { get; set; }
			[global::System.Runtime.InteropServices.DispId(2030)]
			object          o_Ktxt1 { set; }



			/// <summary>
			/// Returns an ItmpHist rather than the base record type. Init below is redeclared the
			/// same way, at ID 10002.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10001)]
			new ItmpHist CreateNewInstance();

			[global::System.Runtime.InteropServices.DispId(10002)]
			new void Init();

			#endregion
		}
	}
}
#pragma warning restore 1591
