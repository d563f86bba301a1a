using System;

namespace PelmeVex
{
    /// <summary>
    /// One order file queued for later deletion. CreateTime is DateTime.MinValue until it is
    /// assigned.
    /// </summary>
    public class AutoDelFileIno
    {
        #region  字段|属性

        /// <summary>
        /// 订单号
        /// </summary>
        public string PrintOrderNO { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        #endregion
    }
}
