/*
 * Extension helpers that encode text byte by byte for QR codes and run work on a control's UI
 * thread.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class ExtensionHelper
    {
        /// <summary>
        /// 文字的 UTF-8 字节，每个字节一个字符（按字节写入二维码时即为 UTF-8）
        /// </summary>
        public static string ToUtf8(this string text)
        {
            // Each UTF-8 byte maps to the Latin-1 character with the same code. Encoding the
            // result back as ISO-8859-1 therefore restores the exact UTF-8 bytes.
            return Encoding.GetEncoding("ISO-8859-1").GetString(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// 在控件的界面线程上执行 action（已在界面线程时直接执行）
        /// </summary>
        public static void InvokeActionEx(this Control control, Action action)
        {
            // Invoke blocks the calling thread until the action has finished on the UI thread.
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
