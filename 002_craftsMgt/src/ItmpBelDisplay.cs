/*
 * Declares the dual COM interface for a nine-field record, again on top of saRecordLib.IsaRecord
 * and with the same three-member pattern per field (typed m_ and x_ with get and set, object-typed
 * o_ with set only). Dispatch IDs run from 1002 to 1019 for the typed members and from 2002 to
 * 2018 for the o_ setters. CreateNewInstance returns an ItmpBelDisplay.
 */
#pragma warning disable 1591
namespace craftsMgt {
	namespace Database {
		/// <summary>
		/// The GUID shares its leading groups with the other record interfaces here and differs
		/// only in the final group, so each interface has a distinct COM identity.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000259470")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
		public interface ItmpBelDisplay : global::saRecordLib.IsaRecord {

			#region Properties

			[global::System.Runtime.InteropServices.DispId(1002)]
			string          m_PrjNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1003)]
			string          x_PrjNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2002)]
			object          o_PrjNr { set; }

			[global::System.Runtime.InteropServices.DispId(1004)]
			string          m_BelArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(1005)]
			string          x_BelArt { get; set; }
			[global::System.Runtime.InteropServices.DispId(2004)]
			object          o_BelArt { set; }

			[global::System.Runtime.InteropServices.DispId(1006)]
			string          m_BelNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1007)]
			string          x_BelNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2006)]
			object          o_BelNr { set; }

			[global::System.Runtime.InteropServices.DispId(1008)]
			int             m_ZeilenNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1009)]
			int             x_ZeilenNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2008)]
			object          o_ZeilenNr { set; }

			[global::System.Runtime.InteropServices.DispId(1010)]
			string          m_PosRefKey { get; set; }
			[global::System.Runtime.InteropServices.DispId(1011)]
			string          x_PosRefKey { get; set; }
			[global::System.Runtime.InteropServices.DispId(2010)]
			object          o_PosRefKey { set; }

			[global::System.Runtime.InteropServices.DispId(1012)]
			string          m_ZeilenTyp { get; set; }
			[global::System.Runtime.InteropServices.DispId(1013)]
			string          x_ZeilenTyp { get; set; }
			[global::System.Runtime.InteropServices.DispId(2012)]
			object          o_ZeilenTyp { set; }

			[global::System.Runtime.InteropServices.DispId(1014)]
			int             m_SubTyp { get; set; }
			[global::System.Runtime.InteropServices.DispId(1015)]
			int             x_SubTyp { get; set; }
			[global::System.Runtime.InteropServices.DispId(2014)]
			object          o_SubTyp { set; }

			[global::System.Runtime.InteropServices.DispId(1016)]
			double          m_Uebertrag { get; set; }
			[global::System.Runtime.InteropServices.DispId(1017)]
			double          x_Uebertrag { get; set; }
			[global::System.Runtime.InteropServices.DispId(2016)]
			object          o_Uebertrag { set; }

			/// <summary>
			/// IsFeed is the last field (k=9): 1018, 1019 and 2018. A new field would go after it,
			/// at 1020, 1021 and 2020.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1018)]
			bool             m_IsFeed { get; set; }
			[global::System.Runtime.InteropServices.DispId(1019)]
			bool             x_IsFeed { get; set; }
			[global::System.Runtime.InteropServices.DispId(2018)]
			object          o_IsFeed { set; }



			/// <summary>
			/// The typed return lets COM and .NET callers get an ItmpBelDisplay without casting
			/// from the base record type.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10001)]
			new ItmpBelDisplay CreateNewInstance();

			[global::System.Runtime.InteropServices.DispId(10002)]
			new void Init();

			#endregion
		}
	}
}
#pragma warning restore 1591
