using System;
using System.Windows.Forms;

namespace TalneRio {
	static class Program {
		/// <summary>
		/// Starts the main window; the command line (SaveOrders [file] or SendEmail [true]) is handed to it.
		/// </summary>
		[STAThread]
		static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(args));
		}
	}
}
