/*
 * Sends a byte array to a named printer as one spooler job. Each Win32 step that reports failure
 * throws a Win32Exception carrying the last error code. Once OpenPrinter succeeds, the handle is
 * closed on every path.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ralrolia.nativeprint
{
	/// <summary>
	/// Sends bytes to a printer as they are, through the Windows spooler: open the printer,
	/// start a RAW document, write, end, close.
	/// </summary>
	public static class RawPrinterHelper
	{
		/// <summary>
		/// Sequential layout with ANSI strings matches the level 1 document info that the A entry
		/// points read; pOutputFile is never set and stays null.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private class DOCINFOA
		{
			public string pDocName;
			public string pOutputFile;
			public string pDataType;
		}

		[DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern bool OpenPrinter(string printer, out IntPtr handle, IntPtr defaults);

		[DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
		private static extern bool ClosePrinter(IntPtr handle);

		[DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int StartDocPrinter(IntPtr handle, int level, [In] DOCINFOA info);

		[DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
		private static extern bool EndDocPrinter(IntPtr handle);

		[DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
		private static extern bool WritePrinter(IntPtr handle, byte[] data, int count, out int written);

		public static void SendBytesToPrinter(string printer, byte[] data, string document)
		{
			IntPtr handle;
			if (!OpenPrinter(printer, out handle, IntPtr.Zero))
			{
				throw new Win32Exception(Marshal.GetLastWin32Error(), "Cannot open printer " + printer);
			}
			try
			{
				DOCINFOA info = new DOCINFOA();
				info.pDocName = document;
				info.pDataType = "RAW";
				// StartDocPrinter returns a print job id and 0 on failure; level 1 tells it to
				// read the DOCINFOA layout above.
				if (StartDocPrinter(handle, 1, info) == 0)
				{
					throw new Win32Exception(Marshal.GetLastWin32Error(), "Cannot start a document on " + printer);
				}
				int written;
				// A write that succeeds but reports fewer bytes than data.Length also counts as a
				// failure. For example, 100 bytes with 60 written makes ok false.
				bool ok = WritePrinter(handle, data, data.Length, out written) && written == data.Length;
				// EndDocPrinter is called before ok is tested, so the job is ended even when the
				// write failed, and only then is the exception thrown.
				if (!EndDocPrinter(handle) || !ok)
				{
					throw new Win32Exception(Marshal.GetLastWin32Error(), "Cannot write to printer " + printer);
				}
			}
			finally
			{
				ClosePrinter(handle);
			}
		}
	}
}
