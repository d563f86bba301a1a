/*
 * Holds one printer driver's custom page-kind rule. It stores the driver name, the registry path
 * and value name of its driver data, an offset into that data, a read length, an optional single
 * page kind, and a lookup from page-kind text to its value. Every property is internal and wraps
 * one private field. PageKindKV starts as a new empty dictionary for each instance.
 */
using System;
using System.Collections.Generic;

namespace PelmeVex
{
    /// <summary>
    /// 自定义纸张类型规则
    /// </summary>
    public class SoftPrintKindCustomRuleInfo
    {
        /// <summary>
        /// Each property below wraps one of these fields; _id is exposed under the name StoreId.
        /// </summary>
        int _id;
        string _driverName;
        string _regPath;
        string _regKey;
        int _pageKindOffset;
        int _pageKindReadLength;//后台读取DOCX到Text后取文本的长度
        string _singlePageKind;//单一纸张类型，填空则不会进行纸张类型替换，非空需要打印纸张类型字典
        internal int StoreId { get => _id; set => _id = value; }
        /// <summary>
        /// 驱动名称，如：YintXTD100-A
        /// </summary>
        internal string DriverName { get => _driverName; set => _driverName = value; }
        /// <summary>
        /// 注册表路径，如：SYSTEM\\CurrentControlSet\\Control\\Print\\Environments\\Windows NT x86\\Drivers\\Version-3\\YintXTD100-A
        /// </summary>
        internal string RegPath { get => _regPath; set => _regPath = value; }
        /// <summary>
        /// 注册表键名，如：Data
        /// </summary>
        internal string RegKey { get => _regKey; set => _regKey = value; }
        /// <summary>
        /// 驱动数据偏移量，十六进制转十进制数，查注册表对应服务找到
        /// </summary>
        internal int PageKindOffset { get => _pageKindOffset; set => _pageKindOffset = value; }
        /// <summary>
        /// 读取DOCX模板，二次进程打印PDF的时候使用，Ascii方式读取，如果为0则终止读取
        /// </summary>
        internal int PageKindReadLength { get => _pageKindReadLength; set => _pageKindReadLength = value; }
        /// <summary>
        /// 单一纸张类型，如果单一的纸张类型非空值，需要修改为对应的纸张类型
        /// </summary>
        internal string SinglePageKind { get => _singlePageKind; set => _singlePageKind = value; }
        /// <summary>
        /// KV为文本结果（pageKind_后的文本），Value是KV的Value
        /// </summary>
        internal Dictionary<string, string> PageKindKV = new Dictionary<string, string>();

    }
}
