using System;
using System.Xml.Serialization;

namespace PelmeVex.Messages
{
    [Serializable]
    public class Message
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        [XmlElement]
        public Guid ID { get; set; }
    }

    /// <summary>
    /// 开始打印信息
    /// </summary>
    [Serializable]
    public class StartPrintMessage
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [XmlElement]
        public int StoreId { get; set; }

        /// <summary>
        /// 打印订单号
        /// </summary>
        [XmlElement]
        public string PrintOrderNO { get; set; }
    }

    /// <summary>
    /// 开始打印微信订单信息
    /// </summary>
    [Serializable]
    public class StartWXPrintMessage
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [XmlElement]
        public int StoreId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [XmlElement]
        public int UserId { get; set; }

        /// <summary>
        /// PDF地址
        /// </summary>
        [XmlElement]
        public string PDFUrl { get; set; }

        /// <summary>
        /// 打印订单号
        /// </summary>
        [XmlElement]
        public string PrintOrderNO { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [XmlElement]
        public string OrderId { get; set; }

        /// <summary>
        /// 本地Key
        /// </summary>
        [XmlElement]
        public string LocalKey { get; set; }

        /// <summary>
        /// 电脑名
        /// </summary>
        [XmlElement]
        public string MachineName { get; set; }

        /// <summary>
        /// PrintName
        /// </summary>
        [XmlElement]
        public string PrinterName { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [XmlElement]
        public string FileName { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        [XmlElement]
        public int Copies { get; set; }

        /// <summary>
        /// 单双面
        /// </summary>
        [XmlElement]
        public string Duplex { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [XmlElement]
        public string Color { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        [XmlElement]
        public string ProductCode { get; set; }

        /// <summary>
        /// 打印起始页
        /// </summary>
        [XmlElement]
        public int StartPage { get; set; }

        /// <summary>
        /// 打印结束页
        /// </summary>
        [XmlElement]
        public int EndPage { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [XmlElement]
        public string UserName { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        [XmlElement]
        public string NickName { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [XmlElement]
        public string TellPhone { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [XmlElement]
        public string Address { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [XmlElement]
        public string ZipCode { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        [XmlElement]
        public DateTime OrderDate { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [XmlElement]
        public string StoreName { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        [XmlElement]
        public string PrintRemark { get; set; }

        /// <summary>
        /// 配送方式
        /// </summary>
        [XmlElement]
        public int DeliveryType { get; set; }

        /// <summary>
        /// 是否打印文档打印订单凭条页
        /// </summary>
        [XmlElement]
        public bool IsGenOrderPage { get; set; }

        /// <summary>
        /// 是否单份打印订单凭条页
        /// </summary>
        [XmlElement]
        public bool IsGenOneOrderPage { get; set; }

        /// <summary>
        /// 混合订单号
        /// </summary>
        [XmlElement]
        public string MergeOrderId { get; set; }

        /// <summary>
        /// 横版U,竖版S
        /// </summary>
        [XmlElement]
        public string Direction { get; set; }

        /// <summary>
        /// 自定义拼版数
        /// </summary>
		[XmlElement]
        public int Nup { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [XmlElement]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 实际付款金额
        /// </summary>
        [XmlElement]
        public decimal ActualPayPrice { get; set; }

        /// <summary>
        /// 取件码
        /// </summary>
        [XmlElement]
        public string OrderTakeCode { get; set; }
    }

    [Serializable]
    public class MessageEx
    {
        /// <summary>
        /// 客户端接受推送时统一回写值
        /// </summary>
        [XmlElement]
        public string Info1 { get; set; }

        /// <summary>
        /// 客户端接受推送时回写自己客户端的值，如：收银机自己的账户
        /// </summary>
        [XmlElement]
        public string Info2 { get; set; }

        /// <summary>
        /// 预留扩展1
        /// </summary>
        [XmlElement]
        public string Info3 { get; set; }
    }

    /// <summary>
    /// 店员打印终端信息
    /// </summary>
    [Serializable]
    public class PrintClient
    {
        public int StoreId { get; set; }

        public string MachineName { get; set; }

        public string OSVersion { get; set; }

        public string ClientVersion { get; set; }

        public string OfficeVerion { get; set; }

        public string SN { get; set; }

        public string LocalKey { get; set; }

        public int ClientType { get; set; }

        public int TickCount { get; set; }

        public int Is64BitOperatingSystem { get; set; }

        public string NETVersion { get; set; }

        public string SN2 { get; set; }

        public string InternalIP { get; set; }

        public string ExternalIP { get; set; }

        public bool IsAutoAddPrint { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public DateTime ExpiryDate { get; set; }

        public string IPv6 { get; set; }
    }

    /// <summary>
    /// 打印价格
    /// </summary>
    public class PrintPrice
    {
        /// <summary>
        /// 黑白单面A4打印价格
        /// </summary>
        public float A4_HEIBAIDANMIAN { get; set; }
        /// <summary>
        /// 黑白双面A4打印价格
        /// </summary>
        public float A4_HEIBAISHUANGMIAN { get; set; }
        /// <summary>
        /// A4彩色单面
        /// </summary>
        public float A4_CAISEDANMIAN { get; set; }
        /// <summary>
        /// A4彩色双面
        /// </summary>
        public float A4_CAISESHUANGMIAN { get; set; }
    }

    [Serializable]
    public class UserPrint
    {
        /// <summary>
        /// 唯一编号 
        /// </summary>
        [XmlElement]
        public int JobId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [XmlElement]
        public int StoreId { get; set; }

        /// <summary>
        /// 打印文件
        /// </summary>
        [XmlElement]
        public string Document { get; set; }

        /// <summary>
        /// 打印机名
        /// </summary>
        [XmlElement]
        public string PrinterName { get; set; }

        /// <summary>
        /// 终端名称
        /// </summary>
        [XmlElement]
        public string MachineName { get; set; }

        /// <summary>
        /// 打印总页数
        /// </summary>
        [XmlElement]
        public int TotalPages { get; set; }

        /// <summary>
        /// 打印页数
        /// </summary>
        [XmlElement]
        public int PrintPages { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        [XmlElement]
        public int Copies { get; set; }

        /// <summary>
        /// 彩色打印 Color：彩色 Monotone：黑白
        /// </summary>
        [XmlElement]
        public string Color { get; set; }

        /// <summary>
        /// 双面打印 Duplex：双面 SIMPLEX：单面
        /// </summary>
        [XmlElement]
        public string Duplex { get; set; }

        /// <summary>
        /// 纸张规格 A3.A4.A5
        /// </summary>
        [XmlElement]
        public string PaperKind { get; set; }

        /// <summary>
        /// 打印日期
        /// </summary>
        [XmlElement]
        public DateTime PrintDate { get; set; }

        /// <summary>
        /// 标识，格式化后的日期
        /// </summary>
        [XmlElement]
        public string FormatPrintDate { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [XmlElement]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 状态 0：等待应答 1：应答成功 2：应答失败 3：暂停 4：打印成功
        /// </summary>
        [XmlElement]
        public int Status { get; set; }

        /// <summary>
        /// MachineName_PrintFileName
        /// </summary>
        [XmlElement]
        public string CmdType { get; set; }

        /// <summary>
        /// 关联订单号
        /// </summary>
        [XmlElement]
        public string OrderNo { get; set; }

        /// <summary>
        /// 客户端本地打印任务标识
        /// </summary>
        [XmlElement]
        public string LocalKey { get; set; }
    }

    [Serializable]
    public class CmdMessage
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 打印任务类型
        /// </summary>
        public string CmdType { get; set; }

        /// <summary>
        /// 打印客户端序列号
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 电脑名
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// 打印记录
        /// </summary>
        public object Content { get; set; }

        /// <summary>
        /// 是否补打
        /// </summary>
        public bool IsAgainPrint { get; set; }

        /// <summary>
        /// 客户端网内IP
        /// </summary>
        public string SocketIP { get; set; }
    }

    /// <summary>
    /// Redis存储使用
    /// </summary>
    public class RedisCmdMessage
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 打印任务类型
        /// </summary>
        public string CmdType { get; set; }

        /// <summary>
        /// 打印客户端序列号
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 电脑名
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// 是否补打
        /// </summary>
        public bool IsAgainPrint { get; set; }

        /// <summary>
        /// 客户端网内IP
        /// </summary>
        public string SocketIP { get; set; }
    }

    [Serializable]
    public class TcpClientInfo
    {
        /// <summary>
        /// Connection Id
        /// </summary>
        public IntPtr ConnId { get; set; }

        /// <summary>
        /// 终端IP地址
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public ushort Port { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// 终端序列Sn
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 电脑名称
        /// </summary>
        public string MachineName { get; set; }
    }

    /// <summary>
    /// 服务器打印机队列信息
    /// </summary>
    [Serializable]
    public class PrinterInfo
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// 电脑名
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 是否默认打印机
        /// </summary>
        public bool IsDefaultPrinter { get; set; }

        /// <summary>
        /// 状态（返回值）
        /// </summary>
        public int Status { get; set; }

        public string PrinterStatus { get; set; }

        /// <summary>
        /// 驱动名
        /// </summary>
        public string DriverName { get; set; }

        /// <summary>
        /// 端口名
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// 服务器名
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        ///     Gets the number of jobs in the print queue.
        /// </summary>
        /// <returns>
        ///   The number of jobs in the print queue.
        /// </returns>
        public int PaperCount { get; set; }

        /// <summary>
        ///     Gets the attributes associated with this printer.
        /// </summary>
        /// <returns>
        ///     A bitwise combination of the 
        ///   <see
        ///     cref="T:System.Drawing.Printing.PrinterAttributes" />
        ///    values.
        /// </returns>
        public int Attributes { get; set; }

        public string ShareName { get; set; }
    }

    /// <summary>
    /// TCP打印信息
    /// </summary>
    [Serializable]
    public class TcpPrintInfo
    {
        public int JobId { get; set; }

        public string PrinterName { get; set; }

        public string FileName { get; set; }

        public string OrderNo { get; set; }

        public System.Collections.Generic.List<int> JobIds { get; set; }
    }

    /// <summary>
    /// 订单凭条页图片
    /// </summary>
    [Serializable]
    public class StoreOrderPageAds
    {
        public string OrderPageAdsImgZ { get; set; }
        public string OrderPageAdsImg { get; set; }
    }

    /// <summary>
    /// 打印机信息
    /// </summary>
    public class StorePrinterInfo
    {
        public int Id { get; set; }
        public int StoreId { get; set; }
        public string MachineName { get; set; }
        public string PrinterName { get; set; }
        public bool IsDefaultPrinter { get; set; }
        public bool IsOnlinePrinter { get; set; }
        public int Status { get; set; }
        public string PrinterStatus { get; set; }
        public string DriverName { get; set; }
        public string PortName { get; set; }
        public string Location { get; set; }
        public string ServerName { get; set; }
        public System.DateTime CreateTime { get; set; }
        public System.DateTime UpdateTime { get; set; }
        public int PaperCount { get; set; }
        public string SupportProduct { get; set; }
        public string ColorModel { get; set; }
        public bool IsDel { get; set; }
        public bool IsMonitor { get; set; }
        public string SN { get; set; }
        public string ExtraPriceInfo { get; set; }
        public bool IsDisable { get; set; }
    }

    /// <summary>
    /// 门店信息
    /// </summary>
    public class StoresInfo
    {
        public string PrintClientPwd { get; set; }

        public string StartAPPLogo { get; set; }

        /// <summary>
        /// 是否合并打印合并支付
        /// </summary>
        public bool IsMergePay { get; set; }

        /// <summary>
        /// 是否备份文件
        /// </summary>
        public bool IsBackupFile { get; set; }

        /// <summary>
        /// 备份目录
        /// </summary>
        public string BackupPath { get; set; }

        /// <summary>
        /// 域用户名
        /// </summary>
        public string BackupUserName { get; set; }

        /// <summary>
        /// 域用户密码
        /// </summary>
        public string BackupUserPwd { get; set; }

        /// <summary>
        /// 开启客户端广告
        /// </summary>
        public bool IsEnableClientAds { get; set; }

        /// <summary>
        /// 客户端广告图
        /// </summary>
        public string ClientAdsImg { get; set; }

        /// <summary>
        /// 开启订单打印时候的订单打印订单凭条页广告图
        /// </summary>
        public bool IsEnableOrderPageAds { get; set; }

        /// <summary>
        /// 订单凭条页广告图组
        /// </summary>
        public string ClientPaySuccAds { get; set; }

        /// <summary>
        /// 门店名称(经营名称)
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 打印机是否开启N-up排版
        /// </summary>
        public bool IsNupOn { get; set; }

        /// <summary>
        /// 是否做价格编辑
        /// </summary>
        public bool IsEditPrice { get; set; }

        /// <summary>
        /// 是否做最低消费
        /// </summary>
        public bool IsMinConsume { get; set; }
        /// <summary>
        /// 最低消费
        /// </summary>
        public decimal MinConsume { get; set; }

        /// <summary>
        /// 是否开启双面计算减价
        /// </summary>
        public bool IsDuplexCalcPrice { get; set; }

        /// <summary>
        /// 是否合并阶梯价计算
        /// </summary>
        public bool IsMergeLadderCal { get; set; }

        /// <summary>
        /// 是否打开最低消费提示
        /// </summary>
        public bool IsOpenMinForm { get; set; }

        /// <summary>
        /// 公告内容
        /// </summary>
        public string NoticeDes { get; set; }

        /// <summary>
        /// 是否开启检测文件打印属性
        /// </summary>
        public bool IsEnableCheckPrinter { get; set; }

        /// <summary>
        /// 提示时间
        /// </summary>
        public int UseAlertTimeout { get; set; }

        public string SocketServerIP { get; set; }
    }
}
