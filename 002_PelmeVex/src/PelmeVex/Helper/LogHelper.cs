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
    }
}
