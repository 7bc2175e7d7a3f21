/*
 * Exposes another COM record type as a dual interface over IsaRecord, made up mostly of bool flags
 * alongside a few string columns and one int column. Each of its twenty columns has typed m_ and
 * x_ read-write properties and a write-only o_ setter of type object. DispIds follow the same
 * per-column scheme, from 1002, 1003 and 2002 for m_Code to 1040, 1041 and 2040 for m_LogName,
 * with 10001 and 10002 for CreateNewInstance and Init.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// Interface : "IZeitKladdenKopf"
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000335700")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IZeitKladdenKopf : IsaRecord
	{
		// Der Externe-Schlüssel
		[DispId(1002)]
		string									m_Code						{ get; set; }
		[DispId(1003)]
		string									x_Code						{ get; set; }
		[DispId(2002)]
		object									o_Code						{ set; }

		// Kladdenbezeichnung
		// OPTIONAL
		[DispId(1004)]
		string									m_Bez						{ get; set; }
		[DispId(1005)]
		string									x_Bez						{ get; set; }
		[DispId(2004)]
		object									o_Bez						{ set; }

		[DispId(1006)]
		string									m_Annr						{ get; set; }
		[DispId(1007)]
		string									x_Annr						{ get; set; }
		[DispId(2006)]
		object									o_Annr						{ set; }

		/// <summary>
		/// Flag columns are bool and reach COM clients as VARIANT_BOOL, where true is -1, so a
		/// script comparing a flag with 1 will not match.
		/// </summary>
		[DispId(1008)]
		bool										m_CpyAnnr						{ get; set; }
		[DispId(1009)]
		bool										x_CpyAnnr						{ get; set; }
		[DispId(2008)]
		object									o_CpyAnnr						{ set; }

		[DispId(1010)]
		bool										m_EnAnnr						{ get; set; }
		[DispId(1011)]
		bool										x_EnAnnr						{ get; set; }
		[DispId(2010)]
		object									o_EnAnnr						{ set; }

		[DispId(1012)]
		bool										m_EnStunden						{ get; set; }
		[DispId(1013)]
		bool										x_EnStunden						{ get; set; }
		[DispId(2012)]
		object									o_EnStunden						{ set; }

		[DispId(1014)]
		bool										m_EnBetrag						{ get; set; }
		[DispId(1015)]
		bool										x_EnBetrag						{ get; set; }
		[DispId(2014)]
		object									o_EnBetrag						{ set; }

		/// <summary>
		/// Each flag has its own DispId triple and its own vtable slots, so renaming or reordering
		/// flags breaks existing early-bound clients even when their types stay the same.
		/// </summary>
		[DispId(1016)]
		bool										m_DupBuchDat						{ get; set; }
		[DispId(1017)]
		bool										x_DupBuchDat					{ get; set; }
		[DispId(2016)]
		object									o_DupBuchDat					{ set; }

		[DispId(1018)]
		bool										m_DupErfDat						{ get; set; }
		[DispId(1019)]
		bool										x_DupErfDat						{ get; set; }
		[DispId(2018)]
		object									o_DupErfDat						{ set; }

		[DispId(1020)]
		bool										m_CpyBuchDat						{ get; set; }
		[DispId(1021)]
		bool										x_CpyBuchDat					{ get; set; }
		[DispId(2020)]
		object									o_CpyBuchDat					{ set; }

		[DispId(1022)]
		bool										m_CpyErfDat						{ get; set; }
		[DispId(1023)]
		bool										x_CpyErfDat						{ get; set; }
		[DispId(2022)]
		object									o_CpyErfDat						{ set; }

		[DispId(1024)]
		bool										m_CpyLoa						{ get; set; }
		[DispId(1025)]
		bool										x_CpyLoa							{ get; set; }
		[DispId(2024)]
		object									o_CpyLoa							{ set; }

		/// <summary>
		/// m_Layout is the only int column in this interface and is passed as a 32-bit signed COM
		/// long. The interface does not limit its range.
		/// </summary>
		[DispId(1026)]
		int										m_Layout							{ get; set; }
		[DispId(1027)]
		int										x_Layout							{ get; set; }
		[DispId(2026)]
		object									o_Layout							{ set; }

		/// <summary>
		/// Tracing the scheme: ShowAll is column fourteen, so its DispIds are 1000 + 28 = 1028 for
		/// m_ShowAll, 1029 for x_ShowAll and 2028 for o_ShowAll.
		/// </summary>
		[DispId(1028)]
		bool										m_ShowAll							{ get; set; }
		[DispId(1029)]
		bool										x_ShowAll						{ get; set; }
		[DispId(2028)]
		object									o_ShowAll						{ set; }

		[DispId(1030)]
		bool										m_CpyBelNr						{ get; set; }
		[DispId(1031)]
		bool										x_CpyBelNr						{ get; set; }
		[DispId(2030)]
		object									o_CpyBelNr						{ set; }

		[DispId(1032)]
		bool										m_CpyKst							{ get; set; }
		[DispId(1033)]
		bool										x_CpyKst							{ get; set; }
		[DispId(2032)]
		object									o_CpyKst							{ set; }

		[DispId(1034)]
		bool										m_CpyKtr							{ get; set; }
		[DispId(1035)]
		bool										x_CpyKtr						{ get; set; }
		[DispId(2034)]
		object									o_CpyKtr						{ set; }

		[DispId(1036)]
		bool										m_CpyExtBelN					{ get; set; }
		[DispId(1037)]
		bool										x_CpyExtBelN					{ get; set; }
		[DispId(2036)]
		object									o_CpyExtBelN					{ set; }

		[DispId(1038)]
		bool										m_CpyVorgang					{ get; set; }
		[DispId(1039)]
		bool										x_CpyVorgang					{ get; set; }
		[DispId(2038)]
		object									o_CpyVorgang					{ set; }

		/// <summary>
		/// m_LogName is the last column. A new column would take 1042, 1043 and 2042, but placing
		/// it above CreateNewInstance would move the vtable slots of both methods for early-bound
		/// clients.
		/// </summary>
		[DispId(1040)]
		string									m_LogName						{ get; set; }
		[DispId(1041)]
		string									x_LogName						{ get; set; }
		[DispId(2040)]
		object									o_LogName						{ set; }

		/// <summary>
		/// Returns a fresh IZeitKladdenKopf, which lets callers make another record of this kind
		/// without naming its class.
		/// </summary>
		[DispId(10001)]
		IZeitKladdenKopf						CreateNewInstance();
		[DispId(10002)]
		void										Init();
	}
}
