using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace PelmeVex
{
    /// <summary>
    /// 程序配置，取自程序设置（App.config 的 appSettings）
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 程序名称
        /// </summary>
        public static string AppName = ConfigurationManager.AppSettings["AppName"];

        /// <summary>
        /// 注册码（Base64），由注册写入设置 SN（多个用逗号分隔）；未注册时为空
        /// </summary>
        public static List<string> SN = (ConfigurationManager.AppSettings["SN"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();

        /// <summary>
        /// 数据目录（程序目录下的 data，以分隔符结尾）
        /// </summary>
        public static string DataFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") + Path.DirectorySeparatorChar;

        /// <summary>
        /// 打印配置
        /// </summary>
        public static class PrintConfig
        {
            /// <summary>
            /// 右下角提示停留的秒数
            /// </summary>
            public static int TipsTimeOut = int.Parse(ConfigurationManager.AppSettings["TipsTimeOut"]);
        }
    }
}
