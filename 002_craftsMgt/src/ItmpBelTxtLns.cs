/*
 * Declares the dual COM interface for a nine-field record extending saRecordLib.IsaRecord. Each
 * field is exposed as typed m_ and x_ properties with get and set, plus a write-only o_ property
 * taking an object. Two of the fields carry a flag and a number side by side. Dispatch IDs follow
 * the same 1000+2k, 1000+2k+1 and 2000+2k scheme, ending at 1019 and 2018.
 */
#pragma warning disable 1591
namespace craftsMgt {
	namespace Database {
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000217950")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
		public interface ItmpBelTxtLns : global::saRecordLib.IsaRecord {

			#region Properties

			/// <summary>
			/// PrjNr, BelArt and BelNr have the same names, types and dispatch IDs as in
			/// ItmpBelDisplay. Dispatch IDs only have to be unique within one interface, so the
			/// overlap causes no conflict.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1002)]
			string             m_PrjNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1003)]
			string             x_PrjNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2002)]
			object          o_PrjNr { set; }

			[global::System.Runtime.InteropServices.DispId(1004)]
			string             m_BelArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(1005)]
			string             x_BelArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(2004)]
			object          o_BelArt { set; }

			[global::System.Runtime.InteropServices.DispId(1006)]
			string             m_BelNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1007)]
			string             x_BelNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2006)]
			object          o_BelNr { set; }

			[global::System.Runtime.InteropServices.DispId(1008)]
			int             m_TextArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(1009)]
			int             x_TextArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(2008)]
			object          o_TextArt { set; }

			[global::System.Runtime.InteropServices.DispId(1010)]
			string             m_RefKey { get; set; }
			[global::System.Runtime.InteropServices.DispId(1011)]
			string             x_RefKey { get; set; }
			[global::System.Runtime.InteropServices.DispId(2010)]
			object          o_RefKey { set; }

			[global::System.Runtime.InteropServices.DispId(1012)]
			int             m_LfdNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1013)]
			int             x_LfdNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2012)]
			object          o_LfdNr { set; }

			[global::System.Runtime.InteropServices.DispId(1014)]
			string             m_TextLine { get; set; }
			[global::System.Runtime.InteropServices.DispId(1015)]
			string             x_TextLine { get; set; }
			[global::System.Runtime.InteropServices.DispId(2014)]
			object          o_TextLine { set; }

			/// <summary>
			/// HasValue and Value are independent members. Nothing in this interface ties the bool
			/// to whether the double holds meaning; any such rule lies in the implementation.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1016)]
			bool             m_HasValue { get; set; }
			[global::System.Runtime.InteropServices.DispId(1017)]
			bool             x_HasValue { get; set; }
			[global::System.Runtime.InteropServices.DispId(2016)]
			object          o_HasValue { set; }

			[global::System.Runtime.InteropServices.DispId(1018)]
			double          m_Value { get; set; }
			[global::System.Runtime.InteropServices.DispId(1019)]
			double          x_Value { get; set; }
			[global::System.Runtime.InteropServices.DispId(2018)]
			object          o_Value { set; }



			/// <summary>
			/// CreateNewInstance is redeclared with new and returns ItmpBelTxtLns. It keeps ID
			/// 10001, as in the sibling interfaces.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10001)]
			new ItmpBelTxtLns CreateNewInstance();

			[global::System.Runtime.InteropServices.DispId(10002)]
			new void Init();

			#endregion
		}
	}
}
#pragma warning restore 1591
