/*
 * Builds one process-wide GlobalInfo on first access, resolving the configured local printer and
 * its per-paper page counts. The counts come from PrintPaperSetConfig when saved under the
 * matching key. Otherwise there is one zero entry per paper size the printer reports.
 */
using PelmeVex.Messages;
using System.Configuration;
using System.Drawing.Printing;
using System.Linq;

namespace PelmeVex.Configuration
{
    /// <summary>
    /// 程序的全局信息：本机配置和当前打印机
    /// </summary>
    public class GlobalInfo
    {
        public static GlobalInfo GlobalInfos { get; } = new GlobalInfo();

        private GlobalInfo()
        {
            // AppConfig is an initialised property, so it already exists when this constructor
            // body runs.
            string name = AppConfig.LocalPrinter;
            var settings = new PrinterSettings { PrinterName = name };
            // IsValid is false when no installed printer has this name. Printer is then null, and
            // PaperKind falls back to "".
            Printer = settings.IsValid ? settings : null;
            NowPrinterModel = new PrinterColorModel { PrinterName = name };
            NowPrinterModel.Statistical = new PrintPaperStatistical { PrinterName = name, PaperKind = Printer?.DefaultPageSettings.PaperSize.PaperName ?? "" };

            // 各纸张的页数：保存过的设置（键同 FrmSystemSet.SavePaperSet），否则为打印机的各种纸张
            string key = NowPrinterModel.Statistical.PaperKind.Contains("S2") ? name + "|" + NowPrinterModel.Statistical.PaperKind : name;
            // Key example: printer P1 with default paper "A4 S2" looks up "P1|A4 S2", while plain
            // A4 looks up just "P1". The JSON file is read anew on each construction.
            if (new PrintPaperSetConfig().PrintPaperSetConfigInfo.TryGetValue(key, out var papers))
            {
                NowPrinterModel.printerColorNums = papers;
            }
            else if (Printer != null)
            {
                // With no saved entry and no installed printer, printerColorNums keeps whatever
                // PrinterColorModel sets.
                NowPrinterModel.printerColorNums = Printer.PaperSizes.Cast<PaperSize>().Select(p => new PrintPaperStatistical { PrinterName = name, PaperKind = p.PaperName, PrintPages = "0" }).ToList();
            }
        }

        public AppConfig AppConfig { get; } = new AppConfig();

        /// <summary>
        /// 本机打印机（AppConfig.LocalPrinter），未安装时为 null
        /// </summary>
        public PrinterSettings Printer { get; set; }

        /// <summary>
        /// 本机打印机及其各纸张的页数
        /// </summary>
        public PrinterColorModel NowPrinterModel { get; set; }
    }

    /// <summary>
    /// 本机配置
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// 本机打印机：App.config 的 PrinterName
        /// </summary>
        public string LocalPrinter { get; set; } = ConfigurationManager.AppSettings["PrinterName"] ?? "";
    }
}
