/*
 * Exposes supplier option flags, each read as one character of m_Res4NG2.
 */
using System;

namespace craftsMgt.Database
{
	public class CLieferanten: CAdressen
	{
		public CLieferanten(saRecordLib.IsaRecord rec) : base(rec)
		{
			Init();
		}

	  public bool  m_SetAlsZube { 		    get { return GetDatanormOption(8) > 0; } }
	  public bool  m_Vk2AusBrut { 				get { return GetDatanormOption(0) == 2; } }
		public bool  m_ProtSuchen { 				get { return GetDatanormOption(3) == 3; } }
    public bool  m_ProtEANcod { 				get { return GetDatanormOption(12) == 1; } }

		public String m_LkzZubeh {
		  get 
		  {
			  String bsBuf = m_Res4NG2.PadRight(12);
			  return bsBuf.Substring(10); 
		  }
		}

		/// <summary>
		/// Padding to 28 keeps Substring in range for short text; option 8 reads the ninth
		/// character, so m_SetAlsZube is true when it gives above zero.
		/// </summary>
		private int GetDatanormOption(int nOpt) {
			String bsBuf = this.m_Res4NG2.PadRight(28);
			return craftsMgtTools.StringToInt(bsBuf.Substring(nOpt, 1));
		}
	}
}
