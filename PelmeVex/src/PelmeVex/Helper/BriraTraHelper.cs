/*
 * Small helpers that mask ID numbers and read the current Unix time in seconds.
 */
using System;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 通用帮助类
    /// </summary>
    public static class BriraTraHelper
    {
        /// <summary>
        /// 隐藏证件号中间部分：保留前 6 位和后 4 位
        /// </summary>
        public static string HideIDNumber(string idNumber)
        {
            // Null or empty input, and strings of 10 characters or fewer, come back unchanged. An
            // 18-character number keeps its first 6 and last 4 characters, with 8 asterisks
            // between them.
            if (string.IsNullOrEmpty(idNumber) || idNumber.Length <= 10) return idNumber;
            return idNumber.Substring(0, 6) + new string('*', idNumber.Length - 10) + idNumber.Substring(idNumber.Length - 4);
        }

        /// <summary>
        /// 当前时间戳（Unix 秒）
        /// </summary>
        public static long GetTimeStamp() => DateTimeOffset.Now.ToUnixTimeSeconds();
    }
}
