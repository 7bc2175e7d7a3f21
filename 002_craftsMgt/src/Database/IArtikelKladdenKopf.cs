/*
 * Declares the dual COM record interface over IsaRecord for a record whose fields mix types: most
 * are strings, Layout is an int, and the four Cpy fields are bools. Each field keeps the m_, x_
 * and o_ triple, in which x_ matches the type of m_ and o_ is always a write-only object.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000484420"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IArtikelKladdenKopf : saRecordLib.IsaRecord
	{
		[DispId(1002)]
		string m_Code { get; set; }
		[DispId(1003)]
		string x_Code { get; set; }
		[DispId(2002)]
		object o_Code { set; }
		[DispId(1004)]
		string m_Bez { get; set; }
		[DispId(1005)]
		string x_Bez { get; set; }
		[DispId(2004)]
		object o_Bez { set; }
		[DispId(1006)]
		string m_LogName { get; set; }
		[DispId(1007)]
		string x_LogName { get; set; }
		[DispId(2006)]
		object o_LogName { set; }
		[DispId(1008)]
		string m_BuchKladde { get; set; }
		[DispId(1009)]
		string x_BuchKladde { get; set; }
		[DispId(2008)]
		object o_BuchKladde { set; }
		[DispId(1010)]
		string m_KZ_ZA { get; set; }
		[DispId(1011)]
		string x_KZ_ZA { get; set; }
		[DispId(2010)]
		object o_KZ_ZA { set; }
		[DispId(1012)]
		string m_Lkz { get; set; }
		[DispId(1013)]
		string x_Lkz { get; set; }
		[DispId(2012)]
		object o_Lkz { set; }
		[DispId(1014)]
		string m_PrjNr { get; set; }
		[DispId(1015)]
		string x_PrjNr { get; set; }
		[DispId(2014)]
		object o_PrjNr { set; }
		[DispId(1016)]
		string m_BelArt { get; set; }
		[DispId(1017)]
		string x_BelArt { get; set; }
		[DispId(2016)]
		object o_BelArt { set; }
		[DispId(1018)]
		string m_BelNr { get; set; }
		[DispId(1019)]
		string x_BelNr { get; set; }
		[DispId(2018)]
		object o_BelNr { set; }
		/// <summary>
		/// Layout breaks the string pattern: m_Layout and x_Layout are both int, while o_Layout
		/// still accepts object. As field 10 it takes 1020, 1021 and 2020.
		/// </summary>
		[DispId(1020)]
		int m_Layout { get; set; }
		[DispId(1021)]
		int x_Layout { get; set; }
		[DispId(2020)]
		object o_Layout { set; }
		/// <summary>
		/// The four Cpy fields, CpyDatum through CpyExtBelN, are bool. They take DispIds 1022 to
		/// 1029, with setters at 2022 to 2028.
		/// </summary>
		[DispId(1022)]
		bool m_CpyDatum { get; set; }
		[DispId(1023)]
		bool x_CpyDatum { get; set; }
		[DispId(2022)]
		object o_CpyDatum { set; }
		[DispId(1024)]
		bool m_CpyKZZA { get; set; }
		[DispId(1025)]
		bool x_CpyKZZA { get; set; }
		[DispId(2024)]
		object o_CpyKZZA { set; }
		[DispId(1026)]
		bool m_CpyPrjNr { get; set; }
		[DispId(1027)]
		bool x_CpyPrjNr { get; set; }
		[DispId(2026)]
		object o_CpyPrjNr { set; }
		[DispId(1028)]
		bool m_CpyExtBelN { get; set; }
		[DispId(1029)]
		bool x_CpyExtBelN { get; set; }
		[DispId(2028)]
		object o_CpyExtBelN { set; }
		/// <summary>
		/// Annr returns to string after the bool block and is the last field, at 1030, 1031 and
		/// 2030.
		/// </summary>
		[DispId(1030)]
		string m_Annr { get; set; }
		[DispId(1031)]
		string x_Annr { get; set; }
		[DispId(2030)]
		object o_Annr { set; }


		[DispId(10001)]
		new IArtikelKladdenKopf CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
