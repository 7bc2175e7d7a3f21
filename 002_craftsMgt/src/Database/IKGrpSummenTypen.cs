/*
 * Declares the COM-visible dual interface for a four-column record: the int NrSumme, the string
 * Bez1, and the Double columns LohnAnt1 and LohnAnt2. Each column has m_ and x_ properties and a
 * write-only o_ setter typed object.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000351080")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IKGrpSummenTypen :IsaRecord
	{
		#region properties

		#region property m_NrSumme
		[DispId(1002)]
		int m_NrSumme{ set; get;}
		#endregion

		#region property x_NrSumme
		[DispId(1003)]
		int x_NrSumme{ set; get;}
		#endregion	

		#region property o_NrSumme		
		[DispId(2002)]
		object o_NrSumme{ set;}
		#endregion
		#region property m_Bez1
		[DispId(1004)]
		string m_Bez1{ set; get;}
		#endregion

		#region property x_Bez1
		[DispId(1005)]
		string x_Bez1{ set; get;}
		#endregion	

		#region property o_Bez1		
		[DispId(2004)]
		object o_Bez1{ set;}
		#endregion
		#region property m_LohnAnt1
		/// <summary>
		/// LohnAnt1 and LohnAnt2 are also Double columns of IKalkulationsgruppen. There they sit
		/// seventh and eighth, at m_ ids 1016 and 1018, rather than at 1006 and 1008 as they do
		/// here.
		/// </summary>
		[DispId(1006)]
		Double m_LohnAnt1{ set; get;}
		#endregion

		#region property x_LohnAnt1
		[DispId(1007)]
		Double x_LohnAnt1{ set; get;}
		#endregion	

		#region property o_LohnAnt1		
		[DispId(2006)]
		object o_LohnAnt1{ set;}
		#endregion
		#region property m_LohnAnt2
		[DispId(1008)]
		Double m_LohnAnt2{ set; get;}
		#endregion

		#region property x_LohnAnt2
		[DispId(1009)]
		Double x_LohnAnt2{ set; get;}
		#endregion	

		#region property o_LohnAnt2		
		[DispId(2008)]
		object o_LohnAnt2{ set;}
		#endregion
		#endregion		
		[DispId(10001)]IKGrpSummenTypen CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
