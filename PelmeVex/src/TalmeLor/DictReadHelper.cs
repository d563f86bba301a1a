/*
 * Reads Dict.json from the program folder once, when Instance is first used, and serves its values
 * by key.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace TalmeLor
{
    /// <summary>
    /// 字典数据：程序目录下的 Dict.json
    /// </summary>
    public class DictReadHelper
    {
        public static DictReadHelper Instance { get; } = new DictReadHelper();

        public JObject Dict { get; } = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dict.json")));

        /// <summary>
        /// 字典中 key 的值
        /// </summary>
        public string GetValue(string key)
        {
            // A missing key gives null; a value that is not a string makes the cast throw.
            return (string)Dict[key];
        }
    }
}
