/*
 * Exposes one record type to COM clients as a dual interface on top of IsaRecord. Each column
 * appears as a typed read-write m_ and x_ pair plus a write-only o_ setter of type object,
 * followed by CreateNewInstance and Init. Early-bound clients call through the vtable in
 * declaration order and late-bound clients through the DispIds, so both the member order and the
 * numbers here form the binary contract. The DispIds follow one scheme: for the k-th column, m_
 * gets 1000 + 2k, x_ gets 1001 + 2k and o_ gets 2000 + 2k.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// Interface : "IWartungsVertraege"
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000449590")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IWartungsVertraege : IsaRecord
	{
		/// <summary>
		/// The first column starts the scheme at k = 1: m_Ident is 1002, x_Ident is 1003 and
		/// o_Ident is 2002. The 1000 range holds the typed accessors and the 2000 range the object
		/// setters, so no two members share a number.
		/// </summary>
		[DispId(1002)]
		int									m_Ident							{ get; set; }
		[DispId(1003)]
		int									x_Ident							{ get; set; }
		/// <summary>
		/// Every o_ member has no getter and takes object, so a script can assign a value of any
		/// VARIANT type here. How that value is converted into the column is decided by the
		/// implementing class, not by this interface.
		/// </summary>
		[DispId(2002)]
		object									o_Ident							{ set; }

		[DispId(1004)]
		string									m_Nr								{ get; set; }
		[DispId(1005)]
		string									x_Nr								{ get; set; }
		[DispId(2004)]
		object									o_Nr								{ set; }

		/// <summary>
		/// String columns cross COM as BSTR, and the interface puts no format on their content.
		/// </summary>
		[DispId(1006)]
		string									m_Beginn							{ get; set; }
		[DispId(1007)]
		string									x_Beginn						{ get; set; }
		[DispId(2006)]
		object									o_Beginn						{ set; }

		[DispId(1008)]
		string									m_Ende							{ get; set; }
		[DispId(1009)]
		string									x_Ende							{ get; set; }
		[DispId(2008)]
		object									o_Ende							{ set; }

		/// <summary>
		/// Worked example of the scheme: Summe is the fifth column, so k = 5 gives m_Summe 1010,
		/// x_Summe 1011 and o_Summe 2010.
		/// </summary>
		[DispId(1010)]
		double								m_Summe							{ get; set; }
		[DispId(1011)]
		double								x_Summe							{ get; set; }
		[DispId(2010)]
		object									o_Summe							{ set; }

		/// <summary>
		/// Under default COM interop, bool properties marshal as VARIANT_BOOL, so script clients
		/// see true as -1 rather than 1.
		/// </summary>
		[DispId(1012)]
		bool									m_Aktiv							{ get; set; }
		[DispId(1013)]
		bool									x_Aktiv							{ get; set; }
		[DispId(2012)]
		object									o_Aktiv							{ set; }

		[DispId(1014)]
		string									m_KdNr							{ get; set; }
		[DispId(1015)]
		string									x_KdNr							{ get; set; }
		[DispId(2014)]
		object									o_KdNr							{ set; }

		[DispId(1016)]
		string									m_VertrArt						{ get; set; }
		[DispId(1017)]
		string									x_VertrArt						{ get; set; }
		[DispId(2016)]
		object									o_VertrArt						{ set; }

		[DispId(1018)]
		string									m_Artnr							{ get; set; }
		[DispId(1019)]
		string									x_Artnr							{ get; set; }
		[DispId(2018)]
		object									o_Artnr							{ set; }

		[DispId(1020)]
		double								m_Menge							{ get; set; }
		[DispId(1021)]
		double								x_Menge							{ get; set; }
		[DispId(2020)]
		object									o_Menge							{ set; }

		[DispId(1022)]
		string									m_Einheit						{ get; set; }
		[DispId(1023)]
		string									x_Einheit						{ get; set; }
		[DispId(2022)]
		object									o_Einheit						{ set; }

		[DispId(1024)]
		double								m_VkLohn							{ get; set; }
		[DispId(1025)]
		double								x_VkLohn						{ get; set; }
		[DispId(2024)]
		object									o_VkLohn						{ set; }

		[DispId(1026)]
		double								m_VkMat							{ get; set; }
		[DispId(1027)]
		double								x_VkMat							{ get; set; }
		[DispId(2026)]
		object									o_VkMat							{ set; }

		[DispId(1028)]
		double								m_PreisJe						{ get; set; }
		[DispId(1029)]
		double								x_PreisJe						{ get; set; }
		[DispId(2028)]
		object									o_PreisJe						{ set; }

		[DispId(1030)]
		double								m_EP								{ get; set; }
		[DispId(1031)]
		double								x_EP								{ get; set; }
		[DispId(2030)]
		object									o_EP								{ set; }

		[DispId(1032)]
		string									m_Ktxt							{ get; set; }
		[DispId(1033)]
		string									x_Ktxt							{ get; set; }
		[DispId(2032)]
		object									o_Ktxt							{ set; }

		[DispId(1034)]
		string									m_VerlAm							{ get; set; }
		[DispId(1035)]
		string									x_VerlAm						{ get; set; }
		[DispId(2034)]
		object									o_VerlAm						{ set; }

		/// <summary>
		/// An int column is passed to COM as a 32-bit signed long, and the interface sets no
		/// narrower range.
		/// </summary>
		[DispId(1036)]
		int									m_VerlUm							{ get; set; }
		[DispId(1037)]
		int									x_VerlUm						{ get; set; }
		[DispId(2036)]
		object									o_VerlUm						{ set; }

		[DispId(1038)]
		string									m_VerlUnit						{ get; set; }
		[DispId(1039)]
		string									x_VerlUnit						{ get; set; }
		[DispId(2038)]
		object									o_VerlUnit						{ set; }

		[DispId(1040)]
		string									m_SerienNr						{ get; set; }
		[DispId(1041)]
		string									x_SerienNr						{ get; set; }
		[DispId(2040)]
		object									o_SerienNr						{ set; }

		[DispId(1042)]
		string									m_Freigabe						{ get; set; }
		[DispId(1043)]
		string									x_Freigabe						{ get; set; }
		[DispId(2042)]
		object									o_Freigabe						{ set; }

		[DispId(1044)]
		int									m_AbrPeriode						{ get; set; }
		[DispId(1045)]
		int									x_AbrPeriode					{ get; set; }
		[DispId(2044)]
		object									o_AbrPeriode					{ set; }

		[DispId(1046)]
		string									m_AbrUnit						{ get; set; }
		[DispId(1047)]
		string									x_AbrUnit						{ get; set; }
		[DispId(2046)]
		object									o_AbrUnit						{ set; }

		[DispId(1048)]
		string									m_AbgerBis						{ get; set; }
		[DispId(1049)]
		string									x_AbgerBis						{ get; set; }
		[DispId(2048)]
		object									o_AbgerBis						{ set; }

		[DispId(1050)]
		string									m_RechnAn						{ get; set; }
		[DispId(1051)]
		string									x_RechnAn						{ get; set; }
		[DispId(2050)]
		object									o_RechnAn						{ set; }

		[DispId(1052)]
		string									m_VertrDatum						{ get; set; }
		[DispId(1053)]
		string									x_VertrDatum					{ get; set; }
		[DispId(2052)]
		object									o_VertrDatum					{ set; }

		[DispId(1054)]
		int									m_PrPeriode						{ get; set; }
		[DispId(1055)]
		int									x_PrPeriode						{ get; set; }
		[DispId(2054)]
		object									o_PrPeriode						{ set; }

		/// <summary>
		/// This is the last column, k = 28, which ends the typed range at 1057 and the setter range
		/// at 2056. Numbers from 1058 up to 10000 stay free for new columns. Inserting a column
		/// above CreateNewInstance still shifts the vtable slots of both methods for early-bound
		/// clients.
		/// </summary>
		[DispId(1056)]
		double								m_RabattVH						{ get; set; }
		[DispId(1057)]
		double								x_RabattVH						{ get; set; }
		[DispId(2056)]
		object									o_RabattVH						{ set; }

		/// <summary>
		/// Returns a new object typed as this same interface, so a caller holding one record can
		/// get another of the same kind without naming the implementing class.
		/// </summary>
		[DispId(10001)]
		IWartungsVertraege              CreateNewInstance();
		/// <summary>
		/// Takes no arguments and returns nothing, so any effect it has on the columns is defined
		/// entirely by the implementing class.
		/// </summary>
		[DispId(10002)]
		void                            Init();
	}
}
