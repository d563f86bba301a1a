/*
 * Exposes a shared ClientLog whose Info forwards to Logger.Info. It also holds the name of the
 * update info file looked for under an update address.
 */
namespace PelmeVex.Log
{
    /// <summary>
    /// 客户端日志，写入程序的日志（Logger）
    /// </summary>
    public static class LogHelper
    {
        public static readonly ClientLog LogOfClient = new ClientLog();

        /// <summary>
        /// 升级地址下的升级信息文件名
        /// </summary>
        public const string UpdateInfoFileName = "update.xml";

        public class ClientLog
        {
            public void Info(string message)
            {
                Logger.Info(message);
            }
        }
    }
}
