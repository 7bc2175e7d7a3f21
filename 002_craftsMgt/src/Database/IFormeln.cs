/*
 * Declares the COM-visible dual interface for a record type with three string columns, NUMMER,
 * AUSDRUCK and BEZ. Each column is exposed as m_ and x_ string properties plus a write-only o_
 * property typed object, alongside the CreateNewInstance and Init methods.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000077070")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IFormeln :IsaRecord
	{
		#region properties

		#region property m_NUMMER
		[DispId(1002)]
		string m_NUMMER{ set; get;}
		#endregion

		#region property x_NUMMER
		[DispId(1003)]
		string x_NUMMER{ set; get;}
		#endregion	

		#region property o_NUMMER		
		/// <summary>
		/// The o_ ids mirror the m_ ids shifted by 1000: 1002 to 2002, 1004 to 2004, and 1006 to
		/// 2006.
		/// </summary>
		[DispId(2002)]
		object o_NUMMER{ set;}
		#endregion
		#region property m_AUSDRUCK
		[DispId(1004)]
		string m_AUSDRUCK{ set; get;}
		#endregion

		#region property x_AUSDRUCK
		[DispId(1005)]
		string x_AUSDRUCK{ set; get;}
		#endregion	

		#region property o_AUSDRUCK		
		[DispId(2004)]
		object o_AUSDRUCK{ set;}
		#endregion
		#region property m_BEZ
		[DispId(1006)]
		string m_BEZ{ set; get;}
		#endregion

		#region property x_BEZ
		[DispId(1007)]
		string x_BEZ{ set; get;}
		#endregion	

		#region property o_BEZ		
		[DispId(2006)]
		object o_BEZ{ set;}
		#endregion
		#endregion		
		[DispId(10001)]IFormeln CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
