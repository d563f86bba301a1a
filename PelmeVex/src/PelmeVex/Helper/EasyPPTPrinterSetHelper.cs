/*
 * Mirrors the document helper for presentations, with PPTToPdf in place of WpsToPdf and no
 * PrintOut. GetPPTApplication returns null with pid 0, both window checks and PPTToPdf return
 * true, and the page count is 0. No method reads or writes the fields.
 */
using PelmeVex.Helper;
using System.Runtime.CompilerServices;

namespace PelmeVex.Helper
{
	internal class EasyPPTPrinterSetHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object GetPPTApplication(bool isLog, out int pid)
		{
			pid = 0;
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsCloseDefaultPrinterSetWindow()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OpenDefaultPrintSetWindow()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool CheckOpenPrinterSetWindow()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetDocumentPageCount()
		{
			return 0;
		}

		/// <summary>
		/// Reports true whatever settingInfo holds, including null, because the parameter is never
		/// read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool PPTToPdf(EasyPrinterSettingInfo settingInfo)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EasyPPTPrinterSetHelper()
		{
		}

		public object _lockMonitorOtherSoftPrintOut;

		private object _application;

		private int _processId;

		private int _getApplicationErrorCount;

		public string _pdfPath;
	}
}
