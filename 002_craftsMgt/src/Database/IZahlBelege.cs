/*
 * Describes another COM record type in the same way: a dual interface extending IsaRecord in which
 * every column has typed m_ and x_ read-write properties and a write-only o_ setter of type
 * object, closed by CreateNewInstance and Init. Early-bound callers depend on the declaration
 * order through the vtable, and late-bound callers depend on the DispIds. Those run from 1002 to
 * 1049 for the typed pairs and from 2002 to 2048 for the setters, with each o_ number being its m_
 * number plus 1000, across twenty-four columns.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// Interface : "IZahlBelege"
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000146110")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IZahlBelege : IsaRecord
	{
		// Belegart Kreditor / Debitor
		[DispId(1002)]
		string									m_BELART							{ get; set; }
		/// <summary>
		/// Each x_ member has the same type as its m_ member and takes the next odd DispId, here
		/// 1003, and every column in this interface keeps that pairing.
		/// </summary>
		[DispId(1003)]
		string									x_BELART							{ get; set; }
		/// <summary>
		/// Because o_BELART is set-only, a value written through it cannot be read back through
		/// this member.
		/// </summary>
		[DispId(2002)]
		object									o_BELART							{ set; }

		// Der Interne Stammdaten Schlüssel (Belegnummer)
		[DispId(1004)]
		string									m_BELNR							{ get; set; }
		[DispId(1005)]
		string									x_BELNR							{ get; set; }
		[DispId(2004)]
		object									o_BELNR							{ set; }

		[DispId(1006)]
		string									m_ADRESSNR						{ get; set; }
		[DispId(1007)]
		string									x_ADRESSNR						{ get; set; }
		[DispId(2006)]
		object									o_ADRESSNR						{ set; }

		[DispId(1008)]
		string									m_BELDATUM						{ get; set; }
		[DispId(1009)]
		string									x_BELDATUM						{ get; set; }
		[DispId(2008)]
		object									o_BELDATUM						{ set; }

		[DispId(1010)]
		string									m_PRJNR							{ get; set; }
		[DispId(1011)]
		string									x_PRJNR							{ get; set; }
		[DispId(2010)]
		object									o_PRJNR							{ set; }

		/// <summary>
		/// m_Brutto, m_Netto and m_Mwst are separate double columns. The interface does not tie
		/// them to one another, so any relation between them has to be kept by the implementing
		/// class or by the caller.
		/// </summary>
		[DispId(1012)]
		double									m_Brutto							{ get; set; }
		[DispId(1013)]
		double									x_Brutto							{ get; set; }
		[DispId(2012)]
		object									o_Brutto							{ set; }

		[DispId(1014)]
		double									m_Netto							{ get; set; }
		[DispId(1015)]
		double									x_Netto							{ get; set; }
		[DispId(2014)]
		object									o_Netto							{ set; }

		[DispId(1016)]
		double									m_Mwst							{ get; set; }
		[DispId(1017)]
		double									x_Mwst							{ get; set; }
		[DispId(2016)]
		object									o_Mwst							{ set; }

		/// <summary>
		/// Tracing the scheme: m_MwstSatz is the ninth column, so k = 9 gives 1000 + 18 = 1018,
		/// with x_MwstSatz at 1019 and o_MwstSatz at 2018.
		/// </summary>
		[DispId(1018)]
		double									m_MwstSatz						{ get; set; }
		[DispId(1019)]
		double									x_MwstSatz						{ get; set; }
		[DispId(2018)]
		object									o_MwstSatz						{ set; }

		/// <summary>
		/// An int column crosses COM as a 32-bit signed long. A double column crosses as an 8-byte
		/// floating value, so fractional values carry binary rounding.
		/// </summary>
		[DispId(1020)]
		int										m_SkontoTage						{ get; set; }
		[DispId(1021)]
		int										x_SkontoTage						{ get; set; }
		[DispId(2020)]
		object									o_SkontoTage						{ set; }

		[DispId(1022)]
		double									m_SkontoSatz						{ get; set; }
		[DispId(1023)]
		double									x_SkontoSatz						{ get; set; }
		[DispId(2022)]
		object									o_SkontoSatz						{ set; }

		[DispId(1024)]
		string									m_MahnPlan						{ get; set; }
		[DispId(1025)]
		string									x_MahnPlan						{ get; set; }
		[DispId(2024)]
		object									o_MahnPlan						{ set; }

		/// <summary>
		/// m_MahnStufe is an int, not a string like m_MahnPlan, so COM clients exchange a number
		/// here, and the interface sets no bounds on it.
		/// </summary>
		[DispId(1026)]
		int										m_MahnStufe						{ get; set; }
		[DispId(1027)]
		int										x_MahnStufe						{ get; set; }
		[DispId(2026)]
		object									o_MahnStufe						{ set; }

		[DispId(1028)]
		string									m_Vorhaben						{ get; set; }
		[DispId(1029)]
		string									x_Vorhaben						{ get; set; }
		[DispId(2028)]
		object									o_Vorhaben						{ set; }

		[DispId(1030)]
		string									m_Betreff1						{ get; set; }
		[DispId(1031)]
		string									x_Betreff1						{ get; set; }
		[DispId(2030)]
		object									o_Betreff1						{ set; }

		[DispId(1032)]
		string									m_Name1							{ get; set; }
		[DispId(1033)]
		string									x_Name1							{ get; set; }
		[DispId(2032)]
		object									o_Name1							{ set; }

		[DispId(1034)]
		string									m_Waehrung						{ get; set; }
		[DispId(1035)]
		string									x_Waehrung						{ get; set; }
		[DispId(2034)]
		object									o_Waehrung						{ set; }

		[DispId(1036)]
		double									m_Eurokurs						{ get; set; }
		[DispId(1037)]
		double									x_Eurokurs						{ get; set; }
		[DispId(2036)]
		object									o_Eurokurs						{ set; }

		[DispId(1038)]
		double									m_BezahltSum						{ get; set; }
		[DispId(1039)]
		double									x_BezahltSum						{ get; set; }
		[DispId(2038)]
		object									o_BezahltSum						{ set; }

		[DispId(1040)]
		int										m_Faelligkeit						{ get; set; }
		[DispId(1041)]
		int										x_Faelligkeit						{ get; set; }
		[DispId(2040)]
		object									o_Faelligkeit						{ set; }

		[DispId(1042)]
		string									m_FDatum							{ get; set; }
		[DispId(1043)]
		string									x_FDatum							{ get; set; }
		[DispId(2042)]
		object									o_FDatum							{ set; }

		[DispId(1044)]
		string									m_SDatum							{ get; set; }
		[DispId(1045)]
		string									x_SDatum							{ get; set; }
		[DispId(2044)]
		object									o_SDatum							{ set; }

		[DispId(1046)]
		string									m_Status							{ get; set; }
		[DispId(1047)]
		string									x_Status							{ get; set; }
		[DispId(2046)]
		object									o_Status							{ set; }

		/// <summary>
		/// m_DebKonto is the last column, at 1048, 1049 and 2048. A new column added after it but
		/// above CreateNewInstance would shift the vtable slots of both methods for early-bound
		/// clients.
		/// </summary>
		[DispId(1048)]
		string									m_DebKonto						{ get; set; }
		[DispId(1049)]
		string									x_DebKonto						{ get; set; }
		[DispId(2048)]
		object									o_DebKonto						{ set; }

		/// <summary>
		/// Returns another object of this same interface type, which lets a caller create a fresh
		/// record without naming its class.
		/// </summary>
		[DispId(10001)]
		IZahlBelege						CreateNewInstance();
		[DispId(10002)]
		void										Init();
	}
}
