/*
 * Declares the dual COM record interface over IsaRecord for eight string fields, starting with
 * BLZ. Each has m_ and x_ string properties and a write-only object o_ setter, numbered 1002 to
 * 1017 and 2002 to 2016.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000308340"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBankleitzahlen : saRecordLib.IsaRecord
	{
		[DispId(1002)]
		string m_BLZ { get; set; }
		[DispId(1003)]
		string x_BLZ { get; set; }
		[DispId(2002)]
		object o_BLZ { set; }
		[DispId(1004)]
		string m_Bankname { get; set; }
		[DispId(1005)]
		string x_Bankname { get; set; }
		[DispId(2004)]
		object o_Bankname { set; }
		/// <summary>
		/// SWIFT_BIC is field 3 here, at 1006, 1007 and 2006, while in IBankenzuordnung the same
		/// name sits at 1010, 1011 and 2010. Code that calls by DispId therefore cannot reuse one
		/// id for both interfaces.
		/// </summary>
		[DispId(1006)]
		string m_SWIFT_BIC { get; set; }
		[DispId(1007)]
		string x_SWIFT_BIC { get; set; }
		[DispId(2006)]
		object o_SWIFT_BIC { set; }
		[DispId(1008)]
		string m_Bankbez { get; set; }
		[DispId(1009)]
		string x_Bankbez { get; set; }
		[DispId(2008)]
		object o_Bankbez { set; }
		[DispId(1010)]
		string m_Plz { get; set; }
		[DispId(1011)]
		string x_Plz { get; set; }
		[DispId(2010)]
		object o_Plz { set; }
		[DispId(1012)]
		string m_Ort { get; set; }
		[DispId(1013)]
		string x_Ort { get; set; }
		[DispId(2012)]
		object o_Ort { set; }
		[DispId(1014)]
		string m_KzPz { get; set; }
		[DispId(1015)]
		string x_KzPz { get; set; }
		[DispId(2014)]
		object o_KzPz { set; }
		/// <summary>
		/// Pan is the eighth and last field, at 1016, 1017 and 2016, so a field appended after it
		/// would take 1018, 1019 and 2018.
		/// </summary>
		[DispId(1016)]
		string m_Pan { get; set; }
		[DispId(1017)]
		string x_Pan { get; set; }
		[DispId(2016)]
		object o_Pan { set; }


		[DispId(10001)]
		new IBankleitzahlen CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
