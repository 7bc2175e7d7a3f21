/*
 * Declares the COM-visible dual interface for a grid column record with twenty-eight columns, from
 * FormName to Color, which mix string, int and bool types. Each column has an m_ and an x_
 * property of its own type and a write-only o_ property typed object. The interface adds
 * CreateNewInstance and Init to whatever IsaRecord already requires. Because it is a dual
 * interface, both the DispIds and the order of declaration are part of its contract with existing
 * clients.
 */
using System;
using System.Transactions;
using System.Runtime.InteropServices;

using alvoBex;
using saRecordLib;


namespace craftsMgt.Database
{
	/// <summary>
	/// The Guid is the interface ID under which COM clients find this interface; giving it a new
	/// value makes it a different interface to them.
	/// </summary>
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000155140")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IGridColumn :IsaRecord
	{
		#region properties

		#region property m_FormName
		/// <summary>
		/// With twenty-eight columns, the DispId scheme runs out to Color, the 28th column, at m_
		/// 1056, x_ 1057 and o_ 2056. Even the highest o_ id stays well below the method ids 10001
		/// and 10002.
		/// </summary>
		[DispId(1002)]
		string m_FormName{ set; get;}
		#endregion

		#region property x_FormName
		[DispId(1003)]
		string x_FormName{ set; get;}
		#endregion	

		#region property o_FormName		
		[DispId(2002)]
		object o_FormName{ set;}
		#endregion
		#region property m_GridName
		[DispId(1004)]
		string m_GridName{ set; get;}
		#endregion

		#region property x_GridName
		[DispId(1005)]
		string x_GridName{ set; get;}
		#endregion	

		#region property o_GridName		
		[DispId(2004)]
		object o_GridName{ set;}
		#endregion
		#region property m_Scope
		[DispId(1006)]
		string m_Scope{ set; get;}
		#endregion

		#region property x_Scope
		[DispId(1007)]
		string x_Scope{ set; get;}
		#endregion	

		#region property o_Scope		
		[DispId(2006)]
		object o_Scope{ set;}
		#endregion
		#region property m_ScopeName
		[DispId(1008)]
		string m_ScopeName{ set; get;}
		#endregion

		#region property x_ScopeName
		[DispId(1009)]
		string x_ScopeName{ set; get;}
		#endregion	

		#region property o_ScopeName		
		[DispId(2008)]
		object o_ScopeName{ set;}
		#endregion
		#region property m_Position
		/// <summary>
		/// Position, ColumnId, ColumnType, Width, TextLimit, Decimals, FontIndex and Color are
		/// plain int columns, and the interface itself declares no range or unit for any of them.
		/// </summary>
		[DispId(1010)]
		int m_Position{ set; get;}
		#endregion

		#region property x_Position
		[DispId(1011)]
		int x_Position{ set; get;}
		#endregion	

		#region property o_Position		
		[DispId(2010)]
		object o_Position{ set;}
		#endregion
		#region property m_ColumnId
		[DispId(1012)]
		int m_ColumnId{ set; get;}
		#endregion

		#region property x_ColumnId
		[DispId(1013)]
		int x_ColumnId{ set; get;}
		#endregion	

		#region property o_ColumnId		
		[DispId(2012)]
		object o_ColumnId{ set;}
		#endregion
		#region property m_ColumnType
		[DispId(1014)]
		int m_ColumnType{ set; get;}
		#endregion

		#region property x_ColumnType
		[DispId(1015)]
		int x_ColumnType{ set; get;}
		#endregion	

		#region property o_ColumnType		
		[DispId(2014)]
		object o_ColumnType{ set;}
		#endregion
		#region property m_Activated
		/// <summary>
		/// Activated is a bool column placed between int columns. Moving it to sit with the other
		/// flags would shift both its DispIds and its vtable slot.
		/// </summary>
		[DispId(1016)]
		bool m_Activated{ set; get;}
		#endregion

		#region property x_Activated
		[DispId(1017)]
		bool x_Activated{ set; get;}
		#endregion	

		#region property o_Activated		
		[DispId(2016)]
		object o_Activated{ set;}
		#endregion
		#region property m_Width
		[DispId(1018)]
		int m_Width{ set; get;}
		#endregion

		#region property x_Width
		[DispId(1019)]
		int x_Width{ set; get;}
		#endregion	

		#region property o_Width		
		[DispId(2018)]
		object o_Width{ set;}
		#endregion
		#region property m_TextLimit
		[DispId(1020)]
		int m_TextLimit{ set; get;}
		#endregion

		#region property x_TextLimit
		[DispId(1021)]
		int x_TextLimit{ set; get;}
		#endregion	

		#region property o_TextLimit		
		[DispId(2020)]
		object o_TextLimit{ set;}
		#endregion
		#region property m_Decimals
		[DispId(1022)]
		int m_Decimals{ set; get;}
		#endregion

		#region property x_Decimals
		[DispId(1023)]
		int x_Decimals{ set; get;}
		#endregion	

		#region property o_Decimals		
		[DispId(2022)]
		object o_Decimals{ set;}
		#endregion
		#region property m_Label
		/// <summary>
		/// Label, Comment and Internal are string columns placed between the int Decimals and the
		/// bool Fixed, which keeps declaration order and id order aligned.
		/// </summary>
		[DispId(1024)]
		string m_Label{ set; get;}
		#endregion

		#region property x_Label
		[DispId(1025)]
		string x_Label{ set; get;}
		#endregion	

		#region property o_Label		
		[DispId(2024)]
		object o_Label{ set;}
		#endregion
		#region property m_Comment
		[DispId(1026)]
		string m_Comment{ set; get;}
		#endregion

		#region property x_Comment
		[DispId(1027)]
		string x_Comment{ set; get;}
		#endregion	

		#region property o_Comment		
		[DispId(2026)]
		object o_Comment{ set;}
		#endregion
		#region property m_Internal
		[DispId(1028)]
		string m_Internal{ set; get;}
		#endregion

		#region property x_Internal
		[DispId(1029)]
		string x_Internal{ set; get;}
		#endregion	

		#region property o_Internal		
		[DispId(2028)]
		object o_Internal{ set;}
		#endregion
		#region property m_Fixed
		/// <summary>
		/// From Fixed through Append runs an unbroken block of twelve bool columns, with ids 1030
		/// to 1053 for the m_ and x_ properties and 2030 to 2052 for the o_ properties.
		/// </summary>
		[DispId(1030)]
		bool m_Fixed{ set; get;}
		#endregion

		#region property x_Fixed
		[DispId(1031)]
		bool x_Fixed{ set; get;}
		#endregion	

		#region property o_Fixed		
		/// <summary>
		/// Each o_ setter takes object rather than bool, so a late-bound caller can pass any value.
		/// What the implementing class does with a non-bool value is not fixed by this interface.
		/// </summary>
		[DispId(2030)]
		object o_Fixed{ set;}
		#endregion
		#region property m_Enabled
		[DispId(1032)]
		bool m_Enabled{ set; get;}
		#endregion

		#region property x_Enabled
		[DispId(1033)]
		bool x_Enabled{ set; get;}
		#endregion	

		#region property o_Enabled		
		[DispId(2032)]
		object o_Enabled{ set;}
		#endregion
		#region property m_Combo
		[DispId(1034)]
		bool m_Combo{ set; get;}
		#endregion

		#region property x_Combo
		[DispId(1035)]
		bool x_Combo{ set; get;}
		#endregion	

		#region property o_Combo		
		[DispId(2034)]
		object o_Combo{ set;}
		#endregion
		#region property m_Save
		[DispId(1036)]
		bool m_Save{ set; get;}
		#endregion

		#region property x_Save
		[DispId(1037)]
		bool x_Save{ set; get;}
		#endregion	

		#region property o_Save		
		[DispId(2036)]
		object o_Save{ set;}
		#endregion
		#region property m_Properties
		[DispId(1038)]
		bool m_Properties{ set; get;}
		#endregion

		#region property x_Properties
		[DispId(1039)]
		bool x_Properties{ set; get;}
		#endregion	

		#region property o_Properties		
		[DispId(2038)]
		object o_Properties{ set;}
		#endregion
		#region property m_Print
		[DispId(1040)]
		bool m_Print{ set; get;}
		#endregion

		#region property x_Print
		[DispId(1041)]
		bool x_Print{ set; get;}
		#endregion	

		#region property o_Print		
		[DispId(2040)]
		object o_Print{ set;}
		#endregion
		#region property m_Marked
		[DispId(1042)]
		bool m_Marked{ set; get;}
		#endregion

		#region property x_Marked
		[DispId(1043)]
		bool x_Marked{ set; get;}
		#endregion	

		#region property o_Marked		
		[DispId(2042)]
		object o_Marked{ set;}
		#endregion
		#region property m_Face3D
		[DispId(1044)]
		bool m_Face3D{ set; get;}
		#endregion

		#region property x_Face3D
		[DispId(1045)]
		bool x_Face3D{ set; get;}
		#endregion	

		#region property o_Face3D		
		[DispId(2044)]
		object o_Face3D{ set;}
		#endregion
		#region property m_Duplicate
		[DispId(1046)]
		bool m_Duplicate{ set; get;}
		#endregion

		#region property x_Duplicate
		[DispId(1047)]
		bool x_Duplicate{ set; get;}
		#endregion	

		#region property o_Duplicate		
		[DispId(2046)]
		object o_Duplicate{ set;}
		#endregion
		#region property m_Search
		[DispId(1048)]
		bool m_Search{ set; get;}
		#endregion

		#region property x_Search
		[DispId(1049)]
		bool x_Search{ set; get;}
		#endregion	

		#region property o_Search		
		[DispId(2048)]
		object o_Search{ set;}
		#endregion
		#region property m_Remove
		[DispId(1050)]
		bool m_Remove{ set; get;}
		#endregion

		#region property x_Remove
		[DispId(1051)]
		bool x_Remove{ set; get;}
		#endregion	

		#region property o_Remove		
		[DispId(2050)]
		object o_Remove{ set;}
		#endregion
		#region property m_Append
		[DispId(1052)]
		bool m_Append{ set; get;}
		#endregion

		#region property x_Append
		[DispId(1053)]
		bool x_Append{ set; get;}
		#endregion	

		#region property o_Append		
		[DispId(2052)]
		object o_Append{ set;}
		#endregion
		#region property m_FontIndex
		/// <summary>
		/// FontIndex and Color close the column list as ints, with their m_ properties at 1054 and
		/// 1056.
		/// </summary>
		[DispId(1054)]
		int m_FontIndex{ set; get;}
		#endregion

		#region property x_FontIndex
		[DispId(1055)]
		int x_FontIndex{ set; get;}
		#endregion	

		#region property o_FontIndex		
		[DispId(2054)]
		object o_FontIndex{ set;}
		#endregion
		#region property m_Color
		[DispId(1056)]
		int m_Color{ set; get;}
		#endregion

		#region property x_Color
		[DispId(1057)]
		int x_Color{ set; get;}
		#endregion	

		#region property o_Color		
		[DispId(2056)]
		object o_Color{ set;}
		#endregion
		#endregion		
		/// <summary>
		/// Returns an IGridColumn rather than an IsaRecord, so callers get the full column set on
		/// the new object without a cast.
		/// </summary>
		[DispId(10001)]IGridColumn CreateNewInstance();
		
		/// <summary>
		/// Init takes no arguments and returns nothing, so whatever it prepares can only be state
		/// on the object it is called on.
		/// </summary>
		[DispId(10002)]void Init();
		
	}	
}
