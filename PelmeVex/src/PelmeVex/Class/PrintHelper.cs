/*
 * Prints a PDF through PdfiumPrinter on the printer named by the PrinterName setting, one copy.
 * Any failure in loading or printing becomes a log entry and a false result.
 */
using System;
using System.Configuration;

namespace PelmeVex.Class
{
    /// <summary>
    /// 打印帮助类
    /// </summary>
    public static class PrintHelper
    {
        /// <summary>
        /// 在设置的打印机（PrinterName）上打印PDF文件的全部页面，任务发送成功返回 true
        /// </summary>
        public static bool PrintPDFFile(string path)
        {
            try
            {
                using (var pdf = PdfiumPrinter.PdfDocument.Load(path))
                    pdf.Print(ConfigurationManager.AppSettings["PrinterName"], 1);
                // true only means that Load and Print returned without an exception.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("打印PDF失败：" + path, ex.Message);
                return false;
            }
        }
    }
}
