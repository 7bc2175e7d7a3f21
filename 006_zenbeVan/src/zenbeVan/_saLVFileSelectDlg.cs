using System.Runtime.InteropServices;

namespace zenbeVan
{
	/// <summary>
	/// Der LVType enum muss im Assembly vorhanden sein weil auch unsigned longs darin sind (UInt32)
	/// Es reicht nicht nur den C#-Adapter zu exportieren
	/// </summary>
	[ComVisible(true)]
	public enum LVType : int
	{
		/// <summary>
		/// The trailing codes are short tags for each format; values count up from 0, and COM
		/// clients see these numbers.
		/// </summary>
		none = 0, //N
		GAEB_85, //G5
		GAEB_90, //G9
		GAEB_2000, //G20
		GAEB_XML, //GX
		Oenorm_1996, //O6
		Oenorm_2011 //O11
	}

	/// <summary>
	/// Lets a host program choose which exchange formats the file dialog offers.
	/// </summary>
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49007"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaLVFileSelectDlg
	{
		[DispId(201)]
		void Enable_GAEB_90(bool bEnable);

		[DispId(202)]
		void Enable_GAEB_2000(bool bEnable);

		[DispId(203)]
		void Enable_GAEB_XML(bool bEnable);

		[DispId(204)]
		void Enable_Oenorm_1996(bool bEnable);

		[DispId(205)]
		void Enable_Oenorm_2011(bool bEnable);

		[DispId(220)]
		string GetOpenFileName();

		/// <summary>
		/// nDP is a number of decimal places, the same kind of value GetOrgDP and GetRecommendedDP
		/// return.
		/// </summary>
		[DispId(221)]
		string GetSaveFileName(int nDP);

		[DispId(222)]
		LVType GetLVTypeFromFileName(string bsFileName);
	}
}
