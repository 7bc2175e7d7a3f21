/*
 * Declares dual COM interfaces for a tree of named elements. IsaGaeb2kElement gives each element a
 * name, attribute and structure tests, and Write. IsaGaeb2kStructure adds children, parent and
 * sibling navigation, typed lookups and text appends, while IsaGaeb2kAttribute adds text and
 * indexed value parts. IsaGaeb2kHandler hands out the root structure and saves it to a file. Each
 * interface has a fixed GUID and explicit DispIds, so callers bound by ID depend on both staying
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace zenbeVan
{
	/// <summary>
	/// Members here start at DispId 201 while the base IsaGaeb2kElement uses 101 to 104, so the IDs
	/// never clash.
	/// </summary>
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49004"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaGaeb2kStructure : IsaGaeb2kElement
	{
		// Stop-Type: OBJECTREF
		[DispId(201)]
		IsaGaeb2kElement Element();

		[DispId(202)]
		int GetCount();
		[DispId(203)]
		IsaGaeb2kElement GetItem(int nItem);
		/// <summary>
		/// GetItemByName returns only the base element type, so callers test IsAttribute or
		/// IsStructure before using it, whereas GetElementByName and GetAttributeByName return the
		/// specific interface.
		/// </summary>
		[DispId(204)]
		IsaGaeb2kElement GetItemByName(string bsName);
		// Stop-Type: OBJECTREF
		[DispId(205)]
		IsaGaeb2kStructure AddNewStructure(string bsName);
		// Stop-Type: OBJECTREF
		[DispId(206)]
		IsaGaeb2kAttribute AddNewAttribute(string bsName, string bsText);
		// Stop-Type: OBJECTREF
		[DispId(207)]
		IsaGaeb2kAttribute AddNewAttributeL(string bsName, long nValue);
		// Stop-Type: OBJECTREF
		[DispId(208)]
		IsaGaeb2kAttribute AddNewAttributeD(string bsName, double nValue);
		// Stop-Type: OBJECTREF
		[DispId(209)]
		IsaGaeb2kStructure GetElementByName(string bsName, bool bAutoAppend);
		// Stop-Type: OBJECTREF
		[DispId(210)]
		IsaGaeb2kAttribute GetAttributeByName(string bsName, bool bAutoAppend);
		[DispId(211)]
		void Clear();
		// Stop-Type: OBJECTREF
		[DispId(212)]
		IsaGaeb2kStructure GetParent();
		[DispId(213)]
		int CountParents();
		[DispId(214)]
		string GetValue(string bsName);
		[DispId(215)]
		void Add2Langtext(string sToAdd, bool bLineFeed);
		[DispId(216)]
		void Add2Kurztext(string sToAdd, bool bLineFeed);
		[DispId(217)]
		void Add2LangtextX(object xmlnode);
		/// <summary>
		/// GetValueD, GetValueL and GetValueI are typed counterparts of GetValue; the L form uses a
		/// C# long, which is 64-bit.
		/// </summary>
		[DispId(218)]
		double GetValueD(string bsName);
		[DispId(219)]
		long GetValueL(string bsName);
		[DispId(220)]
		int GetValueI(string bsName);
		[DispId(221)]
		string GetBeschreibung(bool bKurz, bool bLang, int nLineWidth);
		// Stop-Type: OBJECTREF
		[DispId(222)]
		IsaGaeb2kStructure GetNextSibling();
		// Stop-Type: OBJECTREF
		[DispId(223)]
		IsaGaeb2kStructure GetPrevSibling();

		[DispId(224)]
		void ClearLangtext();
		[DispId(225)]
		void ClearKurztext();
		[DispId(226)]
		IsaGaeb2kStructure GetFirstChild();
		[DispId(227)]
		IsaGaeb2kStructure GetNextStructureEx(string logicalRootName);
	}
	/// <summary>
	/// This base interface is inherited by both the structure and the attribute interfaces.
	/// </summary>
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49003"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaGaeb2kElement
	{
		[DispId(101)]
		string GetName();
		[DispId(102)]
		bool IsAttribute();
		[DispId(103)]
		bool IsStructure();
		[DispId(104)]
		bool Write(object streamwriter, int nDeept);
	}
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49005"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaGaeb2kAttribute : IsaGaeb2kElement
	{
		// Stop-Type: OBJECTREF
		[DispId(201)]
		IsaGaeb2kElement Element();
		[DispId(202)]
		string GetText();
		[DispId(203)]
		void SetText(string bsText);
		[DispId(204)]
		string GetPlainText();
		[DispId(205)]
		string GetValuePart(int nPart);
		[DispId(206)]
		double GetValuePartD(int nPart);
		[DispId(207)]
		long GetValuePartL(int nPart);
		[DispId(208)]
		int GetValuePartI(int nPart);
	}
	/// <summary>
	/// GetGAEB returns an IsaGaeb2kStructure, so all tree work goes through that interface, and
	/// SaveToFile reports its outcome only as a bool.
	/// </summary>
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49006"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaGaeb2kHandler
	{
		[DispId(101)]
		void Clear();
		// Stop-Type: OBJECTREF
		[DispId(102)]
		IsaGaeb2kStructure GetGAEB();
		[DispId(103)]
		bool SaveToFile(string bsFileName);
	}
	/// <summary>
	/// Most settings come as Set and Get pairs on consecutive DispIds from 201 to 224; the prefix,
	/// plane, XmlID and version getters have no setter here.
	/// </summary>
	[ComVisible(true), Guid("466D4D51-9959-40D5-8232-EDF61BB49008"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IsaGaebSettings
	{
		[DispId(201)]
		void SetTransferImages2Gaeb2k(bool bEnable);
		[DispId(202)]
		bool GetTransferImages2Gaeb2k();
		[DispId(203)]
		void SetIgnoreCtlgInfos(bool bEnable);
		[DispId(204)]
		bool GetIgnoreCtlgInfos();
		[DispId(205)]
		void SetIgnoreStlbBauInfos(bool bEnable);
		[DispId(206)]
		bool GetIgnoreStlbBauInfos();
		[DispId(207)]
		void SetIgnoreQtySplit(bool bEnable);
		[DispId(208)]
		bool GetIgnoreQtySplit();
		[DispId(209)]
		string GetInternalNamePrefix();
		[DispId(210)]
		string GetNameOfPlane();
		[DispId(211)]
		string GetNameOfXmlID();
		[DispId(212)]
		void SetNamespacesToIgnore(string bsNameSpaces);
		[DispId(213)]
		string GetNamespacesToIgnore();
		[DispId(214)]
		void SetEnableOenormRemarksWithOZ(bool bEnable);
		[DispId(215)]
		bool GetEnableOenormRemarksWithOZ();
		[DispId(216)]
		void SetDebugInfo(bool bEnable);
		[DispId(217)]
		bool GetDebugInfo();
		[DispId(218)]
		void SetGaeb90ZA86ReplaceLangtext(bool bEnable);
		[DispId(219)]
		bool GetGaeb90ZA86ReplaceLangtext();
		[DispId(220)]
		string GetVersion();
		[DispId(221)]
		void SetGaeb90EnableTextComplTA(bool bEnabled);
		[DispId(222)]
		bool GetGaeb90EnableTextComplTA();
		[DispId(223)]
		void SetGaeb2000PlainTextAllways(bool bEnabled);
		[DispId(224)]
		bool GetGaeb2000PlainTextAllways();
	}
}
