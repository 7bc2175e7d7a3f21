/*
 * Declares the COM-visible dual interface for a thirteen-column record: the strings PrjNr, BelArt
 * and BelNr, the int NrSumme, the strings Datum and Bez1, and seven Double columns from EkMat to
 * Zeit. Each column has m_ and x_ properties of its type and a write-only o_ setter typed object.
 * The interface inherits IsaRecord and adds CreateNewInstance and Init. Apart from a leading b,
 * the seven Double columns share their names with the bool flags of IKGrpSummenDetails.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000348080")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IKGrpSummenWerte :IsaRecord
	{
		#region properties

		#region property m_PrjNr
		[DispId(1002)]
		string m_PrjNr{ set; get;}
		#endregion

		#region property x_PrjNr
		[DispId(1003)]
		string x_PrjNr{ set; get;}
		#endregion	

		#region property o_PrjNr		
		[DispId(2002)]
		object o_PrjNr{ set;}
		#endregion
		#region property m_BelArt
		[DispId(1004)]
		string m_BelArt{ set; get;}
		#endregion

		#region property x_BelArt
		[DispId(1005)]
		string x_BelArt{ set; get;}
		#endregion	

		#region property o_BelArt		
		[DispId(2004)]
		object o_BelArt{ set;}
		#endregion
		#region property m_BelNr
		[DispId(1006)]
		string m_BelNr{ set; get;}
		#endregion

		#region property x_BelNr
		[DispId(1007)]
		string x_BelNr{ set; get;}
		#endregion	

		#region property o_BelNr		
		[DispId(2006)]
		object o_BelNr{ set;}
		#endregion
		#region property m_NrSumme
		[DispId(1008)]
		int m_NrSumme{ set; get;}
		#endregion

		#region property x_NrSumme
		[DispId(1009)]
		int x_NrSumme{ set; get;}
		#endregion	

		#region property o_NrSumme		
		[DispId(2008)]
		object o_NrSumme{ set;}
		#endregion
		#region property m_Datum
		/// <summary>
		/// Datum is declared as string rather than DateTime, so callers pass and receive text and
		/// the interface imposes no date format.
		/// </summary>
		[DispId(1010)]
		string m_Datum{ set; get;}
		#endregion

		#region property x_Datum
		[DispId(1011)]
		string x_Datum{ set; get;}
		#endregion	

		#region property o_Datum		
		[DispId(2010)]
		object o_Datum{ set;}
		#endregion
		#region property m_Bez1
		[DispId(1012)]
		string m_Bez1{ set; get;}
		#endregion

		#region property x_Bez1
		[DispId(1013)]
		string x_Bez1{ set; get;}
		#endregion	

		#region property o_Bez1		
		[DispId(2012)]
		object o_Bez1{ set;}
		#endregion
		#region property m_EkMat
		/// <summary>
		/// The Double columns run from EkMat at m_ 1014 to Zeit at m_ 1026. Each maps to a COM
		/// double, so its values are binary floating-point numbers.
		/// </summary>
		[DispId(1014)]
		Double m_EkMat{ set; get;}
		#endregion

		#region property x_EkMat
		[DispId(1015)]
		Double x_EkMat{ set; get;}
		#endregion	

		#region property o_EkMat		
		/// <summary>
		/// Because o_EkMat takes an object, a late-bound caller can hand over a value of any type.
		/// No getter is declared, so the value cannot be read back through this interface.
		/// </summary>
		[DispId(2014)]
		object o_EkMat{ set;}
		#endregion
		#region property m_VkMat
		[DispId(1016)]
		Double m_VkMat{ set; get;}
		#endregion

		#region property x_VkMat
		[DispId(1017)]
		Double x_VkMat{ set; get;}
		#endregion	

		#region property o_VkMat		
		[DispId(2016)]
		object o_VkMat{ set;}
		#endregion
		#region property m_EkLohn
		[DispId(1018)]
		Double m_EkLohn{ set; get;}
		#endregion

		#region property x_EkLohn
		[DispId(1019)]
		Double x_EkLohn{ set; get;}
		#endregion	

		#region property o_EkLohn		
		[DispId(2018)]
		object o_EkLohn{ set;}
		#endregion
		#region property m_VkLohn
		[DispId(1020)]
		Double m_VkLohn{ set; get;}
		#endregion

		#region property x_VkLohn
		[DispId(1021)]
		Double x_VkLohn{ set; get;}
		#endregion	

		#region property o_VkLohn		
		[DispId(2020)]
		object o_VkLohn{ set;}
		#endregion
		#region property m_EkFremd
		[DispId(1022)]
		Double m_EkFremd{ set; get;}
		#endregion

		#region property x_EkFremd
		[DispId(1023)]
		Double x_EkFremd{ set; get;}
		#endregion	

		#region property o_EkFremd		
		[DispId(2022)]
		object o_EkFremd{ set;}
		#endregion
		#region property m_VkFremd
		[DispId(1024)]
		Double m_VkFremd{ set; get;}
		#endregion

		#region property x_VkFremd
		[DispId(1025)]
		Double x_VkFremd{ set; get;}
		#endregion	

		#region property o_VkFremd		
		[DispId(2024)]
		object o_VkFremd{ set;}
		#endregion
		#region property m_Zeit
		[DispId(1026)]
		Double m_Zeit{ set; get;}
		#endregion

		#region property x_Zeit
		[DispId(1027)]
		Double x_Zeit{ set; get;}
		#endregion	

		#region property o_Zeit		
		[DispId(2026)]
		object o_Zeit{ set;}
		#endregion
		#endregion		
		/// <summary>
		/// Returns IKGrpSummenWerte rather than IsaRecord, so the caller keeps access to all
		/// thirteen columns on the new object.
		/// </summary>
		[DispId(10001)]IKGrpSummenWerte CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
