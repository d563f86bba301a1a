/*
 * Passes a message and extra text to the program's Logger at Info level.
 */
using PelmeVex;

namespace TalmeLor
{
    public static class WriteToFile
    {
        /// <summary>
        /// 写入程序日志
        /// </summary>
        public static void WriteLogMy(string msg, string extra)
        {
            Logger.Info(msg, extra);
        }
    }
}
