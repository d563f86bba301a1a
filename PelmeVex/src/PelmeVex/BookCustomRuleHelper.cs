/*
 * Maps printer driver data to page-kind names using the rules in Config.CurrentSetting.
 * IsExistPrinter reloads the shared static rule list from the current settings and reports whether
 * any rule names the driver. GetPrinterPageKindInfoByDV reads two bytes of driver data at the
 * rule's offset as a hex key and looks it up in the rule's PageKindKV. SplitPageKindKV parses
 * "key,value;key,value" text into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using YintPrinter;
namespace PelmeVex
{
    /// <summary>
    /// 纸张类型规则帮助类
    /// </summary>
    public class BookCustomRuleHelper
    {
        /// <summary>
        /// 自定义纸张类型规则
        /// </summary>
        internal static List<BookCustomRuleInfo> BookPrinterPageKindInfos = new List<BookCustomRuleInfo>();


        /// <summary>
        /// 根据驱动数据读取纸张类型名称
        /// </summary>
        /// <param name="book"></param>
        /// <param name="driverData"></param>
        /// <returns></returns>
        public static string GetPrinterPageKindInfoByDV(BookCustomRuleInfo book, byte[] driverData)
        {
            // PageKindKV already maps keys, in the hex form produced by ReadString, to page kinds.
            var textKV = book.PageKindKV;
            // ReadString runs with its default length of two bytes, so the key is always four hex
            // characters; a key with no entry gives string.Empty.
            var key = ReadString(driverData, book.PageKindOffset);
            return textKV.ContainsKey(key) ? textKV[key] : string.Empty;
        }
        /// <summary>
        /// 是否存在关系自定义打印纸张类型驱动
        /// </summary>
        /// <param name="driverName"></param>
        /// <returns></returns>
        internal static bool IsExistPrinter(string driverName)
        {
            // The shared static list is replaced by the settings' list on every call, so it
            // follows the current settings; a null or empty list means no driver matches.
            BookPrinterPageKindInfos = Config.CurrentSetting.BookCustomRuleInfos;
            if (BookPrinterPageKindInfos != null && BookPrinterPageKindInfos.Count > 0)
            {
                var item = BookPrinterPageKindInfos.FirstOrDefault(g =>
                {
                    return g.DriverName == driverName;
                });
                return item != null;
            }
            return false;
        }

        /// <summary>
        /// 2021-1-21 根据bufferDriverData 值获取type类型
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        internal static string ReadString(byte[] buffer, int start, int length = 2)
        {
            string result = "";
            // Each byte becomes two lowercase hex digits, so bytes 0x0A and 0x1F give "0a1f". A
            // start closer than length bytes to the end of buffer throws IndexOutOfRangeException.
            for (int i = start; i < start + length; i++)
            {
                result += buffer[i].ToString("x2");
            }
            return result;
        }
        /// <summary>
        /// 解析kv
        /// </summary>
        /// <param name="pageKindKVInfo"></param>
        /// <returns></returns>
        internal static Dictionary<string, string> SplitPageKindKV(string pageKindKVInfo)
        {

            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                if (!string.IsNullOrEmpty(pageKindKVInfo))
                {
                    var kvs = pageKindKVInfo.Split(';');
                    foreach (var item in kvs)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            var kv = item.Split(',');
                            // Only the first two comma fields are used, so "01a0,A4" maps 01a0 to
                            // A4. An item with no comma, or a repeated key, throws; the catch logs
                            // it and returns the entries added before it.
                            dic.Add(kv[0], kv[1]);
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Logging.Logger.Error("纸张类型KV解析", ex);
                return dic;
            }

        }
    }
}
