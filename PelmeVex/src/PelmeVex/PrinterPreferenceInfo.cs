using System.Collections.Generic;

namespace PelmeVex
{
    /// <summary>
    /// Duplex and colour rule for one driver in one store. Unlike the other rule classes, it keeps
    /// its own Id beside StoreId.
    /// </summary>
    public class PrinterPreferenceInfo
    {
        /// <summary>
        /// This constructor leaves both rule maps null and every offset and length at 0. An offset
        /// that was never set therefore cannot be told apart from one pointing at byte 0.
        /// </summary>
        public PrinterPreferenceInfo()
        {
        }

        #region  字段|属性
        /// <summary>
        /// ID
        /// </summary>
        private int id;

        /// <summary>
        /// 小店ID
        /// </summary>
        private int storeId;

        /// <summary>
        /// 驱动名称
        /// </summary>
        private string driverName;

        /// <summary>
        /// 授权者
        /// </summary>
        private string localKey;

        /// <summary>
        /// 是否双面
        /// </summary>
        private int duplexOffset;

        /// <summary>
        /// 打印类型
        /// </summary>
        private int printType;

        /// <summary>
        /// 是否双面读取长度下标
        /// </summary>
        private int duplexReadLength;

        private Dictionary<string, string> duplexKV;//是否双面

        /// <summary>
        /// 颜色字节偏移量
        /// </summary>
        private int colorOffset;
        /// <summary>
        /// 颜色读取长度配置下标
        /// </summary>
        private int colorReadLength;
        /// <summary>
        ///黑白色
        /// </summary>
        private Dictionary<string, string> colorKV;//黑白规则

        /// <summary>
        /// ID
        /// </summary>
        internal int Id { get => id; set => id = value; }

        /// <summary>
        /// 小店ID
        /// </summary>
        internal int StoreId { get => storeId; set => storeId = value; }
        
        /// <summary>
        /// 驱动名称
        /// </summary>
        internal string DriverName { get => driverName; set => driverName = value; }

        /// <summary>
        /// 授权者
        /// </summary>
        internal string LocalKey { get => localKey; set => localKey = value; }
        /// <summary>
        /// 是否双面
        /// </summary>
        internal int DuplexOffset { get => duplexOffset; set => duplexOffset = value; }
        /// <summary>
        /// 打印类型
        /// </summary>
        internal int PrintType { get => printType; set => printType = value; }
        /// <summary>
        /// 是否双面读取长度下标
        /// </summary>
        internal int DuplexReadLength { get => duplexReadLength; set => duplexReadLength = value; }
        /// <summary>
        /// 是否双面
        /// </summary>
        internal Dictionary<string, string> DuplexKV { get => duplexKV; set => duplexKV = value; }
        /// <summary>
        /// 颜色字节偏移量
        /// </summary>
        internal int ColorOffset { get => colorOffset; set => colorOffset = value; }
        /// <summary>
        /// 颜色读取长度配置下标
        /// </summary>
        internal int ColorReadLength { get => colorReadLength; set => colorReadLength = value; }
        /// <summary>
        /// 黑白规则
        /// </summary>
        internal Dictionary<string, string> ColorKV { get => colorKV; set => colorKV = value; }
        #endregion
    }
}
