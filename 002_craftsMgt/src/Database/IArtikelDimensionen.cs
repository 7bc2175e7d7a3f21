/*
 * Declares the dual COM record interface over IsaRecord for three string fields, Nr, LfdNr and
 * Bez, each with m_, x_ and o_ members numbered from 1002, 1003 and 2002 upward in steps of two.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000506170"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IArtikelDimensionen : saRecordLib.IsaRecord
	{
		[DispId(1002)]
		string m_Nr { get; set; }
		[DispId(1003)]
		string x_Nr { get; set; }
		[DispId(2002)]
		object o_Nr { set; }
		[DispId(1004)]
		string m_LfdNr { get; set; }
		[DispId(1005)]
		string x_LfdNr { get; set; }
		[DispId(2004)]
		object o_LfdNr { set; }
		[DispId(1006)]
		string m_Bez { get; set; }
		[DispId(1007)]
		string x_Bez { get; set; }
		[DispId(2006)]
		object o_Bez { set; }


		[DispId(10001)]
		new IArtikelDimensionen CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
