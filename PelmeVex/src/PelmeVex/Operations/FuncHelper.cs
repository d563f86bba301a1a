/*
 * Validates a directory with Directory.Exists, which returns false rather than throwing for null
 * or malformed paths.
 */
using System.IO;

namespace PelmeVex.Operations
{
    public static class FuncHelper
    {
        /// <summary>
        /// 目录是否有效：路径合法且目录存在
        /// </summary>
        public static bool CheckDirValid(string dir)
        {
            return Directory.Exists(dir);
        }
    }
}
