/*
 * Declares the dual COM record interface over IsaRecord for two string fields, Nr and Bez, at
 * DispIds 1002 to 1005 and 2002 to 2004.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000763030"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IArtikelDimensionsTypen : saRecordLib.IsaRecord
	{
		[DispId(1002)]
		string m_Nr { get; set; }
		[DispId(1003)]
		string x_Nr { get; set; }
		[DispId(2002)]
		object o_Nr { set; }
		[DispId(1004)]
		string m_Bez { get; set; }
		[DispId(1005)]
		string x_Bez { get; set; }
		[DispId(2004)]
		object o_Bez { set; }


		[DispId(10001)]
		new IArtikelDimensionsTypen CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
