/*
 * Declares the dual COM record interface over IsaRecord for eleven fields that pair account
 * strings with double amounts. Each field has m_, x_ and o_ members: x_ has the same type as m_,
 * and o_ is a write-only object. They are numbered 1002 to 1023 and 2002 to 2022.
 */
using System;
using System.Runtime.InteropServices;
using saRecordLib;

namespace craftsMgt.Database
{
	[ComVisible(true), Guid("7435426D-10C0-4B3A-9CA3-BF7000403790"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAusgleichszeilen : saRecordLib.IsaRecord
	{
		[DispId(1002)]
		string m_Status { get; set; }
		[DispId(1003)]
		string x_Status { get; set; }
		[DispId(2002)]
		object o_Status { set; }
		[DispId(1004)]
		string m_Typ { get; set; }
		[DispId(1005)]
		string x_Typ { get; set; }
		[DispId(2004)]
		object o_Typ { set; }
		[DispId(1006)]
		string m_Konto { get; set; }
		[DispId(1007)]
		string x_Konto { get; set; }
		[DispId(2006)]
		object o_Konto { set; }
		[DispId(1008)]
		string m_TransNo { get; set; }
		[DispId(1009)]
		string x_TransNo { get; set; }
		[DispId(2008)]
		object o_TransNo { set; }
		[DispId(1010)]
		string m_DstTyp { get; set; }
		[DispId(1011)]
		string x_DstTyp { get; set; }
		[DispId(2010)]
		object o_DstTyp { set; }
		[DispId(1012)]
		string m_DstKonto { get; set; }
		[DispId(1013)]
		string x_DstKonto { get; set; }
		[DispId(2012)]
		object o_DstKonto { set; }
		/// <summary>
		/// The three Betrag fields are double, and each directly follows a Konto string: DstKonto
		/// and DstBetrag take m_ ids 1012 and 1014, SkoKonto and SkoBetrag take 1016 and 1018, and
		/// RestKonto and RestBetrag take 1020 and 1022.
		/// </summary>
		[DispId(1014)]
		double m_DstBetrag { get; set; }
		[DispId(1015)]
		double x_DstBetrag { get; set; }
		[DispId(2014)]
		object o_DstBetrag { set; }
		[DispId(1016)]
		string m_SkoKonto { get; set; }
		[DispId(1017)]
		string x_SkoKonto { get; set; }
		[DispId(2016)]
		object o_SkoKonto { set; }
		[DispId(1018)]
		double m_SkoBetrag { get; set; }
		[DispId(1019)]
		double x_SkoBetrag { get; set; }
		[DispId(2018)]
		object o_SkoBetrag { set; }
		[DispId(1020)]
		string m_RestKonto { get; set; }
		[DispId(1021)]
		string x_RestKonto { get; set; }
		[DispId(2020)]
		object o_RestKonto { set; }
		[DispId(1022)]
		double m_RestBetrag { get; set; }
		[DispId(1023)]
		double x_RestBetrag { get; set; }
		[DispId(2022)]
		object o_RestBetrag { set; }


		/// <summary>
		/// As in each sibling record interface shown, the typed CreateNewInstance and Init keep
		/// DispIds 10001 and 10002, clear of the field ids.
		/// </summary>
		[DispId(10001)]
		new IAusgleichszeilen CreateNewInstance();
		[DispId(10002)]
		new void Init();
	}
}
