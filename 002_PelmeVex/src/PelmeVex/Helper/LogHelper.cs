namespace PelmeVex.Helper
{
    /// <summary>
    /// 日志帮助类：写入程序的日志（Logger）
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 调试信息（后台任务也写：同一时刻只有一个写入日志文件）
        /// </summary>
        public static void Debug(string message)
        {
            lock (_lock) Logger.Info(message);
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
