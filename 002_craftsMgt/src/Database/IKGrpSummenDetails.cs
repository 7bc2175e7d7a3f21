/*
 * Declares the COM-visible dual interface for a record with ten columns: the ints NrSumme and
 * NrKGrp, seven bool flags (bEkMat, bVkMat, bEkLohn, bVkLohn, bEkFremd, bVkFremd and bZeit), and
 * the string Kommentar. Without their leading b, the flag names match the seven Double columns of
 * IKGrpSummenWerte. NrSumme also appears in IKGrpSummenTypen and IKGrpSummenWerte. Each column has
 * m_ and x_ properties of its type and a write-only o_ setter typed object.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000443080")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IKGrpSummenDetails :IsaRecord
	{
		#region properties

		#region property m_NrSumme
		/// <summary>
		/// NrSumme uses the same DispIds here, 1002, 1003 and 2002, as in IKGrpSummenTypen, where
		/// it is also the first column. In IKGrpSummenWerte it is the fourth column and uses 1008,
		/// 1009 and 2008.
		/// </summary>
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
		#region property m_NrKGrp
		[DispId(1004)]
		int m_NrKGrp{ set; get;}
		#endregion

		#region property x_NrKGrp
		[DispId(1005)]
		int x_NrKGrp{ set; get;}
		#endregion	

		#region property o_NrKGrp		
		[DispId(2004)]
		object o_NrKGrp{ set;}
		#endregion
		#region property m_bEkMat
		/// <summary>
		/// The seven flags take consecutive ids from 1006 to 1019 for their m_ and x_ properties,
		/// with bEkMat first and bZeit last.
		/// </summary>
		[DispId(1006)]
		bool m_bEkMat{ set; get;}
		#endregion

		#region property x_bEkMat
		[DispId(1007)]
		bool x_bEkMat{ set; get;}
		#endregion	

		#region property o_bEkMat		
		[DispId(2006)]
		object o_bEkMat{ set;}
		#endregion
		#region property m_bVkMat
		[DispId(1008)]
		bool m_bVkMat{ set; get;}
		#endregion

		#region property x_bVkMat
		[DispId(1009)]
		bool x_bVkMat{ set; get;}
		#endregion	

		#region property o_bVkMat		
		[DispId(2008)]
		object o_bVkMat{ set;}
		#endregion
		#region property m_bEkLohn
		[DispId(1010)]
		bool m_bEkLohn{ set; get;}
		#endregion

		#region property x_bEkLohn
		[DispId(1011)]
		bool x_bEkLohn{ set; get;}
		#endregion	

		#region property o_bEkLohn		
		[DispId(2010)]
		object o_bEkLohn{ set;}
		#endregion
		#region property m_bVkLohn
		[DispId(1012)]
		bool m_bVkLohn{ set; get;}
		#endregion

		#region property x_bVkLohn
		[DispId(1013)]
		bool x_bVkLohn{ set; get;}
		#endregion	

		#region property o_bVkLohn		
		[DispId(2012)]
		object o_bVkLohn{ set;}
		#endregion
		#region property m_bEkFremd
		[DispId(1014)]
		bool m_bEkFremd{ set; get;}
		#endregion

		#region property x_bEkFremd
		[DispId(1015)]
		bool x_bEkFremd{ set; get;}
		#endregion	

		#region property o_bEkFremd		
		[DispId(2014)]
		object o_bEkFremd{ set;}
		#endregion
		#region property m_bVkFremd
		[DispId(1016)]
		bool m_bVkFremd{ set; get;}
		#endregion

		#region property x_bVkFremd
		[DispId(1017)]
		bool x_bVkFremd{ set; get;}
		#endregion	

		#region property o_bVkFremd		
		[DispId(2016)]
		object o_bVkFremd{ set;}
		#endregion
		#region property m_bZeit
		[DispId(1018)]
		bool m_bZeit{ set; get;}
		#endregion

		#region property x_bZeit
		[DispId(1019)]
		bool x_bZeit{ set; get;}
		#endregion	

		#region property o_bZeit		
		[DispId(2018)]
		object o_bZeit{ set;}
		#endregion
		#region property m_Kommentar
		[DispId(1020)]
		string m_Kommentar{ set; get;}
		#endregion

		#region property x_Kommentar
		[DispId(1021)]
		string x_Kommentar{ set; get;}
		#endregion	

		#region property o_Kommentar		
		[DispId(2020)]
		object o_Kommentar{ set;}
		#endregion
		#endregion		
		/// <summary>
		/// The new instance is typed IKGrpSummenDetails, so all ten columns are reachable on it
		/// directly.
		/// </summary>
		[DispId(10001)]IKGrpSummenDetails CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
