/*
 * Offers print-setup and conversion calls with no logic in their bodies. Each bool method returns
 * true, and Dispose and OpenDefaultPrintSetWindow return at once.
 */
using PelmeVex.Helper;
using System.Drawing.Printing;
namespace PelmeVex.Helper
{
	public class EasyXlsPrinterSetHelper
	{
		public object _lockMonitorOtherSoftPrintOut;

		private object _application;

		private int _processId;

		private int _getApplicationErrorCount;

		public string _pdfPath;

		public object GetXlsApplication(bool isLog, out int pid)
		{
			// Callers receive null, with pid set to int.MaxValue, so they must check the result
			// before using it.
			pid = int.MaxValue;
			return null;
		}

		public void Dispose()
		{
		}

		public bool IsCloseDefaultPrinterSetWindow()
		{
			return true;
		}

		public void OpenDefaultPrintSetWindow()
		{
		}

		public bool CheckOpenPrinterSetWindow()
		{
			return true;
		}

		public bool XlsToPdf(EasyPrinterSettingInfo settingInfo)
		{
			return true;
		}
	}
}
