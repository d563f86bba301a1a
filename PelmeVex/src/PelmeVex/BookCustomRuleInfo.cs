using System.Collections.Generic;

namespace PelmeVex
{
    /// <summary>
    /// Page-size rule for one driver in one store. StoreId is backed by the field named id, and
    /// this class has no separate Id.
    /// </summary>
    public class BookCustomRuleInfo
    {
        #region  字段|属性
        /// <summary>
        /// ID
        /// </summary>
        private int id;

        /// <summary>
        /// 小店ID
        /// </summary>
        internal int StoreId { get => id; set => id = value; }

        /// <summary>
        /// 驱动名称
        /// </summary>
        private string driverName;

        /// <summary>
        /// 驱动名称
        /// </summary>
        internal string DriverName { get => driverName; set => driverName = value; }

        /// <summary>
        /// 字节偏移量
        /// </summary>
        private int pageKindOffset;
        /// <summary>
        /// 读取长度下标
        /// </summary>
        private int pageKindReadLength;

        /// <summary>
        /// Tells which setting values mean which page kind. It is null until assigned, because this
        /// class never creates it.
        /// </summary>
        internal Dictionary<string, string> PageKindKV;//书写规则
        /// <summary>
        /// 字节偏移量
        /// </summary>
        internal int PageKindOffset { get => pageKindOffset; set => pageKindOffset = value; }
        /// <summary>
        /// 读取长度下标
        /// </summary>
        internal int PageKindReadLength { get => pageKindReadLength; set => pageKindReadLength = value; }
        #endregion
    }
}
