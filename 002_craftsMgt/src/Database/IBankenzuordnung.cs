/*
 * Declares the dual COM record interface over IsaRecord for six string fields: FibuKonto, BLZ,
 * KontoNr, Bankname, SWIFT_BIC and IBAN. Each has m_ and x_ string properties plus a write-only
 * object o_ setter, numbered 1002 to 1013 and 2002 to 2012.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000363980"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBankenzuordnung : saRecordLib.IsaRecord
	{
		[DispId(1002)]
		string m_FibuKonto { get; set; }
		[DispId(1003)]
		string x_FibuKonto { get; set; }
		[DispId(2002)]
		object o_FibuKonto { set; }
		[DispId(1004)]
		string m_BLZ { get; set; }
		[DispId(1005)]
		string x_BLZ { get; set; }
		[DispId(2004)]
		object o_BLZ { set; }
		[DispId(1006)]
		string m_KontoNr { get; set; }
		[DispId(1007)]
		string x_KontoNr { get; set; }
		[DispId(2006)]
		object o_KontoNr { set; }
		[DispId(1008)]
		string m_Bankname { get; set; }
		[DispId(1009)]
		string x_Bankname { get; set; }
		[DispId(2008)]
		object o_Bankname { set; }
		/// <summary>
		/// SWIFT_BIC and IBAN are fields 5 and 6, at 1010, 1011 and 2010 and at 1012, 1013 and
		/// 2012. The same names appear in IBankleitzahlen and IAnschriften with different DispIds,
		/// because ids are assigned per interface.
		/// </summary>
		[DispId(1010)]
		string m_SWIFT_BIC { get; set; }
		[DispId(1011)]
		string x_SWIFT_BIC { get; set; }
		[DispId(2010)]
		object o_SWIFT_BIC { set; }
		[DispId(1012)]
		string m_IBAN { get; set; }
		[DispId(1013)]
		string x_IBAN { get; set; }
		[DispId(2012)]
		object o_IBAN { set; }


		[DispId(10001)]
		new IBankenzuordnung CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
