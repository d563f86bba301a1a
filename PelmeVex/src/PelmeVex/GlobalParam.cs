/*
 * Holds the scan folder path, read once from the app settings. Sends each output file either to
 * audio playback or to PDF printing.
 */
using System;
using System.Configuration;
using System.IO;
using PelmeVex.Class;
using TalmeLor;

namespace PelmeVex
{
    /// <summary>
    /// 全局参数
    /// </summary>
    public static class GlobalParam
    {
        /// <summary>
        /// 扫描文件目录（设置 ScanPath，相对路径按程序目录），以目录分隔符结尾
        /// </summary>
        public static string ScanPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ScanPath"]) + Path.DirectorySeparatorChar;

        /// <summary>
        /// 输出文件：语音文件播放，其它文件在设置的打印机上打印
        /// </summary>
        public static void PrinterOut(string filePath, bool isVoice)
        {
            // Voice files go to audio playback with an empty first argument. Every other file goes
            // to the PDF printing helper, whatever its extension.
            if (isVoice)
            {
                Common.PlayAudio("", filePath);
            }
            else
            {
                PrintHelper.PrintPDFFile(filePath);
            }
        }
    }
}
