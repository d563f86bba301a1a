/*
 * Defines the data objects that the remote print-order contract in IPrintOrderRemote returns. They
 * include a per-store terminal configuration (ClientInfo) that bundles sale prices, ladder prices,
 * printer colour models and per-printer extra prices. Alongside it are driver-keyed rules for
 * N-up, single/duplex, page kind and flip handling, plus packet settings, promotions, special
 * charges and user print records. Each type holds only auto-properties, with no behaviour or
 * validation, so whoever fills them must keep any range or consistency rule. Every type is marked
 * [Serializable]. ClientInfo's collections start as null, while PrinterColorModel creates its list
 * and current statistic along with the object.
 */
using System;

namespace PelmeVex.Messages
{
    /// <summary>
    /// Entry type of ClientInfo.PrinterColorModels. Its list and current statistic are built by
    /// initializers, so a new instance holds empty objects there rather than null, unless a caller
    /// or deserializer assigns null.
    /// </summary>
    [Serializable]
    public class PrinterColorModel
    {
        public string PrinterName { get; set; }
        public string ColorModel { get; set; }

        public string SupportProduct { get; set; }
        public bool IsDefaultPrinter { get; set; }
        public bool IsDisable { get; set; }

        /// <summary>
        /// 各纸张类型的页数
        /// </summary>
        public System.Collections.Generic.List<PrintPaperStatistical> printerColorNums { get; set; } = new System.Collections.Generic.List<PrintPaperStatistical>();

        /// <summary>
        /// 当前纸张
        /// </summary>
        public PrintPaperStatistical Statistical { get; set; } = new PrintPaperStatistical();
    }

    [Serializable]
    public class StoreProductLadderPrice
    {
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public int PaperCount { get; set; }
        public decimal StoreSalePrice { get; set; }
        public string PrintType { get; set; }
    }

    /// <summary>
    /// Row type of ClientInfo.PrintPrices. The three tiers are plain count and price pairs, with
    /// only the second having a start and an end. Nothing here keeps T1Count, T2CountStart,
    /// T2CountEnd and T3Count in rising order.
    /// </summary>
    [Serializable]
    public class PrintClientPriceModel
    {
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public decimal StoreSalePrice { get; set; }
        public int T1Count { get; set; }
        public decimal T1Price { get; set; }

        public int T2CountStart { get; set; }
        public int T2CountEnd { get; set; }
        public decimal T2Price { get; set; }

        public int T3Count { get; set; }
        public decimal T3Price { get; set; }

        public string OtherSalcePrice { get; set; }
    }

    /// <summary>
    /// 终端配置信息
    /// </summary>
    [Serializable]
    public class ClientInfo
    {
        /// <summary>
        /// Returned by IPrintOrderRemote.GetStoreClientInfo, which takes a PrintClient, a
        /// printer-info string and a signature.
        /// </summary>
        public int StoreId { get; set; }
        public int ClientType { get; set; }
        /// <summary>
        /// 门店打印终端LOGO
        /// </summary>
        public string Logo { get; set; }

        /// <summary>
        /// 经营名称（营业执照上的名称）
        /// </summary>
        public string StoreName { get; set; }

        public string PrintClientPwd { get; set; }

        /// <summary>
        /// 是否合并支付
        /// </summary>
        public bool IsMergePay { get; set; }

        /// <summary>
        /// 是否备份文件
        /// </summary>
        public bool IsBackupFile { get; set; }

        public string BackupUserName { get; set; }

        public string BackupUserPwd { get; set; }

        public string BackupPath { get; set; }

        /// <summary>
        /// 打印价格集合
        /// </summary>
        public System.Collections.Generic.List<PrintClientPriceModel> PrintPrices { get; set; }

        /// <summary>
        /// 阶梯价集合
        /// </summary>
        public System.Collections.Generic.List<StoreProductLadderPrice> StoreProductLadderPrices { get; set; }

        /// <summary>
        /// Like PrintPrices, StoreProductLadderPrices and RemoveMonitorPrinters, this list has no
        /// initializer, so a ClientInfo made with new holds null here until one is assigned.
        /// </summary>
        public System.Collections.Generic.List<PrinterColorModel> PrinterColorModels { get; set; }

        /// <summary>
        /// 打印机状态监控要删除的打印机
        /// </summary>
        public System.Collections.Generic.List<string> RemoveMonitorPrinters { get; set; }

        /// <summary>
        /// 是否开启终端广告
        /// </summary>
        public bool IsEnableClientAds { get; set; }

        /// <summary>
        /// 广告图地址
        /// </summary>
        public string ClientAdsImg { get; set; }

        /// <summary>
        /// 是否按多个订单生成一个打印任务
        /// </summary>
        public bool IsAutoAddPrint { get; set; }

        public bool IsEnableOrderPageAds { get; set; }

        public string ClientPaySuccAds { get; set; }

