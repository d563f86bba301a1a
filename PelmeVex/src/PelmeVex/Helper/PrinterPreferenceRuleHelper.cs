using System;
using System.Collections.Generic;
using System.Management;
using System.Drawing.Printing;
using System.Runtime.Remoting.Messaging;
using System.Web.Configuration;
using TalmeLor;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 打印默认偏好设置帮助类
    ///     双面打印机默认偏好规则。Property设置 ->
    ///                                   Printing Preferences ->
    ///                                                        Layout -> 2-Sided。Defaults values
    /// </summary>
    public class PrinterPreferenceRuleHelper
    {
        internal static List<PrinterPreferenceInfo> PrinterPreferences;

        /// <summary>
        /// 【Property设置 -> 
        ///           Printing Preferences -> Layout -> 1-sided RD[85]:2-sided LD[86] Defaults values
        /// </summary>
        /// <param name="duplexModel"></param>
        /// <param name="driverData">1为单面，2为双面</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetPrinterPreferenceDuplexByDV(PrinterPreferenceInfo duplexModel, byte[] driverData)
        {
            return null;
        }

        /// <summary>
        /// 彩色打印验证默认偏好设置
        /// </summary>
        /// <param name="colorModel"></param>
        /// <param name="driverData"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetPrinterPreferenceColorByDV(PrinterPreferenceInfo colorModel, byte[] driverData)
        {
            return null;
        }

        /// <summary>
        /// 打印设置参数转换序列化DevMode codeutf-16
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] ConvertHexStringToBytes(string hexString)
        {
            return null;
        }

        /// <summary>
        /// 打印设置参数转换序列化DevMode
        /// </summary>
        /// <param name="printerName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SetPrinterPreferenceDevMode(string printerName, Duplex duplex, string color)
        {
            return null;
        }

        /// <summary>
        /// 【UnicodeEncoding.Equals Method (String)】唯一代码字符串转字节数组【双字节】 适用于索引查询 SplitKV(kvInfo)
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private byte[] StringToBytes(string s)
        {
            return null;
        }


        /// <summary>
        /// 匹配打印机映射表已知，对未知映射关系打印机类型写程序修改映射表和类库发布
        /// </summary>
        /// <param name="driverName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsExistPrinter(string driverName)
        {
            return true;
        }

        /// <summary>
        /// 读取成字节数组成串读取并以为单位解析内容

        /// </summary>
        /// <param name="buffer">默认偏好没有缓冲区是二进制流</param>
        /// <param name="start">偏移量</param>
        /// <param name="length">长度</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ReadString(byte[] buffer, int start, int length = 2)
        {
            return null;
        }

        /// <summary>
        /// 解析默认设置构造器内容显示字符串parser字符串-TextView文字容器Text Text
        /// </summary>
        /// <param name="kvInfo"></param>
        /// <returns>返回结果：
        /// 
        ///                  姓名
        ///                  变量
        ///        X     0x000206B200D0014
        ///        Y     0x000206B200D0014
        ///        Name  0x000206B200D0014
        ///        KEY   0x000206B200D0014
        ///                  值
        /// </returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Dictionary<string, string> SplitKV(string kvInfo)
        {
            return default;
        }
        public PrinterPreferenceRuleHelper()
        {
        }
    }
}
