using System;
using System.Configuration;
using System.IO;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 程序设置（App.config 的 appSettings）
    /// </summary>
    public static class ConfigOperation
    {
        /// <summary>
        /// 程序目录
        /// </summary>
        public static string MainDirPath => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 证件资料目录（设置 InformationPath，相对路径按程序目录）：证件照片及其 html、pdf
        /// </summary>
        public static string InformationPath => Path.Combine(MainDirPath, GetAppSetting("InformationPath"));

        /// <summary>
        /// 设置的值，没有时为 null
        /// </summary>
        public static string GetAppSetting(string key) => ConfigurationManager.AppSettings[key];

        /// <summary>
        /// 设置的数值，没有或不是数值时为 0
        /// </summary>
        public static decimal GetDecimalValue(string key)
        {
            decimal.TryParse(GetAppSetting(key), out decimal value);
            return value;
        }
    }

    /// <summary>
    /// 设置项名称和常量
    /// </summary>
    public static class ConstHelper
    {
        public const string PrinterName = "PrinterName";
        public const string DefaultColorPrinterName = "DefaultColorPrinterName";
        public const string MerchantNumber = "MerchantNumber";
        public const string PrintGroupNum = "PrintGroupNum";

        /// <summary>
        /// 程序图标
        /// </summary>
        public static System.Drawing.Icon BriraTraIcon => System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
    }

    /// <summary>
    /// 全局数据
    /// </summary>
    public static class GlobalData
    {
        /// <summary>
        /// 本机编号（设置 MachineNo）
        /// </summary>
        public static string MachineNo => ConfigOperation.GetAppSetting("MachineNo");
    }

    /// <summary>
    /// 字符串常量
    /// </summary>
    public static class STR
    {
        /// <summary>
        /// 交给 html 转 pdf 组件的路径分隔符
        /// </summary>
        public const string SPLIT = "/";
    }
}
