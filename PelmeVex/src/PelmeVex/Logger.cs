/*
 * Appends timestamped entries to per-day files in a logs folder beside the executable, with
 * separate suffixes for info and error entries, and reads those files back. Each write opens the
 * day's file in append mode, writes GB2312 bytes and closes it. Both writers are synchronized on
 * the type, so only one entry is written at a time. Every method rebuilds the folder path and
 * recreates the folder if it is missing.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using TalmeLor;

namespace PelmeVex
{
    public class Logger
    {
        /// <summary>
        /// Public, and reassigned to the same path by each method.
        /// </summary>
        public static string strDicPath = "";
        public static string DicPath
        {
            get
            {

                return strDicPath;
            }
        }

        /// <summary>
        /// Creates the folder on first use; the methods repeat this check in case the folder is
        /// deleted while the program runs.
        /// </summary>
        static Logger()
        {
            strDicPath = System.AppDomain.CurrentDomain.BaseDirectory + "logs";
            if (!Directory.Exists(strDicPath)) //如果不存在就创建log文件夹
            {
                Directory.CreateDirectory(strDicPath);  //创建该文件夹
            }
        }

        /// <summary>
        /// 写入不同类型日志
        /// </summary>
        /// <param name="strList">内容</param>
        [MethodImpl(MethodImplOptions.Synchronized)] // background tasks log too: one writer at a time
        public static void Info(params object[] strList)
        {
            // Each argument is appended after a space, so Info("a", 5) produces " a 5".
            string text = "";
            foreach (var item in strList)
                text = text + " " + item;

            strDicPath = System.AppDomain.CurrentDomain.BaseDirectory + "logs";
            if (!Directory.Exists(strDicPath)) //如果不存在就创建log文件夹
            {
                Directory.CreateDirectory(strDicPath);  //创建该文件夹
            }
            // The file name is the local date plus Common.FILEINFO, so a new file starts each day.
            FileStream fileStream = File.Open(
                                        Path.Combine(
                                            strDicPath,
                                            $"{DateTime.Now.ToString("yyyy-MM-dd")}{Common.FILEINFO}"),
                                        FileMode.Append);
            var outBuf = new StringBuilder();
            // Each entry is a bracketed timestamp line followed by the text, both ending in CRLF.
            outBuf.AppendFormat("【 {0} 】\r\n{1}\r\n", DateTime.Now, text);
            byte[] data = Encoding.GetEncoding("GB2312").GetBytes(outBuf.ToString());
            fileStream.Write(data, 0, data.Length);
            fileStream.Close();
            fileStream = null;
        }

        /// <summary>
        /// 写入错误日志
        /// </summary>
        /// <param name="strList">内容</param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Error(params object[] strList)
        {
            // Same format as Info, written to the day's FILEERROR file.
            string text = "";
            foreach (var item in strList)
                text = text + " " + item;

            strDicPath = System.AppDomain.CurrentDomain.BaseDirectory + "logs";
            if (!Directory.Exists(strDicPath)) //如果不存在就创建log文件夹
            {
                Directory.CreateDirectory(strDicPath);  //创建该文件夹
            }
            FileStream fileStream = File.Open(
                                        Path.Combine(
                                            strDicPath,
                                            $"{DateTime.Now.ToString("yyyy-MM-dd")}{Common.FILEERROR}"),
                                        FileMode.Append);
            var outBuf = new StringBuilder();
            outBuf.AppendFormat("【 {0} 】\r\n{1}\r\n", DateTime.Now, text);
            byte[] data = Encoding.GetEncoding("GB2312").GetBytes(outBuf.ToString());
            fileStream.Write(data, 0, data.Length);
            fileStream.Close();
            fileStream = null;
        }

        /// <summary>
        /// 读取不同类型日志
        /// </summary>
        /// <param name="logType"></param>
        /// <returns></returns>
        public static string ReadLog(string logType)
        {
            // Any other suffix returns "", while a missing folder returns null after creating the
            // folder.
            if (logType != Common.FILEINFO && logType != Common.FILEERROR)
            {
                return "";
            }

            strDicPath = System.AppDomain.CurrentDomain.BaseDirectory + "logs";
            if (!Directory.Exists(strDicPath)) //如果不存在就创建log文件夹
            {
                Directory.CreateDirectory(strDicPath);  //创建该文件夹
                return null;
            }

            // OpenOrCreate makes an empty file for today if none exists, so the result is ""
            // rather than an exception.
            FileStream fileStream = new FileStream(
                                        Path.Combine(
                                            strDicPath,
                                            $"{DateTime.Now.ToString("yyyy-MM-dd")}{logType}"),
                                        FileMode.OpenOrCreate,
                                        FileAccess.Read,
                                        FileShare.ReadWrite);
            // The buffer is sized to the file length at open time and filled by a single Read
            // call.
            byte[] buffer = new byte[fileStream.Length];
            fileStream.Read(buffer, 0, buffer.Length);
            fileStream.Close();
            return Encoding.GetEncoding("GB2312").GetString(buffer);
        }

        public static string LogFileName()
        {
            strDicPath = System.AppDomain.CurrentDomain.BaseDirectory + "logs";
            if (!Directory.Exists(strDicPath)) //如果不存在就创建log文件夹
            {
                Directory.CreateDirectory(strDicPath);  //创建该文件夹
            }
            // Returns today's info file path without creating the file.
            return Path.Combine(strDicPath, $"{DateTime.Now.ToString("yyyy-MM-dd")}{Common.FILEINFO}");
        }
    }
}
