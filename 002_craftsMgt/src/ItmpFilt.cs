/*
 * Declares the smallest record interface here: three fields (an int and two strings) on top of
 * saRecordLib.IsaRecord. Each field has typed m_ and x_ accessors and an object-typed o_ setter,
 * with dispatch IDs 1002 to 1007 and 2002 to 2006.
 */
#pragma warning disable 1591
namespace craftsMgt {
	namespace Database {
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.GuidAttribute("7435426D-10C0-4B3A-9CA3-BF7000075070")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
		public interface ItmpFilt : global::saRecordLib.IsaRecord {

			#region Properties

			[global::System.Runtime.InteropServices.DispId(1002)]
			int             m_Ident { get; set; }
			[global::System.Runtime.InteropServices.DispId(1003)]
			int             x_Ident { get; set; }
			[global::System.Runtime.InteropServices.DispId(2002)]
			object          o_Ident { set; }

			[global::System.Runtime.InteropServices.DispId(1004)]
			string          m_Name { get; set; }
			[global::System.Runtime.InteropServices.DispId(1005)]
			string          x_Name { get; set; }
			[global::System.Runtime.InteropServices.DispId(2004)]
			object          o_Name { set; }

			[global::System.Runtime.InteropServices.DispId(1006)]
			string          m_Wert { get; set; }
			[global::System.Runtime.InteropServices.DispId(1007)]
			string          x_Wert { get; set; }
			[global::System.Runtime.InteropServices.DispId(2006)]
			object          o_Wert { set; }



			/// <summary>
			/// Hides the inherited member so callers receive an ItmpFilt. Adding fields would not
			/// disturb IDs 10001 and 10002.
			/// </summary>
			[global::System.Runtime.InteropServices.DispId(10001)]
			new ItmpFilt CreateNewInstance();

			[global::System.Runtime.InteropServices.DispId(10002)]
			new void Init();

			#endregion
		}
	}
}
#pragma warning restore 1591
