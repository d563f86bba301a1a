/*
 * Provides a document-printing helper whose methods return fixed results and never read or change
 * its fields. GetDocApplication yields null with pid 0, both window checks and WpsToPdf report
 * true, the page count is 0, and PrintOut, Dispose and OpenDefaultPrintSetWindow do nothing. Every
 * member carries NoInlining, so each call stays a separate call.
 */
using PelmeVex.Helper;
using PelmeVex.Messages;
using Newtonsoft.Json;
using PdfPrintingNet;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;

namespace PelmeVex.Helper
{
	public class EasyDocPrinterSetHelper
	{
		/// <summary>
		/// On every call pid is set to 0 and null is returned, so a caller that uses the result
		/// without a null check gets a NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object GetDocApplication(bool isLog, out int pid)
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PrintOut(EasyPrinterSettingInfo settingInfo)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool WpsToPdf(EasyPrinterSettingInfo settingInfo)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EasyDocPrinterSetHelper()
		{
		}

		public object _lockMonitorOtherSoftPrintOut;

		private object _application;

		private int _processId;

		private int _getApplicationErrorCount;

		public string _pdfPath;
	}
}
