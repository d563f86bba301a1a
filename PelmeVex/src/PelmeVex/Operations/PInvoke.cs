/*
 * Shows a printer driver's document properties dialog and copies the chosen settings back into a
 * PrinterSettings. The settings' global DEVMODE is locked and passed as input, the output buffer
 * is sized by a first query call, and a second call lets the user edit. Only on OK is the output
 * loaded into both the printer settings and their default page settings. Both buffers are freed on
 * either outcome.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace PelmeVex.Operations
{
    /// <summary>
    /// Windows 打印驱动的调用（winspool）
    /// </summary>
    public class PInvoke
    {
        /// <summary>
        /// Combined at the edit call as 8 | 4 | 2 = 14: take the input buffer, prompt the user, and
        /// write the output buffer.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;
        private const int IDOK = 1;

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalFree(IntPtr hMem);

        /// <summary>
        /// 打开打印机驱动的文档属性对话框，用户点确定时把所选设置写回 settings 并返回 true
        /// </summary>
        public bool DocumentPropertys(IntPtr hwnd, string printerName, PrinterSettings settings)
        {
            IntPtr hDevMode = settings.GetHdevmode(settings.DefaultPageSettings);
            IntPtr pDevMode = GlobalLock(hDevMode);
            // With fMode 0 the call returns the size in bytes of the full DEVMODE, including
            // driver-private data, so devModeOut is large enough.
            int size = DocumentProperties(hwnd, IntPtr.Zero, printerName, IntPtr.Zero, IntPtr.Zero, 0);
            IntPtr devModeOut = Marshal.AllocHGlobal(size);
            int result = DocumentProperties(hwnd, IntPtr.Zero, printerName, devModeOut, pDevMode, DM_IN_BUFFER | DM_IN_PROMPT | DM_OUT_BUFFER);
            GlobalUnlock(hDevMode);
            // The result equals IDOK (1) only when the user confirmed the dialog; any other result
            // leaves settings unchanged.
            if (result == IDOK)
            {
                settings.SetHdevmode(devModeOut);
                settings.DefaultPageSettings.SetHdevmode(devModeOut);
            }
            // The handle from GetHdevmode belongs to the caller and must be released with
            // GlobalFree.
            GlobalFree(hDevMode);
            Marshal.FreeHGlobal(devModeOut);
            return result == IDOK;
        }
    }
}
