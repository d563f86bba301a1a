/*
 * Reads and writes key=value pairs in Config.ini beside the program. Every call rereads the whole
 * file, and every write rewrites it in full. Both public methods rely on Find, which walks the
 * lines, tracks whether the current header matches, and reports the key's line and where the
 * section ends. A missing file reads as empty, and the first write creates it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 程序的 INI 配置：程序目录下的 Config.ini（[节] 下为 键=值，节名和键名不分大小写）
    /// </summary>
    public static class IniHelper
    {
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini");

        /// <summary>
        /// 读取 section 节中 key 的值，没有时返回 ""
        /// </summary>
        public static string ReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int index = Find(lines, section, key, out _);
            // Keeps only the text after the first '=', trimmed, so a value may itself contain '='.
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入 section 节中 key 的值，没有该节或该键时添加
        /// </summary>
        public static void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = Find(lines, section, key, out int end);
            string line = key + "=" + value;
            if (index >= 0)
            {
                lines[index] = line;
            }
            else if (end >= 0)
            {
                // The new key goes right after the section's last non-blank line. Blank lines
                // before the next header stay after it.
                lines.Insert(end, line);
            }
            else
            {
                // With no such section, a new header and the key are appended at the end of the
                // file.
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(FilePath, lines, Encoding.UTF8);
        }

        private static List<string> ReadLines()
        {
            return File.Exists(FilePath) ? File.ReadAllLines(FilePath, Encoding.UTF8).ToList() : new List<string>();
        }

        // 返回键所在的行，没有时为 -1；end 为该节最后一行之后的位置，没有该节时为 -1
        private static int Find(List<string> lines, string section, string key, out int end)
        {
            end = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A later header with the same name turns matching back on. Duplicate sections
                    // are therefore searched too, and end moves into the last one.
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    {
                        end = i + 1;
                    }
                }
                else if (inSection && line.Length > 0)
                {
                    end = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
