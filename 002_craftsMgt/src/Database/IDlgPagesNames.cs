/*
 * Declares the COM-visible dual interface for a record type with nine columns, DlgNr, SubType,
 * View, PageNo, Hidden, PageName, PageTitle, TestRights and TestTables. Each column is exposed as
 * three members: an m_ property and an x_ property, both readable and writable and of the column's
 * own type, and a write-only o_ property typed object. The interface inherits IsaRecord, so an
 * implementing class must also supply that base interface's members, and it adds only two methods,
 * CreateNewInstance and Init.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// The Guid is the interface ID that COM clients bind to, so changing it makes this a different
	/// interface to any client built against the current one.
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000252870")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IDlgPagesNames :IsaRecord
	{
		#region properties

		#region property m_DlgNr
		/// <summary>
		/// DispIds follow one scheme: the n-th column gets m_ at 1000 + 2n, x_ at 1001 + 2n, and o_
		/// at 1000 above its m_ id. For example, DlgNr (n = 1) has 1002, 1003 and 2002.
		/// </summary>
		[DispId(1002)]
		int m_DlgNr{ set; get;}
		#endregion

		#region property x_DlgNr
		[DispId(1003)]
		int x_DlgNr{ set; get;}
		#endregion	

		#region property o_DlgNr		
		[DispId(2002)]
		object o_DlgNr{ set;}
		#endregion
		#region property m_SubType
		[DispId(1004)]
		int m_SubType{ set; get;}
		#endregion

		#region property x_SubType
		[DispId(1005)]
		int x_SubType{ set; get;}
		#endregion	

		#region property o_SubType		
		[DispId(2004)]
		object o_SubType{ set;}
		#endregion
		#region property m_View
		[DispId(1006)]
		int m_View{ set; get;}
		#endregion

		#region property x_View
		[DispId(1007)]
		int x_View{ set; get;}
		#endregion	

		#region property o_View		
		[DispId(2006)]
		object o_View{ set;}
		#endregion
		#region property m_PageNo
		[DispId(1008)]
		int m_PageNo{ set; get;}
		#endregion

		#region property x_PageNo
		[DispId(1009)]
		int x_PageNo{ set; get;}
		#endregion	

		#region property o_PageNo		
		[DispId(2008)]
		object o_PageNo{ set;}
		#endregion
		#region property m_Hidden
		[DispId(1010)]
		bool m_Hidden{ set; get;}
		#endregion

		#region property x_Hidden
		[DispId(1011)]
		bool x_Hidden{ set; get;}
		#endregion	

		#region property o_Hidden		
		[DispId(2010)]
		object o_Hidden{ set;}
		#endregion
		#region property m_PageName
		[DispId(1012)]
		string m_PageName{ set; get;}
		#endregion

		#region property x_PageName
		[DispId(1013)]
		string x_PageName{ set; get;}
		#endregion	

		#region property o_PageName		
		[DispId(2012)]
		object o_PageName{ set;}
		#endregion
		#region property m_PageTitle
		[DispId(1014)]
		string m_PageTitle{ set; get;}
		#endregion

		#region property x_PageTitle
		[DispId(1015)]
		string x_PageTitle{ set; get;}
		#endregion	

		#region property o_PageTitle		
		[DispId(2014)]
		object o_PageTitle{ set;}
		#endregion
		#region property m_TestRights
		[DispId(1016)]
		string m_TestRights{ set; get;}
		#endregion

		#region property x_TestRights
		[DispId(1017)]
		string x_TestRights{ set; get;}
		#endregion	

		#region property o_TestRights		
		[DispId(2016)]
		object o_TestRights{ set;}
		#endregion
		#region property m_TestTables
		[DispId(1018)]
		string m_TestTables{ set; get;}
		#endregion

		#region property x_TestTables
		[DispId(1019)]
		string x_TestTables{ set; get;}
		#endregion	

		#region property o_TestTables		
		[DispId(2018)]
		object o_TestTables{ set;}
		#endregion
		#endregion		
		/// <summary>
		/// The method ids 10001 and 10002 sit above both column ranges, so added columns do not
		/// collide with them.
		/// </summary>
		[DispId(10001)]IDlgPagesNames CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
