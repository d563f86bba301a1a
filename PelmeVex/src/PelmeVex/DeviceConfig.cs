/*
 * ComConfig holds device switches read from DeviceConfig.json plus the AppType setting.
 * ConstantHelper writes that file, and ConfigBaseService exposes two feature switches from
 * application settings. WriteDeviceConfig names its anonymous-type members exactly like
 * ComConfig's properties, so the JSON it writes is read back by LoadConfig.
 */
using System;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;

namespace PelmeVex.DeviceClass
{
    /// <summary>
    /// 设备配置：开关保存在程序目录的 DeviceConfig.json（ConstantHelper.WriteDeviceConfig 写入），AppType 来自程序设置
    /// </summary>
    public class ComConfig
    {
        /// <summary>
        /// 售药员身份证广播播报
        /// </summary>
        public bool BanConfig { get; set; }
        public bool Pressure { get; set; }
        public bool StepSensor { get; set; }
        public bool BlindMode { get; set; }
        public bool SerialPrinter { get; set; }
        public bool IsSGTSpeedSetting { get; set; }
        public bool IsSGTSpeedReset { get; set; }

        /// <summary>
        /// 设置进程窗口的类名
        /// </summary>
        public string AppType
        {
            // Read from application settings on every access; it is not stored in the JSON file.
            get { return ConfigurationManager.AppSettings["AppType"]; }
        }

        /// <summary>
        /// 读取设备配置文件；没有文件时各开关为关
        /// </summary>
        public void LoadConfig()
        {
            // A missing file becomes the empty object "{}". Keys absent from the file leave the
            // matching properties unchanged, so on a fresh instance they stay false.
            var config = File.Exists(ConstantHelper.DeviceConfigFile) ? File.ReadAllText(ConstantHelper.DeviceConfigFile) : "{}";
            JsonConvert.PopulateObject(config, this);
        }
    }

    public static class ConstantHelper
    {
        /// <summary>
        /// 设备配置文件
        /// </summary>
        public static readonly string DeviceConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceConfig.json");

        /// <summary>
        /// 写设备配置文件
        /// </summary>
        public static void WriteDeviceConfig(bool banConfig, bool pressure, bool stepSensor, bool blindMode, bool serialPrinter, bool isSGTSpeedSetting, bool isSGTSpeedReset)
        {
            // Each call rewrites all seven switches at once.
            var config = new { BanConfig = banConfig, Pressure = pressure, StepSensor = stepSensor, BlindMode = blindMode, SerialPrinter = serialPrinter, IsSGTSpeedSetting = isSGTSpeedSetting, IsSGTSpeedReset = isSGTSpeedReset };
            File.WriteAllText(DeviceConfigFile, JsonConvert.SerializeObject(config, Formatting.Indented));
        }
    }

    /// <summary>
    /// 程序设置中的开关（没有该设置时为关）
    /// </summary>
    public class ConfigBaseService
    {
        /// <summary>
        /// Holds no state; each property reads the settings anew.
        /// </summary>
        public static ConfigBaseService Instance { get; } = new ConfigBaseService();

        public bool S2306更改为终端打印异常时隐藏提示窗
        {
            // Only the exact string "true" turns the switch on; "True", any other text or a
            // missing key all read as off.
            get { return ConfigurationManager.AppSettings[nameof(S2306更改为终端打印异常时隐藏提示窗)] == "true"; }
        }

        public bool S2318终端打印添加闲时拦截
        {
            get { return ConfigurationManager.AppSettings[nameof(S2318终端打印添加闲时拦截)] == "true"; }
        }
    }
}
