namespace PelmeVex.Log.Helper
{
    /// <summary>
    /// 平板界面的日志：写入程序的日志（Logger）
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// 用户操作日志
        /// </summary>
        public static void InputOperateLog(string text)
        {
            Logger.Info("【操作】" + text);
        }

        /// <summary>
        /// 调试日志
        /// </summary>
        public static void OutputDebugLog(string text)
        {
            Logger.Info(text);
        }
    }
}
