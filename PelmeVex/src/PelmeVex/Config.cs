using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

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
        /// 注册码（Base64），只由注册填入；未注册时为空（不从设置读取，设置不能让程序变成已注册）
        /// </summary>
        public static List<string> SN = new List<string>();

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
