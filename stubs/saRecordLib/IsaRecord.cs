// Stand-in for the record engine saRecordLib: its interfaces, with the members that the callers
// in 002_craftsMgt and 001_craftsReport use. IsaRecord is declared as an imported COM interface,
// as its callers see it (they may leave out 'ref' when they call Set and xSet).
using System;
using System.Runtime.InteropServices;

namespace saRecordLib
{
	/// <summary>One record cursor over a table: a buffer of fields (1-based) and a position in the order of the current key.</summary>
	[ComImport, Guid("6F1A3C52-8B0D-4E57-9C21-3D5B7A0E4C11"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IsaRecord
	{
		int FieldCount { get; }
		int KeyCount { get; }
		int CurrentKey { get; set; }
		int Recno { get; }
		int BufferAddr { get; }
		int DbHandle { get; }
		int FieldIndex(string bsName);
		string FieldName(int nIndex);
		int FieldType(int nIndex);
		int FieldLen(int nIndex);
		int FieldDec(int nIndex);
		object Get(string bsName);
		void Set(string bsName, ref object pValue);
		object xGet(string bsName);
		void xSet(string bsName, ref object pValue);
		void GoTop();
		void GoBottom();
		void GoNext();
		void GoPrev();
		void Refresh();
		void Update();
		void Insert();
		void Delete();
		bool FindFirst(string bsSearch, int nLen);
		bool FindLast(string bsSearch, int nLen);
		bool SeekTo(int lRecno);
		bool FindAndSave(string bsSearch, int nLen);
		object GetI(int nFieldIndex);
		void SetI(int nFieldIndex, ref object pValue);
		object xGetI(int nFieldIndex);
		void xSetI(int nFieldIndex, ref object pValue);
		string TableName { get; set; }
		bool CopyBufferFrom(object pSourceRecord);
		IsaRecord CreateRecord();
		string GenExportHeader(int lTrenner);
		string GenExportLine(int lTrenner, bool bHochkomma);
		bool ScanImportLine(string bsLine, string bsFields, int lTrenner, bool bHochkomma);
		string GetKeyExpression(int nIndex);
	}

	/// <summary>The application's site that a database environment may call back; no member of it is called.</summary>
	[ComVisible(true), Guid("6F1A3C52-8B0D-4E57-9C21-3D5B7A0E4C12")]
	public interface IsaDb22AppSite
	{
	}

	/// <summary>A database environment: the connection, its open tables (by alias) and its blob store.</summary>
	[ComVisible(true), Guid("6F1A3C52-8B0D-4E57-9C21-3D5B7A0E4C13")]
	public interface IsaDb22Env
	{
		void Connect(string bsConnect);
		void Close();
		void SetAppSite(IsaDb22AppSite pAppSite);
		IsaDb22AppSite GetAppSite();
		bool OpenVTable(string bsAlias, object pVtObject);
		bool OpenTable(string bsAlias, string bsFileName);
		void CloseTable(string bsAlias);
		bool TestTable(string bsAlias);
		IsaRecord CreateRecord(string bsTable);
		string OpenTempTable(string bsStrukture);
		void ChangeTableAlias(string bsOld, string bsNew);
		bool CreateTable(string bsAlias, string bsFileName);
		int Blob_InsertFromFile(string bsFileName);
		bool Blob_UpdateFromFile(string bsFileName, int lRecId);
		bool Blob_SelectToFile(string bsFileName, int lRecId);
		bool Blob_Delete(int lRecId);
	}
}
