namespace PelmeVex.Messages
{
    public class Topics
    {
        /// <summary>
        /// 心跳消息
        /// </summary>
        public static readonly string ACK_HEARTBEAT_TOPIC = "心跳消息";

        /// <summary>
        /// 打印终端消息
        /// </summary>
        public static readonly string ACK_PRINTCLIENT_TOPIC = "打印终端消息";

        /// <summary>
        /// 打印价格消息
        /// </summary>
        public static readonly string ACK_PRINTPRICE_TOPIC = "打印价格设置";

        /// <summary>
        /// 打印记录消息
        /// </summary>
        public static readonly string ACK_USERPRINT_TOPIC = "打印记录信息";

        /// <summary>
        /// 开始打印消息
        /// </summary>
        public static readonly string ACK_STARTPRINT_TOPIC = "开始打印信息";

        /// <summary>
        /// 获取微信OpenID
        /// </summary>
        public static readonly string ACK_GETOPENID_TOPIC = "获取微信OpenID信息";

        /// <summary>
        /// 更新门店价格
        /// </summary>
        public static readonly string ACK_UPDATEPRICE_TOPIC = "更新门店价格信息";

        /// <summary>
        /// 更新门店信息
        /// </summary>
        public static readonly string ACK_UPDATESTORE_TOPIC = "更新门店信息";

        /// <summary>
        /// 开始合并打印消息
        /// </summary>
        public static readonly string ACK_STARTMERGEPRINT_TOPIC = "开始合并打印信息";

        /// <summary>
        /// 线上微信扫码打印消息
        /// </summary>
        public static readonly string ACK_ONLINEWXCODEPRINT_TOPIC = "线上微信扫码打印信息";
    }
}
