/*
 * Thin wrappers that send debug messages to the logger's info level, and errors with their
 * exception to its error level.
 */
namespace PelmeVex.Helper
{
    /// <summary>
    /// 日志帮助类：写入程序的日志（Logger）
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 调试信息
        /// </summary>
        public static void Debug(string message)
        {
            Logger.Info(message);
        }

        /// <summary>
        /// 错误信息：说明和异常
        /// </summary>
        public static void Write(string message, System.Exception ex)
        {
            Logger.Error(message, ex);
        }
    }
}
