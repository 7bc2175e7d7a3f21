/*
 * Declares the COM-visible dual interface for a nine-column record: the string Nr, five Double
 * columns (VhMat, VhLohn, VhFremd, VhNe and VhSonst), the string Name, and the Double columns
 * LohnAnt1 and LohnAnt2. Each column is exposed through m_ and x_ properties of its type and a
 * write-only o_ setter typed object. These sit beside the CreateNewInstance and Init methods and
 * the members inherited from IsaRecord.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000585040")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IKalkulationsgruppen :IsaRecord
	{
		#region properties

		#region property m_Nr
		/// <summary>
		/// Nr is typed string, unlike the int columns NrSumme and NrKGrp in IKGrpSummenDetails, so
		/// it is passed and returned as text.
		/// </summary>
		[DispId(1002)]
		string m_Nr{ set; get;}
		#endregion

		#region property x_Nr
		[DispId(1003)]
		string x_Nr{ set; get;}
		#endregion	

		#region property o_Nr		
		[DispId(2002)]
		object o_Nr{ set;}
		#endregion
		#region property m_VhMat
		[DispId(1004)]
		Double m_VhMat{ set; get;}
		#endregion

		#region property x_VhMat
		[DispId(1005)]
		Double x_VhMat{ set; get;}
		#endregion	

		#region property o_VhMat		
		[DispId(2004)]
		object o_VhMat{ set;}
		#endregion
		#region property m_VhLohn
		[DispId(1006)]
		Double m_VhLohn{ set; get;}
		#endregion

		#region property x_VhLohn
		[DispId(1007)]
		Double x_VhLohn{ set; get;}
		#endregion	

		#region property o_VhLohn		
		[DispId(2006)]
		object o_VhLohn{ set;}
		#endregion
		#region property m_VhFremd
		[DispId(1008)]
		Double m_VhFremd{ set; get;}
		#endregion

		#region property x_VhFremd
		[DispId(1009)]
		Double x_VhFremd{ set; get;}
		#endregion	

		#region property o_VhFremd		
		[DispId(2008)]
		object o_VhFremd{ set;}
		#endregion
		#region property m_VhNe
		[DispId(1010)]
		Double m_VhNe{ set; get;}
		#endregion

		#region property x_VhNe
		[DispId(1011)]
		Double x_VhNe{ set; get;}
		#endregion	

		#region property o_VhNe		
		[DispId(2010)]
		object o_VhNe{ set;}
		#endregion
		#region property m_VhSonst
		[DispId(1012)]
		Double m_VhSonst{ set; get;}
		#endregion

		#region property x_VhSonst
		[DispId(1013)]
		Double x_VhSonst{ set; get;}
		#endregion	

		#region property o_VhSonst		
		[DispId(2012)]
		object o_VhSonst{ set;}
		#endregion
		#region property m_Name
		/// <summary>
		/// Name comes after the five Vh columns, at m_ 1014, so its ids sit between theirs and
		/// those of LohnAnt1 and LohnAnt2.
		/// </summary>
		[DispId(1014)]
		string m_Name{ set; get;}
		#endregion

		#region property x_Name
		[DispId(1015)]
		string x_Name{ set; get;}
		#endregion	

		#region property o_Name		
		[DispId(2014)]
		object o_Name{ set;}
		#endregion
		#region property m_LohnAnt1
		[DispId(1016)]
		Double m_LohnAnt1{ set; get;}
		#endregion

		#region property x_LohnAnt1
		[DispId(1017)]
		Double x_LohnAnt1{ set; get;}
		#endregion	

		#region property o_LohnAnt1		
		[DispId(2016)]
		object o_LohnAnt1{ set;}
		#endregion
		#region property m_LohnAnt2
		[DispId(1018)]
		Double m_LohnAnt2{ set; get;}
		#endregion

		#region property x_LohnAnt2
		[DispId(1019)]
		Double x_LohnAnt2{ set; get;}
		#endregion	

		#region property o_LohnAnt2		
		[DispId(2018)]
		object o_LohnAnt2{ set;}
		#endregion
		#endregion		
		/// <summary>
		/// The method ids 10001 and 10002 are the same in every interface of this set. A late-bound
		/// caller can therefore invoke CreateNewInstance and Init by number without knowing which
		/// record type it holds.
		/// </summary>
		[DispId(10001)]IKalkulationsgruppen CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
