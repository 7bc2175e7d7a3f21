/*
 * Declares two dual COM interfaces. The first is a loader whose LoadFile takes a file name, and
 * whose GetLVReader hands out an IsaLVReader. That reader reports the source LVType and DP values,
 * converts to an IsaGaeb2kHandler and takes prices from a structure or a file. Both interfaces
 * carry fixed GUIDs and DispIds starting at 101, so clients bound by ID rely on these numbers
 * staying put.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zenbeVan
{
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49001"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaLVLoader
	{
		[DispId(101)]
		bool LoadFile(string bsFileName);

		[DispId(102)]
		bool GetSuccess();

		[DispId(103)]
		string GetOrgFileName();

		[DispId(104)]
		IsaLVReader GetLVReader();

		[DispId(105)]
		string GetMessages();

        [DispId(106)]
		IsaGaeb2kHandler CreateNewGaeb2k();
    }

	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49002"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaLVReader
	{
		[DispId(101)]
		LVType GetOrgType();

		[DispId(102)]
		bool IsGaebXml();

        [DispId(103)]
		int GetOrgDP();

        [DispId(104)]
		int GetRecommendedDP();

        [DispId(105)]
		string GetTitle();

		[DispId(106)]
		object GetDocumentNode();
		
		[DispId(107)]
		IsaGaeb2kHandler KonvertToGaeb2k();

		[DispId(108)]
		string GetMessages();

        [DispId(109)]
		bool AddPricesFromGaeb2k(IsaGaeb2kStructure GaebPriceSource);
		
		[DispId(110)]
		bool AddPricesFromFile(string bsFileName);

        [DispId(111)]
		bool SaveDocumentAsOffer(string bsFileName);
	}
}
