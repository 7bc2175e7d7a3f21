/*
 * Declares the COM-visible dual interface for a record type with nine columns: FileStamp, LfdNr,
 * BlobId, DefVersion, Invisible, Computer, Location, BaseName and Extension. Each column is
 * reachable through an m_ and an x_ property of the column's type and through a write-only o_
 * property typed object. Late-bound clients reach every member by its DispId, and early-bound
 * clients go through the dual vtable, whose layout follows the order of declaration.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// Reordering or inserting members changes the vtable slots that early-bound clients were built
	/// against, even when the DispIds stay the same.
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000070500")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IFileRef :IsaRecord
	{
		#region properties

		#region property m_FileStamp
		[DispId(1002)]
		string m_FileStamp{ set; get;}
		#endregion

		#region property x_FileStamp
		[DispId(1003)]
		string x_FileStamp{ set; get;}
		#endregion	

		#region property o_FileStamp		
		/// <summary>
		/// o_FileStamp has no getter, so a value written here cannot be read back through this
		/// interface. Its object type lets a late-bound caller pass any VARIANT value.
		/// </summary>
		[DispId(2002)]
		object o_FileStamp{ set;}
		#endregion
		#region property m_LfdNr
		[DispId(1004)]
		int m_LfdNr{ set; get;}
		#endregion

		#region property x_LfdNr
		[DispId(1005)]
		int x_LfdNr{ set; get;}
		#endregion	

		#region property o_LfdNr		
		[DispId(2004)]
		object o_LfdNr{ set;}
		#endregion
		#region property m_BlobId
		[DispId(1006)]
		int m_BlobId{ set; get;}
		#endregion

		#region property x_BlobId
		[DispId(1007)]
		int x_BlobId{ set; get;}
		#endregion	

		#region property o_BlobId		
		[DispId(2006)]
		object o_BlobId{ set;}
		#endregion
		#region property m_DefVersion
		[DispId(1008)]
		bool m_DefVersion{ set; get;}
		#endregion

		#region property x_DefVersion
		[DispId(1009)]
		bool x_DefVersion{ set; get;}
		#endregion	

		#region property o_DefVersion		
		[DispId(2008)]
		object o_DefVersion{ set;}
		#endregion
		#region property m_Invisible
		[DispId(1010)]
		bool m_Invisible{ set; get;}
		#endregion

		#region property x_Invisible
		[DispId(1011)]
		bool x_Invisible{ set; get;}
		#endregion	

		#region property o_Invisible		
		[DispId(2010)]
		object o_Invisible{ set;}
		#endregion
		#region property m_Computer
		[DispId(1012)]
		string m_Computer{ set; get;}
		#endregion

		#region property x_Computer
		[DispId(1013)]
		string x_Computer{ set; get;}
		#endregion	

		#region property o_Computer		
		[DispId(2012)]
		object o_Computer{ set;}
		#endregion
		#region property m_Location
		[DispId(1014)]
		string m_Location{ set; get;}
		#endregion

		#region property x_Location
		[DispId(1015)]
		string x_Location{ set; get;}
		#endregion	

		#region property o_Location		
		[DispId(2014)]
		object o_Location{ set;}
		#endregion
		#region property m_BaseName
		[DispId(1016)]
		string m_BaseName{ set; get;}
		#endregion

		#region property x_BaseName
		[DispId(1017)]
		string x_BaseName{ set; get;}
		#endregion	

		#region property o_BaseName		
		[DispId(2016)]
		object o_BaseName{ set;}
		#endregion
		#region property m_Extension
		[DispId(1018)]
		string m_Extension{ set; get;}
		#endregion

		#region property x_Extension
		[DispId(1019)]
		string x_Extension{ set; get;}
		#endregion	

		#region property o_Extension		
		[DispId(2018)]
		object o_Extension{ set;}
		#endregion
		#endregion		
		/// <summary>
		/// CreateNewInstance returns IFileRef, so a caller holding only this interface can obtain
		/// another object of the same record type without naming the implementing class.
		/// </summary>
		[DispId(10001)]IFileRef CreateNewInstance();
		
		[DispId(10002)]void Init();
		
	}	
}
