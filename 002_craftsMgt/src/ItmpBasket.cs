/*
 * Declares the dual COM interface for a record of seventeen fields, extending
 * saRecordLib.IsaRecord. Each field appears as three members: m_ and x_ read and write the field's
 * own type (int, bool, string or double), and o_ is write-only and takes an object. The two
 * methods return a new ItmpBasket and run Init, so both are reachable through this interface's own
 * COM layout. Warning 1591, missing XML documentation, is disabled here and restored after the
 * closing brace, so only these declarations are exempt.
 */
#pragma warning disable 1591
namespace craftsMgt {
	namespace Database {
		/// <summary>
		/// The fixed GUID is the interface's COM identity, and InterfaceIsDual exposes both a
		/// vtable and IDispatch. Changing the GUID, or reordering members (which changes vtable
		/// slots), breaks clients already bound to this layout.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000124260")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
		public interface ItmpBasket : global::saRecordLib.IsaRecord {

			#region Properties

			/// <summary>
			/// Dispatch IDs follow one scheme for field k counted from 1: m_ is 1000+2k, x_ is one
			/// more, and o_ is 2000+2k. For Depth (k=2) that gives 1004, 1005 and 2004. Late-bound
			/// callers can address members by these numbers, so existing IDs must stay fixed.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1002)]
			int             m_EntryNo { get; set; }
			[global::System.Runtime.InteropServices.DispId(1003)]
			int             x_EntryNo { get; set; }
			/// <summary>
			/// o_ members have a setter only, so a value can be assigned as an untyped object but
			/// never read back through them.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(2002)]
			object          o_EntryNo { set; }

			[global::System.Runtime.InteropServices.DispId(1004)]
			int             m_Depth { get; set; }
			[global::System.Runtime.InteropServices.DispId(1005)]
			int             x_Depth { get; set; }
			[global::System.Runtime.InteropServices.DispId(2004)]
			object          o_Depth { set; }

			[global::System.Runtime.InteropServices.DispId(1006)]
			bool            m_Hidden { get; set; }
			[global::System.Runtime.InteropServices.DispId(1007)]
			bool            x_Hidden { get; set; }
			[global::System.Runtime.InteropServices.DispId(2006)]
			object          o_Hidden { set; }

			[global::System.Runtime.InteropServices.DispId(1008)]
			bool            m_Expanded { get; set; }
			[global::System.Runtime.InteropServices.DispId(1009)]
			bool            x_Expanded { get; set; }
			[global::System.Runtime.InteropServices.DispId(2008)]
			object          o_Expanded { set; }

			[global::System.Runtime.InteropServices.DispId(1010)]
			string          m_Lkz { get; set; }
			[global::System.Runtime.InteropServices.DispId(1011)]
			string          x_Lkz { get; set; }
			[global::System.Runtime.InteropServices.DispId(2010)]
			object          o_Lkz { set; }

			[global::System.Runtime.InteropServices.DispId(1012)]
			string          m_Artnr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1013)]
			string          x_Artnr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2012)]
			object          o_Artnr { set; }

			[global::System.Runtime.InteropServices.DispId(1014)]
			double          m_Menge { get; set; }
			[global::System.Runtime.InteropServices.DispId(1015)]
			double          x_Menge { get; set; }
			[global::System.Runtime.InteropServices.DispId(2014)]
			object          o_Menge { set; }

			[global::System.Runtime.InteropServices.DispId(1016)]
			string          m_Bez1 { get; set; }
			[global::System.Runtime.InteropServices.DispId(1017)]
			string          x_Bez1 { get; set; }
			[global::System.Runtime.InteropServices.DispId(2016)]
			object          o_Bez1 { set; }

			[global::System.Runtime.InteropServices.DispId(1018)]
			string          m_Bez2 { get; set; }
			[global::System.Runtime.InteropServices.DispId(1019)]
			string          x_Bez2 { get; set; }
			[global::System.Runtime.InteropServices.DispId(2018)]
			object          o_Bez2 { set; }

			[global::System.Runtime.InteropServices.DispId(1020)]
			string          m_Merkmal { get; set; }
			[global::System.Runtime.InteropServices.DispId(1021)]
			string          x_Merkmal { get; set; }
			[global::System.Runtime.InteropServices.DispId(2020)]
			object          o_Merkmal { set; }

			[global::System.Runtime.InteropServices.DispId(1022)]
			double          m_Zeit { get; set; }
			[global::System.Runtime.InteropServices.DispId(1023)]
			double          x_Zeit { get; set; }
			[global::System.Runtime.InteropServices.DispId(2022)]
			object          o_Zeit { set; }

			[global::System.Runtime.InteropServices.DispId(1024)]
			double          m_Bruttoek { get; set; }
			[global::System.Runtime.InteropServices.DispId(1025)]
			double          x_Bruttoek { get; set; }
			[global::System.Runtime.InteropServices.DispId(2024)]
			object          o_Bruttoek { set; }

			[global::System.Runtime.InteropServices.DispId(1026)]
			double          m_Rabatt1 { get; set; }
			[global::System.Runtime.InteropServices.DispId(1027)]
			double          x_Rabatt1 { get; set; }
			[global::System.Runtime.InteropServices.DispId(2026)]
			object          o_Rabatt1 { set; }

			[global::System.Runtime.InteropServices.DispId(1028)]
			double          m_Rabatt2 { get; set; }
			[global::System.Runtime.InteropServices.DispId(1029)]
			double          x_Rabatt2 { get; set; }
			[global::System.Runtime.InteropServices.DispId(2028)]
			object          o_Rabatt2 { set; }

			[global::System.Runtime.InteropServices.DispId(1030)]
			double          m_Ekmat { get; set; }
			[global::System.Runtime.InteropServices.DispId(1031)]
			double          x_Ekmat { get; set; }
			[global::System.Runtime.InteropServices.DispId(2030)]
			object          o_Ekmat { set; }

			[global::System.Runtime.InteropServices.DispId(1032)]
			int             m_Pe { get; set; }
			[global::System.Runtime.InteropServices.DispId(1033)]
			int             x_Pe { get; set; }
			[global::System.Runtime.InteropServices.DispId(2032)]
			object          o_Pe { set; }

			/// <summary>
			/// Gebinde is the last field, at 1034, 1035 and 2034. A new field appended after it
			/// would take 1036, 1037 and 2036, leaving every existing ID in place.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1034)]
			double          m_Gebinde { get; set; }
			[global::System.Runtime.InteropServices.DispId(1035)]
			double          x_Gebinde { get; set; }
			[global::System.Runtime.InteropServices.DispId(2034)]
			object          o_Gebinde { set; }

			/// <summary>
			/// The new modifier hides the same-named inherited member and narrows the return type
			/// to ItmpBasket. Its ID 10001 sits far above the property range, so property IDs can
			/// grow without meeting it.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10001)]
			new ItmpBasket CreateNewInstance();

			/// <summary>
			/// Init is redeclared with ID 10002 so that it is also part of this interface's own
			/// dispatch table.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10002)]
			new void Init();

			#endregion
		}
	}
}
#pragma warning restore 1591
