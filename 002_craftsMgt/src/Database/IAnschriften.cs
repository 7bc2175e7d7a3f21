/*
 * Declares a COM-visible record contract of string fields, each exposed three ways: a readable and
 * writable m_ property, an x_ property of the same type, and a write-only o_ property that takes
 * any object. The interface extends saRecordLib.IsaRecord, so implementations also carry the base
 * record members. CreateNewInstance and Init are redeclared so that calls through this interface
 * get the typed result. COM clients reach members through the vtable or by DispId, so declaration
 * order and DispIds together form the published contract.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// The Guid names this interface to COM and must stay distinct from its sibling record
	/// interfaces. InterfaceIsDual means early-bound clients depend on the vtable order of the
	/// members below, so new members go at the end and existing ones must not be reordered.
	/// </summary>
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000190270"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAnschriften : saRecordLib.IsaRecord
	{
		/// <summary>
		/// DispIds follow one scheme per field: the n-th field gets 1000+2n for m_, 1001+2n for x_
		/// and 2000+2n for o_. Nr is field 1, so it takes 1002, 1003 and 2002, and each o_ id is
		/// its m_ id plus 1000.
		/// </summary>
		[DispId(1002)]
		string m_Nr { get; set; }
		[DispId(1003)]
		string x_Nr { get; set; }
		/// <summary>
		/// The o_ member has only a setter and is typed object rather than string, so a late-bound
		/// caller can assign a value of any variant type but cannot read it back through this
		/// interface.
		/// </summary>
		[DispId(2002)]
		object o_Nr { set; }
		[DispId(1004)]
		string m_Name1 { get; set; }
		[DispId(1005)]
		string x_Name1 { get; set; }
		[DispId(2004)]
		object o_Name1 { set; }
		[DispId(1006)]
		string m_Name2 { get; set; }
		[DispId(1007)]
		string x_Name2 { get; set; }
		[DispId(2006)]
		object o_Name2 { set; }
		[DispId(1008)]
		string m_Name3 { get; set; }
		[DispId(1009)]
		string x_Name3 { get; set; }
		[DispId(2008)]
		object o_Name3 { set; }
		[DispId(1010)]
		string m_Postfach { get; set; }
		[DispId(1011)]
		string x_Postfach { get; set; }
		[DispId(2010)]
		object o_Postfach { set; }
		[DispId(1012)]
		string m_Strasse { get; set; }
		[DispId(1013)]
		string x_Strasse { get; set; }
		[DispId(2012)]
		object o_Strasse { set; }
		[DispId(1014)]
		string m_PlzOrt { get; set; }
		[DispId(1015)]
		string x_PlzOrt { get; set; }
		[DispId(2014)]
		object o_PlzOrt { set; }
		[DispId(1016)]
		string m_Telefon { get; set; }
		[DispId(1017)]
		string x_Telefon { get; set; }
		[DispId(2016)]
		object o_Telefon { set; }
		[DispId(1018)]
		string m_FaxNr { get; set; }
		[DispId(1019)]
		string x_FaxNr { get; set; }
		[DispId(2018)]
		object o_FaxNr { set; }
		[DispId(1020)]
		string m_Kurzname { get; set; }
		[DispId(1021)]
		string x_Kurzname { get; set; }
		[DispId(2020)]
		object o_Kurzname { set; }
		/// <summary>
		/// Bank1 to Bank3 each hold Name, BLZ and Konto at 1022 to 1039 in order. The matching
		/// SWIFT_BIC and IBAN pairs follow at 1040 to 1051, and KontoInh1 to KontoInh3 sit at 1060
		/// to 1065.
		/// </summary>
		[DispId(1022)]
		string m_Bank1_Name { get; set; }
		[DispId(1023)]
		string x_Bank1_Name { get; set; }
		[DispId(2022)]
		object o_Bank1_Name { set; }
		[DispId(1024)]
		string m_Bank1_BLZ { get; set; }
		[DispId(1025)]
		string x_Bank1_BLZ { get; set; }
		[DispId(2024)]
		object o_Bank1_BLZ { set; }
		[DispId(1026)]
		string m_Bank1_Konto { get; set; }
		[DispId(1027)]
		string x_Bank1_Konto { get; set; }
		[DispId(2026)]
		object o_Bank1_Konto { set; }
		[DispId(1028)]
		string m_Bank2_Name { get; set; }
		[DispId(1029)]
		string x_Bank2_Name { get; set; }
		[DispId(2028)]
		object o_Bank2_Name { set; }
		[DispId(1030)]
		string m_Bank2_BLZ { get; set; }
		[DispId(1031)]
		string x_Bank2_BLZ { get; set; }
		[DispId(2030)]
		object o_Bank2_BLZ { set; }
		[DispId(1032)]
		string m_Bank2_Konto { get; set; }
		[DispId(1033)]
		string x_Bank2_Konto { get; set; }
		[DispId(2032)]
		object o_Bank2_Konto { set; }
		[DispId(1034)]
		string m_Bank3_Name { get; set; }
		[DispId(1035)]
		string x_Bank3_Name { get; set; }
		[DispId(2034)]
		object o_Bank3_Name { set; }
		[DispId(1036)]
		string m_Bank3_BLZ { get; set; }
		[DispId(1037)]
		string x_Bank3_BLZ { get; set; }
		[DispId(2036)]
		object o_Bank3_BLZ { set; }
		[DispId(1038)]
		string m_Bank3_Konto { get; set; }
		[DispId(1039)]
		string x_Bank3_Konto { get; set; }
		[DispId(2038)]
		object o_Bank3_Konto { set; }
		[DispId(1040)]
		string m_SWIFT_BIC1 { get; set; }
		[DispId(1041)]
		string x_SWIFT_BIC1 { get; set; }
		[DispId(2040)]
		object o_SWIFT_BIC1 { set; }
		[DispId(1042)]
		string m_IBAN1 { get; set; }
		[DispId(1043)]
		string x_IBAN1 { get; set; }
		[DispId(2042)]
		object o_IBAN1 { set; }
		[DispId(1044)]
		string m_SWIFT_BIC2 { get; set; }
		[DispId(1045)]
		string x_SWIFT_BIC2 { get; set; }
		[DispId(2044)]
		object o_SWIFT_BIC2 { set; }
		[DispId(1046)]
		string m_IBAN2 { get; set; }
		[DispId(1047)]
		string x_IBAN2 { get; set; }
		[DispId(2046)]
		object o_IBAN2 { set; }
		[DispId(1048)]
		string m_SWIFT_BIC3 { get; set; }
		[DispId(1049)]
		string x_SWIFT_BIC3 { get; set; }
		[DispId(2048)]
		object o_SWIFT_BIC3 { set; }
		[DispId(1050)]
		string m_IBAN3 { get; set; }
		[DispId(1051)]
		string x_IBAN3 { get; set; }
		[DispId(2050)]
		object o_IBAN3 { set; }
		[DispId(1052)]
		string m_UstId1 { get; set; }
		[DispId(1053)]
		string x_UstId1 { get; set; }
		[DispId(2052)]
		object o_UstId1 { set; }
		[DispId(1054)]
		string m_PlichtAn1 { get; set; }
		[DispId(1055)]
		string x_PlichtAn1 { get; set; }
		[DispId(2054)]
		object o_PlichtAn1 { set; }
		[DispId(1056)]
		string m_PlichtAn2 { get; set; }
		[DispId(1057)]
		string x_PlichtAn2 { get; set; }
		[DispId(2056)]
		object o_PlichtAn2 { set; }
		[DispId(1058)]
		string m_PlichtAn3 { get; set; }
		[DispId(1059)]
		string x_PlichtAn3 { get; set; }
		[DispId(2058)]
		object o_PlichtAn3 { set; }
		[DispId(1060)]
		string m_KontoInh1 { get; set; }
		[DispId(1061)]
		string x_KontoInh1 { get; set; }
		[DispId(2060)]
		object o_KontoInh1 { set; }
		[DispId(1062)]
		string m_KontoInh2 { get; set; }
		[DispId(1063)]
		string x_KontoInh2 { get; set; }
		[DispId(2062)]
		object o_KontoInh2 { set; }
		[DispId(1064)]
		string m_KontoInh3 { get; set; }
		[DispId(1065)]
		string x_KontoInh3 { get; set; }
		[DispId(2064)]
		object o_KontoInh3 { set; }
		/// <summary>
		/// PeppolAddr is the last field, at 1066, 1067 and 2066, so a field appended after it would
		/// take 1068, 1069 and 2068.
		/// </summary>
		[DispId(1066)]
		string m_PeppolAddr { get; set; }
		[DispId(1067)]
		string x_PeppolAddr { get; set; }
		[DispId(2066)]
		object o_PeppolAddr { set; }


		/// <summary>
		/// CreateNewInstance and Init use DispIds 10001 and 10002, well above the field ranges. The
		/// new modifier hides any same-named members inherited from IsaRecord, so CreateNewInstance
		/// called through this interface returns IAnschriften.
		/// </summary>
		[DispId(10001)]
		new IAnschriften CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
