/*
 * Exposes a further COM record type as a dual interface over IsaRecord, with sixteen columns. Each
 * column is reachable through typed m_ and x_ read-write properties and a write-only o_ setter of
 * type object, followed by CreateNewInstance and Init. The typed pair for column k takes DispIds
 * 1000 + 2k and 1001 + 2k, and the setter takes 2000 + 2k. Together, the vtable order and these
 * numbers fix what existing clients bind to.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// Interface : "IZahlOp"
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000052790")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IZahlOp : IsaRecord
	{
		[DispId(1002)]
		string									m_BelArt							{ get; set; }
		[DispId(1003)]
		string									x_BelArt							{ get; set; }
		[DispId(2002)]
		object									o_BelArt							{ set; }

		[DispId(1004)]
		string									m_BelNr							{ get; set; }
		[DispId(1005)]
		string									x_BelNr							{ get; set; }
		[DispId(2004)]
		object									o_BelNr							{ set; }

		[DispId(1006)]
		string									m_BuchNr							{ get; set; }
		[DispId(1007)]
		string									x_BuchNr							{ get; set; }
		[DispId(2006)]
		object									o_BuchNr							{ set; }

		[DispId(1008)]
		string									m_Datum							{ get; set; }
		[DispId(1009)]
		string									x_Datum							{ get; set; }
		[DispId(2008)]
		object									o_Datum							{ set; }

		/// <summary>
		/// Betrag is the fifth column, so 1000 + 2·5 gives m_Betrag 1010, x_Betrag 1011 and
		/// o_Betrag 2010.
		/// </summary>
		[DispId(1010)]
		double									m_Betrag							{ get; set; }
		[DispId(1011)]
		double									x_Betrag							{ get; set; }
		[DispId(2010)]
		object									o_Betrag							{ set; }

		[DispId(1012)]
		string									m_Waehrung						{ get; set; }
		[DispId(1013)]
		string									x_Waehrung						{ get; set; }
		[DispId(2012)]
		object									o_Waehrung						{ set; }

		[DispId(1014)]
		double									m_Kurs							{ get; set; }
		[DispId(1015)]
		double									x_Kurs							{ get; set; }
		[DispId(2014)]
		object									o_Kurs							{ set; }

		/// <summary>
		/// m_Ausgl is an int rather than a bool, so COM clients exchange a 32-bit number here, not
		/// a VARIANT_BOOL.
		/// </summary>
		[DispId(1016)]
		int										m_Ausgl							{ get; set; }
		[DispId(1017)]
		int										x_Ausgl							{ get; set; }
		[DispId(2016)]
		object									o_Ausgl							{ set; }

		[DispId(1018)]
		string									m_BuchText						{ get; set; }
		[DispId(1019)]
		string									x_BuchText						{ get; set; }
		[DispId(2018)]
		object									o_BuchText						{ set; }

		/// <summary>
		/// The Von and Auf members are independent string columns, and the interface enforces no
		/// link between a Von value and its Auf counterpart.
		/// </summary>
		[DispId(1020)]
		string									m_FibuKtoVon					{ get; set; }
		[DispId(1021)]
		string									x_FibuKtoVon					{ get; set; }
		[DispId(2020)]
		object									o_FibuKtoVon					{ set; }

		[DispId(1022)]
		string									m_FibuKtoAuf					{ get; set; }
		[DispId(1023)]
		string									x_FibuKtoAuf					{ get; set; }
		[DispId(2022)]
		object									o_FibuKtoAuf					{ set; }

		[DispId(1024)]
		string									m_BankKtoVon					{ get; set; }
		[DispId(1025)]
		string									x_BankKtoVon					{ get; set; }
		[DispId(2024)]
		object									o_BankKtoVon					{ set; }

		[DispId(1026)]
		string									m_BankKtoAuf					{ get; set; }
		[DispId(1027)]
		string									x_BankKtoAuf					{ get; set; }
		[DispId(2026)]
		object									o_BankKtoAuf					{ set; }

		[DispId(1028)]
		string									m_BLZVon							{ get; set; }
		[DispId(1029)]
		string									x_BLZVon							{ get; set; }
		[DispId(2028)]
		object									o_BLZVon							{ set; }

		[DispId(1030)]
		string									m_BLZAuf							{ get; set; }
		[DispId(1031)]
		string									x_BLZAuf							{ get; set; }
		[DispId(2030)]
		object									o_BLZAuf							{ set; }

		/// <summary>
		/// m_PrjNr is column sixteen and the last one, at 1032, 1033 and 2032, below the 10001 and
		/// 10002 used by the methods.
		/// </summary>
		[DispId(1032)]
		string									m_PrjNr							{ get; set; }
		[DispId(1033)]
		string									x_PrjNr							{ get; set; }
		[DispId(2032)]
		object									o_PrjNr							{ set; }

		/// <summary>
		/// Returns a new object typed as IZahlOp itself, so callers can obtain another record of
		/// this kind without naming its class.
		/// </summary>
		[DispId(10001)]
		IZahlOp						CreateNewInstance();
		[DispId(10002)]
		void										Init();
	}
}