        public bool IsNupOn { get; set; }

        public string AppKey { get; set; }

        /// <summary>
        /// 网络打印机信息 K:PrinterName  V:信息，逗号分隔 一、纸张用途 10001-办公用 2-效果图 3-演示刊 4-证件照 5-面单 二、是否纸盒打印 0- 一般 1-纸盒打印
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ExtraPriceInfo>> PrinterExtraPriceInfos { get; set; }

        /// <summary>
        /// 是否打印实时编辑价格
        /// </summary>
        public bool IsEditPrice { get; set; }

        public bool IsDuplexCalcPrice { get; set; }

        /// <summary>
        /// If left unset, this stays at DateTime.MinValue, the default value of a DateTime
        /// property.
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 是否合并阶梯价计算
        /// </summary>
        public bool IsMergeLadderCal { get; set; }

        /// <summary>
        /// 是否打开最低消费提示
        /// </summary>
        public bool IsOpenMinForm { get; set; }
        /// <summary>
        /// 最低消费
        /// </summary>
        public decimal MinConsume { get; set; }
        /// <summary>
        /// 公告
        /// </summary>
        public string NoticeDes { get; set; }
        /// <summary>
        /// 是否开启检测文件打印属性
        /// </summary>
        public bool IsEnableCheckPrinter { get; set; }
        /// <summary>
        /// 提示超时时间
        /// </summary>
        public int UseAlertTimeout { get; set; }

        public string SocketServerIP { get; set; }
    }

    /// <summary>
    /// Returned by GetPackInfo for a local key, a machine name and a signature.
    /// </summary>
    [Serializable]
    public class PackInfo
    {
        /// <summary>
        /// ushort holds only 0 to 65535 and the uint below holds 0 to 4,294,967,295, so no value
        /// outside those ranges can be carried.
        /// </summary>
        public ushort PackHeaderFlag { get; set; }
        public uint MaxPackSize { get; set; }
    }

    /// <summary>
    /// 通过打印设置对话框判断Nup规则
    /// </summary>
    [Serializable]
    public class CustomPrintNupRule
    {
        /// <summary>
        /// GetCustomPrintNupRule takes a list of driver names and returns a list of these rules,
        /// each tied to one DriverName.
        /// </summary>
        public string DriverName { get; set; }

        /// <summary>
        /// KV, eg: N,4,R,16,B:32,3,X,6;
        /// </summary>
        public string NupKeyValues { get; set; }

        /// <summary>
        /// 用于读取的“拼版数”字符的开始位置
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// 用于读取的“拼版数”字符的长度
        /// </summary>
        public int ReadLength { get; set; }

        /// <summary>
        /// AddOrUpdateCustomPrintNupRule defaults length to 1 and reviseOffset to 0. A rule made
        /// with new has ReadLength 0 instead, so code that builds rules directly must set
        /// ReadLength itself to match the add method's default.
        /// </summary>
        public int ReviseOffset { get; set; }

        /// <summary>
        /// 特殊规则源数据 eg: ja,ja-jp
        /// </summary>
        public string SpecialSrcValue { get; set; }

        /// <summary>
        /// The add method defaults specialStartIndex to -1, specialLength to 0 and specialNup to 1.
        /// A fresh object has 0 in SpecialStartIndex and SpecialNup, so it does not match a rule
        /// added with those defaults.
        /// </summary>
        public int SpecialStartIndex { get; set; }

        public int SpecialReadLength { get; set; }

        public string SpecialValue { get; set; }

        /// <summary>
        /// 特殊规则拼版数
        /// </summary>
        public int SpecialNup { get; set; }
    }

    /// <summary>
    /// 通过注册表参数判断Nup规则
    /// </summary>
    [Serializable]
    public class RegPrinterCustomRule
    {
        /// <summary>
        /// Holds two independent offset, length and value groups for each driver name, one for
        /// single/duplex and one for N-up, as returned by GetRegPrinterCustomRule.
        /// </summary>
        public string DriverName { get; set; }

        /// <summary>
        /// 单双面规则：双面偏移量
        /// </summary>
        public int SingleDuplexOffset { get; set; }

        /// <summary>
        /// 批量读取的长度
        /// </summary>
        public int SingleDuplexReadLength { get; set; }

        /// <summary>
        /// 双面规则：双面KV，如 E,24
        /// </summary>
        public string SingleDuplexValue { get; set; }

        /// <summary>
        /// 通过注册表参数判断Nup规则时候：偏移量
        /// </summary>
        public int NupOffset { get; set; }

        /// <summary>
        /// 批量读取的长度
        /// </summary>
        public int NupReadLength { get; set; }

        /// <summary>
        /// KV, eg: N,4,R,16,B:32,3,X,6;
        /// </summary>
        public string NupKeyValues { get; set; }
    }

