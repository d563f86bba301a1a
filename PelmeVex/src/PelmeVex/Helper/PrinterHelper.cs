/*
 * Lists installed printers and stores per-printer print settings, which PDF printing later picks
 * up by printer name.
 */
using System.Drawing.Printing;
using System.Linq;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 打印机帮助类
    /// </summary>
    public static class PrinterHelper
    {
        /// <summary>
        /// 打印机信息
        /// </summary>
        public struct PRINTER_INFO_2
        {
            public string pPrinterName;
        }

        /// <summary>
        /// 获取已安装的打印机
        /// </summary>
        public static PRINTER_INFO_2[] RetrievePrinterState()
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().Select(name => new PRINTER_INFO_2 { pPrinterName = name }).ToArray();
        }

        /// <summary>
        /// 设置打印机的默认参数：color 1 彩色、2 黑白（0 不变），duplex 双面，width/height 纸张毫米（0 不变）；
        /// 本程序此后在这台打印机上的打印按它进行
        /// </summary>
        public static PrinterSettings SetPrintParam(string printerName, int color = 0, bool duplex = false, double width = 0, double height = 0)
        {
            var settings = new PrinterSettings { PrinterName = printerName };
            if (color > 0)
                settings.DefaultPageSettings.Color = color == 1;
            // Duplex is always set. Passing false therefore forces single-sided printing even if
            // the printer defaults to two-sided.
            settings.Duplex = duplex ? Duplex.Vertical : Duplex.Simplex;
            if (width > 0 && height > 0)
                settings.DefaultPageSettings.PaperSize = new PaperSize(width + "x" + height + "mm", (int)(width / 25.4 * 100), (int)(height / 25.4 * 100));
            // Settings are kept in a shared dictionary keyed by printer name. A later call for the
            // same printer replaces the earlier settings.
            PdfiumPrinter.PdfDocument.PrinterDefaults[printerName] = settings;
            return settings;
        }
    }
}
