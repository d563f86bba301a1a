using System.Collections.Generic;

namespace PelmeVex
{
    /// <summary>
    /// Colour rule for one driver in one store. StoreId is backed by the field named id.
    /// ColorOffset and OPColorOffset are stored separately, and nothing here keeps them in step.
    /// </summary>
    public class ColorModelRuleInfo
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
        /// 颜色字节偏移量
        /// </summary>
        private int colorOffset;

        /// <summary>
        /// 颜色字节偏移量
        /// </summary>
        private int oPColorOffset;
        /// <summary>
        /// 颜色读取长度配置下标
        /// </summary>
        private int colorReadLength;

        /// <summary>
        /// Tells which values in the colour bytes mean which colour mode. It is null until
        /// assigned, because this class never creates it.
        /// </summary>
        internal Dictionary<string, string> ColorKV;//颜色书写规则

        /// <summary>
        /// 颜色字节偏移量
        /// </summary>
        internal int ColorOffset { get => colorOffset; set => colorOffset = value; }
        /// <summary>
        /// 颜色字节偏移量
        /// </summary>
        internal int OPColorOffset { get => oPColorOffset; set => oPColorOffset = value; }
        /// <summary>
        /// 颜色读取长度配置下标
        /// </summary>
        internal int ColorReadLength { get => colorReadLength; set => colorReadLength = value; }

        private string localKey;

        internal string LocalKey { get => localKey; set => localKey = value; }
        #endregion
    }
}
