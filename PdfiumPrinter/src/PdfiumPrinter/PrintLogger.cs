using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PdfiumPrinter
{
    /// <summary>
    /// 分别记录各种级别的日志
    /// </summary>
    public class PrintLogger
    {
        /// <summary>
        /// The string dic path
        /// </summary>
        public static string strDicPath = string.Empty;
        /// <summary>
        /// Gets the dic path.
        /// </summary>
        /// <value>The dic path.</value>
        /// <category>打印</category>
        public static string DicPath
        {
            get { return strDicPath; }
        }

        /// <summary>
        /// Initializes the <see cref="PrintLogger" /> class.
        /// </summary>
        static PrintLogger()
        {
            strDicPath = string.Empty;
            // BaseDirectory already ends in a separator, so the folder is "log" beside the
            // application and strDicPath always ends in a backslash.
            strDicPath = System.AppDomain.CurrentDomain.BaseDirectory + "log\\";
            // Created once per process, when the class is first used, so the writers below can
            // assume the folder exists.
            if (!Directory.Exists(strDicPath))
            {
                Directory.CreateDirectory(strDicPath);
            }
        }

        /// <summary>
        /// 记录基本信息
        /// </summary>
        /// <param name="strList">The string list.</param>
        /// <category>打印</category>
        [MethodImpl(MethodImplOptions.Synchronized)] // one writer at a time in this process
        public static void Info(params object[] strList)
        {
            // A call with no arguments writes nothing and creates no file.
            if (strList.Count() == 0) { return; }
            string strPath = "";

            try
            {
                // One file per calendar day, for example "Info [2024_03_05].log" for a call made
                // on that day.
                strPath = strDicPath + string.Format(@"Info [{0:yyyy_MM_dd}]", DateTime.Now) + ".log";
                // A file over 1048576 bytes (1024 * 1024) is deleted whole, so that day's earlier
                // entries are lost and writing starts again in a new file.
                if (File.Exists(strPath) && new FileInfo(strPath).Length > (1024 * 1024))
                {
                    File.Delete(strPath);
                }
                using (FileStream objFileStream = new FileStream(strPath, FileMode.Append))
                {
                    // Callers in this process write one at a time (the method is synchronized);
                    // two processes writing at once can make the open fail, and that entry is then
                    // dropped.
                    lock (objFileStream)
                    {
                        StreamWriter objStreamWriter = new StreamWriter(objFileStream);
                        string info = "";
                        foreach (var item in strList)
                        {
                            // All arguments go on one line, each with its own prefix and time.
                            info += "[Info] [" + DateTime.Now.ToString("HH:mm:ss") + "] " + item;
                        }
                        objStreamWriter.WriteLine(info);
                        // Closing the writer flushes it; without this the buffered text would not
                        // reach the file.
                        objStreamWriter.Close();
                        objStreamWriter.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="strList">The string list.</param>
        /// <category>打印</category>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Error(params object[] strList)
        {
            if (strList.Count() == 0) { return; }
            string strPath = "";
            try
            {
                // Error lines use the full local date and time, while Info and Alert lines use
                // only the time of day.
                strPath = strDicPath + string.Format(@"Error [{0:yyyy_MM_dd}]", DateTime.Now) + ".log";
                if (File.Exists(strPath) && new FileInfo(strPath).Length > (1024 * 1024))
                {
                    File.Delete(strPath);
                }
                using (FileStream objFileStream = new FileStream(strPath, FileMode.Append))
                {
                    lock (objFileStream)
                    {
                        StreamWriter objStreamWriter = new StreamWriter(objFileStream);
                        string info = "";
                        foreach (var item in strList)
                        {
                            info += "[Err] [" + DateTime.Now.ToString() + "] " + item;
                        }
                        objStreamWriter.WriteLine(info);
                        objStreamWriter.Close();
                        objStreamWriter.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 读取日志
        /// </summary>
        /// <param name="logType">Type of the log.</param>
        /// <returns>System.String.</returns>
        /// <category>打印</category>
        public static string ReadLog(string logType)
        {
            string result = string.Empty;
            try
            {
                string path = "";
                // logType names the file (Info, Error or AlertLog) whose today's entries are read;
                // a missing file or a read failure gives an empty string.
                path = Path.Combine(strDicPath, logType + string.Format(@" [{0:yyyy_MM_dd}]", DateTime.Now) + ".log");
                if (File.Exists(path))
                {
                    using (StreamReader srReader = new StreamReader(path, Encoding.UTF8))
                    {
                        result = srReader.ReadToEnd();
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// 日志文件名
        /// </summary> 
        /// <returns>System.String.</returns>
        /// <category>打印</category>
        public static string LogFileName()
        {
            // Gives the same name that Info uses for today's file.
            return string.Format(@"Info [{0:yyyy_MM_dd}]", DateTime.Now) + ".log";
        }

        /// <summary>
        /// 记录报警日志,需要运维关注的问题
        /// </summary>
        /// <param name="strList">The string list.</param>
        /// <category>打印</category>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Alert(params object[] strList)
        {
            if (strList.Count() == 0) { return; }
            string strPath = "";
            try
            {
                // Alert entries go in their own daily file, apart from Info and Error.
                strPath = strDicPath + string.Format(@"AlertLog [{0:yyyy_MM_dd}]", DateTime.Now) + ".log";
                if (File.Exists(strPath) && new FileInfo(strPath).Length > (1024 * 1024))
                {
                    File.Delete(strPath);
                }
                using (FileStream objFileStream = new FileStream(strPath, FileMode.Append))
                {
                    lock (objFileStream)
                    {
                        StreamWriter objStreamWriter = new StreamWriter(objFileStream);
                        string info = "";
                        foreach (var item in strList)
                        {
                            info += "[Alert] [" + DateTime.Now.ToString("HH:mm:ss") + "] " + item;
                        }
                        objStreamWriter.WriteLine(info);
                        objStreamWriter.Close();
                        objStreamWriter.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
