/*
 * Returns the version number of the assembly this class is built into.
 */
using System;

namespace PelmeVex
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CommonMethods
    {
        /// <summary>
        /// 程序的版本号
        /// </summary>
        public static Version GetVersion()
        {
            return typeof(CommonMethods).Assembly.GetName().Version;
        }
    }
}
