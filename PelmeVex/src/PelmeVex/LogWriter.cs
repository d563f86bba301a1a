/*
 * Routes a message to Logger by severity. Error goes to Logger.Error, and every other LogType
 * value, including undefined casts, goes to Logger.Info.
 */
namespace PelmeVex
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        Info,
        Error
    }

    /// <summary>
    /// 日志：写入程序的日志（Logger）
    /// </summary>
    public static class LogWriter
    {
        public static void WriteLog(string text, LogType type)
        {
            if (type == LogType.Error)
            {
                Logger.Error(text);
            }
            else
            {
                Logger.Info(text);
            }
        }
    }
}
