using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Print1
{
	/// <summary>
	/// Raw jobs to a printer by its name through the Windows spooler (winspool.drv): the bytes
	/// reach the printer as they are, and ReadPrinter brings back what the printer has answered.
	/// </summary>
	public class RawPrinterHelper
	{
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private class DOCINFOA
		{
			public string pDocName;
			public string pOutputFile;
			public string pDataType;
		}

		[DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

		[DllImport("winspool.Drv", SetLastError = true)]
		private static extern bool ClosePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);

		[DllImport("winspool.Drv", SetLastError = true)]
		private static extern bool EndDocPrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", SetLastError = true)]
		private static extern bool StartPagePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", SetLastError = true)]
		private static extern bool EndPagePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", SetLastError = true)]
		private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

		[DllImport("winspool.Drv", SetLastError = true)]
		private static extern bool ReadPrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, out int pNoBytesRead);

		/// <summary>
		/// One RAW job holding the bytes; false when the printer cannot be opened or takes less
		/// than all of them.
		/// </summary>
		private static bool SendBytesToPrinter(string szPrinterName, byte[] bytes)
		{
			IntPtr hPrinter;
			bool bSuccess = false;
			DOCINFOA di = new DOCINFOA();
			di.pDocName = "RogueToolbox";
			di.pDataType = "RAW";

			if (OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
			{
				if (StartDocPrinter(hPrinter, 1, di) != 0)
				{
					if (StartPagePrinter(hPrinter))
					{
						int dwWritten;
						bSuccess = WritePrinter(hPrinter, bytes, bytes.Length, out dwWritten) && dwWritten == bytes.Length;
						EndPagePrinter(hPrinter);
					}
					EndDocPrinter(hPrinter);
				}
				ClosePrinter(hPrinter);
			}
			return bSuccess;
		}

		/// <summary>
		/// The file's bytes as they are, so binary data keeps every byte.
		/// </summary>
		public static bool SendFileToPrinter(string szPrinterName, string szFileName)
		{
			return SendBytesToPrinter(szPrinterName, File.ReadAllBytes(szFileName));
		}

		/// <summary>
		/// The text in the ANSI code page, as the spooler's A functions take it; under Mono that
		/// is UTF-8, so characters over 127 change on the way.
		/// </summary>
		public static bool SendStringToPrinter(string szPrinterName, string szString)
		{
			return SendBytesToPrinter(szPrinterName, Encoding.Default.GetBytes(szString));
		}

		/// <summary>
		/// What the printer has answered and not yet been read, "" when nothing waits. Each byte
		/// becomes one character (Latin-1), so a binary answer such as FSUPLOAD's keeps its bytes.
		/// </summary>
		public static string GetStringFromPrinter(string szPrinterName)
		{
			IntPtr hPrinter;
			string answer = "";

			if (OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
			{
				byte[] buffer = new byte[65536];
				int read;
				if (ReadPrinter(hPrinter, buffer, buffer.Length, out read) && read > 0)
				{
					answer = Encoding.GetEncoding(28591).GetString(buffer, 0, read);
				}
				ClosePrinter(hPrinter);
			}
			return answer;
		}
	}
}
