/*
 * Declares the dual COM interface for a record that extends IsaRecord, giving script and native
 * clients one contract for a row of fields. Each field has a typed get/set pair whose DispIds are
 * n and n+1, plus a set-only object-typed member with DispId n+1000. Two methods in a separate
 * 10000 range create a new instance and initialise one.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using saRecordLib;

namespace craftsMgt.Database
{
	/// <summary>
	/// The fixed Guid is the interface identity that COM clients bind to. InterfaceIsDual exposes
	/// the members both by vtable and through IDispatch, so changing either attribute breaks
	/// registered callers.
	/// </summary>
	[ComVisible(true)]
	[Guid("7435426D-10C0-4B3A-9CA3-BF7000302770")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBelKalkGruppen:IsaRecord
	{
		/// <summary>
		/// Late-bound callers invoke members by these numbers. A new field must take unused IDs
		/// that follow the n, n+1, n+1000 pattern, and renumbering an existing member breaks those
		/// callers.
		/// </summary>
		[DispId(1002)]
		string m_PrjNr
		{
			get;
			set;
		}

		[DispId(1003)]
		string x_PrjNr
		{
			get;
			set;
		}

		/// <summary>
		/// Typed as object so a dispatch caller can pass any VARIANT; with no getter it can only be
		/// written.
		/// </summary>
		[DispId(2002)]
		object o_PrjNr
		{
			set;
		}

		[DispId(1004)]
		string m_BelArt
		{
			get;
			set;
		}

		[DispId(1005)]
		string x_BelArt
		{
			get;
			set;
		}

		[DispId(2004)]
		object o_BelArt
		{
			set;
		}

		[DispId(1006)]
		string m_BelNr
		{
			get;
			set;
		}

		[DispId(1007)]
		string x_BelNr
		{
			get;
			set;
		}

		[DispId(2006)]
		object o_BelNr
		{
			set;
		}

		[DispId(1008)]
		int m_Nr
		{
			get;
			set;
		}

		[DispId(1009)]
		int x_Nr
		{
			get;
			set;
		}

		[DispId(2008)]
		object o_Nr
		{
			set;
		}

		[DispId(1010)]
		double m_VhMat
		{
			get;
			set;
		}

		[DispId(1011)]
		double x_VhMat
		{
			get;
			set;
		}

		[DispId(2010)]
		object o_VhMat
		{
			set;
		}

		[DispId(1012)]
		double m_VhLohn
		{
			get;
			set;
		}

		[DispId(1013)]
		double x_VhLohn
		{
			get;
			set;
		}

		[DispId(2012)]
		object o_VhLohn
		{
			set;
		}

		[DispId(1014)]
		double m_VhFremd
		{
			get;
			set;
		}

		[DispId(1015)]
		double x_VhFremd
		{
			get;
			set;
		}

		[DispId(2014)]
		object o_VhFremd
		{
			set;
		}

		[DispId(1016)]
		double m_VhNe
		{
			get;
			set;
		}

		[DispId(1017)]
		double x_VhNe
		{
			get;
			set;
		}

		[DispId(2016)]
		object o_VhNe
		{
			set;
		}

		[DispId(1018)]
		double m_VhSonst
		{
			get;
			set;
		}

		[DispId(1019)]
		double x_VhSonst
		{
			get;
			set;
		}

		[DispId(2018)]
		object o_VhSonst
		{
			set;
		}

		[DispId(1020)]
		string m_Name
		{
			get;
			set;
		}

		[DispId(1021)]
		string x_Name
		{
			get;
			set;
		}

		[DispId(2020)]
		object o_Name
		{
			set;
		}

		[DispId(1022)]
		double m_LohnAnt1
		{
			get;
			set;
		}

		[DispId(1023)]
		double x_LohnAnt1
		{
			get;
			set;
		}

		[DispId(2022)]
		object o_LohnAnt1
		{
			set;
		}

		[DispId(1024)]
		double m_LohnAnt2
		{
			get;
			set;
		}

		[DispId(1025)]
		double x_LohnAnt2
		{
			get;
			set;
		}

		[DispId(2024)]
		object o_LohnAnt2
		{
			set;
		}

		[DispId(1026)]
		double m_Faktor1
		{
			get;
			set;
		}

		[DispId(1027)]
		double x_Faktor1
		{
			get;
			set;
		}

		[DispId(2026)]
		object o_Faktor1
		{
			set;
		}

		[DispId(1028)]
		double m_MLohnH
		{
			get;
			set;
		}

		[DispId(1029)]
		double x_MLohnH
		{
			get;
			set;
		}

		[DispId(2028)]
		object o_MLohnH
		{
			set;
		}

		/// <summary>
		/// Returns the same interface type, so COM callers can obtain another record without
		/// needing its class identity.
		/// </summary>
		[DispId(10001)]
		IBelKalkGruppen CreateNewInstance();

		[DispId(10002)]
		void Init();
	}
}
