using System;
using System.Windows.Forms;

namespace saDtaKonvertGUI
{
	/// <summary>
	/// Start of the converter: runs the MDI frame window.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MDIFrame());
		}
	}
}
