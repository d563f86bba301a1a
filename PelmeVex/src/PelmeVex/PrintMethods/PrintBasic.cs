/*
 * Holds a PrinterSettings created with the system defaults. The property cannot be reassigned;
 * only its contents can change.
 */
using System.Drawing.Printing;

namespace PelmeVex.PrintMethods
{
    /// <summary>
    /// 打印的基本参数
    /// </summary>
    public class PrintBasic
    {
        public PrinterSettings PrinterSetting { get; } = new PrinterSettings();
    }
}
