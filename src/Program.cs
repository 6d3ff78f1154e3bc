using System;
using System.Windows.Forms;

namespace Print1
{
	static class Program
	{
		/// <summary>
		/// The first argument, when given, names the printer to use; it wins over the one
		/// remembered in the registry.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Form1 form = new Form1();
			if (args.Length > 0)
			{
				form.argPrinterName = args[0];
			}
			Application.Run(form);
		}

		/// <summary>
		/// The embosser's printer queues are the ones whose name contains "Rogue".
		/// </summary>
		public static bool IsSupportedPrinter(string printerName)
		{
			return printerName.Contains("Rogue");
		}
	}
}
