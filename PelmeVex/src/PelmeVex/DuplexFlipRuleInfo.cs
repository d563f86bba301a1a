using System.Collections.Generic;

namespace PelmeVex
{
    /// <summary>
    /// Duplex-flip rule keyed by printer name and driver name, with no store ID.
    /// </summary>
    public class DuplexFlipRuleInfo
    {
        #region  字段|属性

        /// <summary>
        /// 打印机名称
        /// </summary>
        private string printerName;

        /// <summary>
        /// 驱动名称
        /// </summary>
        private string driverName;

        /// <summary>
        /// Horizontal and vertical documents each get their own rule map. Both are null until
        /// assigned.
        /// </summary>
        internal Dictionary<string, string> HDocRuleKV;//扫描水平文档双面反转规则
        internal Dictionary<string, string> VDocRuleKV;//扫描垂直文档双面反转规则
        internal string PageKind;//纸张类型双面反转规则，形如 "kind,a,b;kind,a,b"

        /// <summary>
        /// 打印机名称
        /// </summary>
        internal string PrinterName { get => printerName; set => printerName = value; }
        /// <summary>
        /// 驱动名称
        /// </summary>
        internal string DriverName { get => driverName; set => driverName = value; }
        #endregion
    }
}
