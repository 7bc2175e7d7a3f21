/*
 * Exposes a record with five string columns as a dual COM interface over IsaRecord. It uses the
 * same layout as the sibling record interfaces: read-write m_ and x_ properties plus a write-only
 * object-typed o_ property per column, at 1000+2n, 1001+2n and 2000+2n.
 */
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true)]
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000268690")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IKostenstellen : IsaRecord
	{
		[DispId(1002)]
		string m_BTRNUMMER
		{
			[DispId(1002)]
			get;
			[DispId(1002)]
			set;
		}

		[DispId(1003)]
		string x_BTRNUMMER
		{
			[DispId(1003)]
			get;
			[DispId(1003)]
			set;
		}

		[DispId(2002)]
		object o_BTRNUMMER
		{
			[DispId(2002)]
			set;
		}

		[DispId(1004)]
		string m_BTRKENN
		{
			[DispId(1004)]
			get;
			[DispId(1004)]
			set;
		}

		[DispId(1005)]
		string x_BTRKENN
		{
			[DispId(1005)]
			get;
			[DispId(1005)]
			set;
		}

		[DispId(2004)]
		object o_BTRKENN
		{
			[DispId(2004)]
			set;
		}

		[DispId(1006)]
		string m_KSTNUMMER
		{
			[DispId(1006)]
			get;
			[DispId(1006)]
			set;
		}

		[DispId(1007)]
		string x_KSTNUMMER
		{
			[DispId(1007)]
			get;
			[DispId(1007)]
			set;
		}

		[DispId(2006)]
		object o_KSTNUMMER
		{
			[DispId(2006)]
			set;
		}

		[DispId(1008)]
		string m_NAME
		{
			[DispId(1008)]
			get;
			[DispId(1008)]
			set;
		}

		[DispId(1009)]
		string x_NAME
		{
			[DispId(1009)]
			get;
			[DispId(1009)]
			set;
		}

		[DispId(2008)]
		object o_NAME
		{
			[DispId(2008)]
			set;
		}

		[DispId(1010)]
		string m_VKZ
		{
			[DispId(1010)]
			get;
			[DispId(1010)]
			set;
		}

		[DispId(1011)]
		string x_VKZ
		{
			[DispId(1011)]
			get;
			[DispId(1011)]
			set;
		}

		[DispId(2010)]
		object o_VKZ
		{
			[DispId(2010)]
			set;
		}

		/// <summary>
		/// The fifth column ends the numbering at 1011 and 2010. This method and Init keep 10001
		/// and 10002 and hide the base members, returning IKostenstellen.
		/// </summary>
		[DispId(10001)]
		new IKostenstellen CreateNewInstance();

		[DispId(10002)]
		new void Init();
	}
}