    /// <summary>
    /// 额外价格
    /// </summary>
    [Serializable]
    public class ExtraPriceInfo
    {
        /// <summary>
        /// Element type of ClientInfo.PrinterExtraPriceInfos, which keeps a list of these under
        /// each printer-name key. Because that key is a string in a Dictionary, each name appears
        /// once and lookups use the default comparer, which is case-sensitive.
        /// </summary>
        public string ProductCode { get; set; }

        public decimal ExtraPrice { get; set; }

        public string Memo { get; set; }
    }

    /// <summary>
    /// 支付优惠信息
    /// </summary>
    [Serializable]
    public class PromotionInfo
    {
        public string Name { get; set; }

        public decimal Condition { get; set; }

        public decimal DiscountValue { get; set; }
    }

    /// <summary>
    /// 特殊费用信息
    /// </summary>
    [Serializable]
    public class StoreSpecialChargesInfo
    {
        /// <summary>
        /// 费用类型
        /// </summary>
        public string ChargeType { get; set; }

        /// <summary>
        /// 匹配规则
        /// </summary>
        public string MatchRule { get; set; }

        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal ChargePrice { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }

        public string ProductCode { get; set; }
    }

    /// <summary>
    /// 大文件自定义规则
    /// </summary>
    [Serializable]
    public class BigPrintCustomInfo
    {
        /// <summary>
        /// Returned by GetBigPrintCustomRule for a list of driver names. PageKindOffset and
        /// PageKindReadLength are not checked against each other or against PageKindKV here.
        /// </summary>
        public int StoreId { get; set; }

        public string DriverName { get; set; }

        public string RegPath { get; set; }

        public string RegKey { get; set; }

        /// <summary>
        /// 页面规格的偏移位置
        /// </summary>
        public int PageKindOffset { get; set; }

        /// <summary>
        /// 一次读取的长度
        /// </summary>
        public int PageKindReadLength { get; set; }

        public string PageKindKV { get; set; }
    }

    /// <summary>
    /// Has the same members as BigPrintCustomInfo but no shared base or interface. A change to the
    /// fields of one type is not reflected in the other, and values cannot be assigned across them.
    /// </summary>
    [Serializable]
    public class SoftPrintKindCustomRuleInfo
    {
        public int StoreId { get; set; }

        public string DriverName { get; set; }

        public string RegPath { get; set; }

        public string RegKey { get; set; }

        /// <summary>
        /// 页面规格的偏移位置
        /// </summary>
        public int PageKindOffset { get; set; }

        /// <summary>
        /// 一次读取的长度
        /// </summary>
        public int PageKindReadLength { get; set; }

        public string PageKindKV { get; set; }
    }

    /// <summary>
    /// 配置支持读拼版数的驱动名
    /// </summary>
    [Serializable]
    public class CanReadNupDriverNames
    {
        /// <summary>
        /// Returned as a list by GetCanReadNupDriverNames, which takes no arguments.
        /// </summary>
        public int Id { get; set; }

        public string DriverName { get; set; }
    }

    /// <summary>
    /// Returned by GetDuplexFlipRule, which takes no driver filter. HDocRule and VDocRule are two
    /// separate strings kept for each DriverName.
    /// </summary>
    [Serializable]
    public class DuplexFlipRule
    {
        public int Id { get; set; }

        public string DriverName { get; set; }

        public string HDocRule { get; set; }
        public string VDocRule { get; set; }
    }

    /// <summary>
    /// Returned by GetUserPrintsByOrderId for one order id. StartPage, EndPage, PrintPages and
    /// TotalPages are separate values, and nothing in this type keeps them consistent.
    /// </summary>
    [Serializable]
    public class UserPrintInfo
    {
        public string FileName { get; set; }
        public string PrinterName { get; set; }
        public string MachineName { get; set; }
        public int StartPage { get; set; }
        public int EndPage { get; set; }
        public int TotalPages { get; set; }
        public int PrintPages { get; set; }
        public int Copies { get; set; }
        public string Color { get; set; }
        public int Nup { get; set; }
        public string Duplex { get; set; }
        public string PaperKind { get; set; }

        /// <summary>
        /// 装订类型
        /// </summary>
        public string BindTypeName { get; set; }
    }

    [Serializable]
    public class TouchAdvertInfo
    {
        public int AdId { get; set; }
        public string AdLink { get; set; }
        public string AdName { get; set; }
        public string MediaUrl { get; set; }
    }

    /// <summary>
    /// 打印机一种纸张的页数
    /// </summary>
    [Serializable]
    public class PrintPaperStatistical
    {
        public string PrinterName { get; set; }
        public string PaperKind { get; set; }
        /// <summary>
        /// Stored as a string, unlike the int PrintPages in UserPrintInfo, so adding page counts
        /// needs a parse that can fail on empty or non-numeric text.
        /// </summary>
        public string PrintPages { get; set; }
    }
}
