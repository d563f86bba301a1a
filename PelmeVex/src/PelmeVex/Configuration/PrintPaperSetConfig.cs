/*
 * Loads the saved page counts per printer from PrintPaperSetConfig.json when an instance is
 * created. SaveChanges writes the whole dictionary back.
 */
using Newtonsoft.Json;
using PelmeVex.Messages;
using System;
using System.Collections.Generic;
using System.IO;

namespace PelmeVex.Configuration
{
    /// <summary>
    /// 纸张页数设置：键为打印机名（S2 纸张为 打印机名|纸张类型），值为各纸张类型的页数；
    /// 存于程序目录下的 PrintPaperSetConfig.json
    /// </summary>
    public class PrintPaperSetConfig
    {
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintPaperSetConfig.json");

        public PrintPaperSetConfig()
        {
            // Without the file, the dictionary stays empty rather than null.
            if (File.Exists(FilePath))
            {
                PrintPaperSetConfigInfo = JsonConvert.DeserializeObject<Dictionary<string, List<PrintPaperStatistical>>>(File.ReadAllText(FilePath));
            }
        }

        public Dictionary<string, List<PrintPaperStatistical>> PrintPaperSetConfigInfo { get; } = new Dictionary<string, List<PrintPaperStatistical>>();

        /// <summary>
        /// 保存设置
        /// </summary>
        public void SaveChanges()
        {
            // Overwrites the file with the full current dictionary, indented; entries not held in
            // memory are dropped.
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(PrintPaperSetConfigInfo, Formatting.Indented));
        }
    }
}
