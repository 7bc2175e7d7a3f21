/*
 * Declares the dual COM interface for a thirteen-field record derived from saRecordLib.IsaRecord.
 * The fields mix int, string, double and bool. Each is exposed three ways: m_ and x_ with get and
 * set in the field's type, and o_ as a set-only object. Dispatch IDs run from 1002 to 1027, with
 * o_ setters at 2002 to 2026. The record ends with four further string fields whose names begin
 * with OZ.
 */
#pragma warning disable 1591
namespace craftsMgt {
	namespace Database {
		/// <summary>
		/// As with the other record interfaces, this GUID differs from its siblings only in the
		/// final group.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000244990")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
		public interface ItmpGAEBImport : global::saRecordLib.IsaRecord {

			#region Properties

			[global::System.Runtime.InteropServices.DispId(1002)]
			int             m_LfdNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1003)]
			int             x_LfdNr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2002)]
			object          o_LfdNr { set; }

			[global::System.Runtime.InteropServices.DispId(1004)]
			string          m_UnknAddr { get; set; }
			[global::System.Runtime.InteropServices.DispId(1005)]
			string          x_UnknAddr { get; set; }
			[global::System.Runtime.InteropServices.DispId(2004)]
			object          o_UnknAddr { set; }

			/// <summary>
			/// OZ and the later OZMaske, OZMasked, OZPublic and OZShort are five separate string
			/// members. The interface does not derive any of them from another, so each must be set
			/// on its own.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1006)]
			string          m_OZ { get; set; }
			[global::System.Runtime.InteropServices.DispId(1007)]
			string          x_OZ { get; set; }
			[global::System.Runtime.InteropServices.DispId(2006)]
			object          o_OZ { set; }

			[global::System.Runtime.InteropServices.DispId(1008)]
			double          m_Menge { get; set; }
			[global::System.Runtime.InteropServices.DispId(1009)]
			double          x_Menge { get; set; }
			[global::System.Runtime.InteropServices.DispId(2008)]
			object          o_Menge { set; }

			[global::System.Runtime.InteropServices.DispId(1010)]
			string          m_Bez { get; set; }
			[global::System.Runtime.InteropServices.DispId(1011)]
			string          x_Bez { get; set; }
			[global::System.Runtime.InteropServices.DispId(2010)]
			object          o_Bez { set; }

			[global::System.Runtime.InteropServices.DispId(1012)]
			double          m_EP { get; set; }
			[global::System.Runtime.InteropServices.DispId(1013)]
			double          x_EP { get; set; }
			[global::System.Runtime.InteropServices.DispId(2012)]
			object          o_EP { set; }

			[global::System.Runtime.InteropServices.DispId(1014)]
			double          m_GP { get; set; }
			[global::System.Runtime.InteropServices.DispId(1015)]
			double          x_GP { get; set; }
			[global::System.Runtime.InteropServices.DispId(2014)]
			object          o_GP { set; }

			[global::System.Runtime.InteropServices.DispId(1016)]
			double          m_RabVH { get; set; }
			[global::System.Runtime.InteropServices.DispId(1017)]
			double          x_RabVH { get; set; }
			[global::System.Runtime.InteropServices.DispId(2016)]
			object          o_RabVH { set; }

			/// <summary>
			/// NEP is the only bool in this record (k=9, IDs 1018, 1019 and 2018). Like every o_
			/// member, o_NEP accepts any object, and the interface itself does not restrict what is
			/// passed.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1018)]
			bool             m_NEP { get; set; }
			[global::System.Runtime.InteropServices.DispId(1019)]
			bool             x_NEP { get; set; }
			[global::System.Runtime.InteropServices.DispId(2018)]
			object          o_NEP { set; }

			[global::System.Runtime.InteropServices.DispId(1020)]
			string          m_OZMaske { get; set; }
			[global::System.Runtime.InteropServices.DispId(1021)]
			string          x_OZMaske { get; set; }
			[global::System.Runtime.InteropServices.DispId(2020)]
			object          o_OZMaske { set; }

			[global::System.Runtime.InteropServices.DispId(1022)]
			string          m_OZMasked { get; set; }
			[global::System.Runtime.InteropServices.DispId(1023)]
			string          x_OZMasked { get; set; }
			[global::System.Runtime.InteropServices.DispId(2022)]
			object          o_OZMasked { set; }

			[global::System.Runtime.InteropServices.DispId(1024)]
			string          m_OZPublic { get; set; }
			[global::System.Runtime.InteropServices.DispId(1025)]
			string          x_OZPublic { get; set; }
			[global::System.Runtime.InteropServices.DispId(2024)]
			object          o_OZPublic { set; }

			/// <summary>
			/// OZShort is the last field, at 1026, 1027 and 2026. A field appended after it would
			/// take 1028, 1029 and 2028.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(1026)]
			string          m_OZShort { get; set; }
			[global::System.Runtime.InteropServices.DispId(1027)]
			string          x_OZShort { get; set; }
			[global::System.Runtime.InteropServices.DispId(2026)]
			object          o_OZShort { set; }



			/// <summary>
			/// Redeclared with new so the COM view of this interface carries a CreateNewInstance
			/// typed as ItmpGAEBImport.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10001)]
			new ItmpGAEBImport CreateNewInstance();

			[global::System.Runtime.InteropServices.DispId(10002)]
			new void Init();

			#endregion
		}
	}
}
#pragma warning restore 1591
