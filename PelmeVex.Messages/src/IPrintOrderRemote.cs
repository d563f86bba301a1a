using System.Collections.Generic;

namespace PelmeVex.Messages
{
    public interface IPrintOrderRemote
    {
        /// <summary>
        /// 创建打印任务记录
        /// </summary>
        /// <param name="json"></param>
        /// <param name="appKey"></param>
        /// <returns></returns>
        int CreatePrintOrder(string json, string appKey);

        int CreatePrintOrder(string json, bool isSharePrint, string appKey);

        /// <summary>
        /// 取消打印任务
        /// </summary>
        /// <param name="localKey"></param>
        /// <param name="orderNo"></param>
        void CancelPrintOrder(string localKey, string orderNo);

        /// <summary>
        /// 更新订单任务完成
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="localKey"></param>
        /// <param name="orderNo"></param>
        /// <param name="isManagerPrint"></param>
        void UpdatePrintOrderComplete(int storeId, string localKey, string orderNo, bool isManagerPrint);

        /// <summary>
        /// 更新订单任务
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="localKey"></param>
        /// <param name="printOrderNo">订单编号</param>
        /// <param name="error">错误描述</param>
        void UpdatePrintOrderError(int storeId, string localKey, string printOrderNo, string error);

        /// <summary>
        /// 扫码打印多任务完成
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="json"></param>
        void UpdatePrintOrderListComplete(int storeId, string json);

        /// <summary>
        /// 查询用户是否历史打印过
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        bool IsUserHasPrinted(string orderNo);

        /// <summary>
        /// 打印任务状态 
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        int GetPrintOrderStatus(string orderNo);

        /// <summary>
        /// 增加打印客户端
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userPwd"></param>
        /// <param name="sn"></param>
        /// <param name="appKey"></param>
        /// <returns></returns>
        bool AddStorePrintClient(string userName, string userPwd, string sn, string appKey);

        /// <summary>
        /// 创建批量打印任务
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="clientType"></param>
        /// <param name="json"></param>
        /// <param name="appKey"></param>
        /// <returns></returns>
        long CreateBatchPrintOrder(int storeId, int clientType, string json, string appKey);

        long CreateBatchPrintOrderV2(int storeId, int clientType, string json, decimal totalPayPrice, decimal actualPayPrice, string appKey);

        StoreOrderPageAds GetStoreOrderPageAds(int storeId);

        ClientInfo GetStoreClientInfo(PrintClient client, string printerInfo, string sign);

        void AddOrUpdateClientLog(string SN, string logDate, string logContent);

        string GetStoreClientSNByMachineName(int storeId, string machineName, bool isCheckOnline);

        string GetStoreClientSNAndMachineNameByInternalIP(int storeId, string internalIP, bool isCheckOnline);

        /// <summary>
        /// 更新成功后的IP
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="localKey"></param>
        /// <param name="internalIP"></param>
        /// <param name="externalIP"></param>
        bool UpdatePrintClientIP(int storeId, string localKey, string internalIP, string externalIP);

        /// <summary>
        /// 增加度改Nup规则
        /// </summary>
        /// <param name="driverName"></param>
        /// <param name="nupKV"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <param name="reviseOffset"></param>
        /// <param name="specialSrcValue"></param>
        /// <param name="specialStartIndex"></param>
        /// <param name="specialLength"></param>
        /// <param name="specialValue"></param>
        /// <param name="specialNup"></param>
        /// <returns></returns>
        bool AddOrUpdateCustomPrintNupRule(string driverName, string nupKV, int startIndex, int length = 1, int reviseOffset = 0, string specialSrcValue = "", int specialStartIndex = -1, int specialLength = 0, string specialValue = "", int specialNup = 1);

        /// <summary>
        /// 获取自定义Nup规则（弹出窗口）
        /// </summary>
        /// <param name="driverNames"></param>
        /// <returns></returns>
        List<CustomPrintNupRule> GetCustomPrintNupRule(List<string> driverNames);

        /// <summary>
        /// 获取自定义Nup规则
        /// </summary>
        /// <param name="driverNames"></param>
        /// <returns></returns>
        List<RegPrinterCustomRule> GetRegPrinterCustomRule(List<string> driverNames);

        /// <summary>
        /// 获取大文件打印规则
        /// </summary>
        /// <param name="driverNames"></param>
        /// <returns></returns>
        List<BigPrintCustomInfo> GetBigPrintCustomRule(List<string> driverNames);

        /// <summary>
        /// （一般文件）获取自定义规则
        /// </summary>
        /// <param name="driverNames"></param>
        /// <returns></returns>
        List<SoftPrintKindCustomRuleInfo> GetSoftPrintKindCustomRuleInfo(List<string> driverNames);

        /// <summary>
        /// 获取支持读拼版数的驱动名
        /// </summary>
        /// <returns></returns>
        List<CanReadNupDriverNames> GetCanReadNupDriverNames();

        /// <summary>
        /// 获取打包规则
        /// </summary>
        /// <returns></returns>
        PackInfo GetPackInfo(string localKey, string machineName, string sign);

        string GetStoreClientSNAndMachineNameByIpv6(int storeId, string ipv6, bool isCheckOnline);

        /// <summary>
        /// 更新单价格信息
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="orderNo"></param>
        /// <param name="newPrice"></param>
        /// <param name="remark"></param>
        /// <param name="appKey"></param>
        /// <returns></returns>
        bool UpdateUserPrintPrice(int storeId, string orderNo, decimal newPrice, string remark, string appKey);

        /// <summary>
        ///更新IDCard单价格信息
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="orderNo"></param>
        /// <param name="newPrice"></param>
        /// <param name="color"></param>
        /// <param name="printerName"></param>
        /// <param name="copies"></param>
        /// <param name="productCode"></param>
        /// <param name="appKey"></param>
        /// <returns></returns>
        bool UpdateIDCartUserPrint(int storeId, string orderNo, decimal newPrice, string color, string printerName, int copies, string productCode, string appKey);

        /// <summary>
        /// 获取店铺优惠信息
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        List<PromotionInfo> GetReducedPromotion(int storeId);

        /// <summary>
        /// 判断SN是否在该门店注册
        /// </summary>
        /// <param name="machineName"></param>
        /// <param name="localKey"></param>
        /// <returns></returns>
        bool IsRegisterBySn(string machineName, string localKey);

        /// <summary>
        /// 获取门店特殊价格
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        List<StoreSpecialChargesInfo> GetStoreSpecialChargesInfo(int storeId);

        /// <summary>
        /// 获取Redis缓存中订单数据内容
        /// </summary>
        /// <param name="key"></param>
        /// <param name="appKey"></param>
        /// <returns></returns>
        string GetPrintOrderFormRedis(string key, string appKey);

        /// <summary>
        /// 获取用户打印任务信息
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        List<UserPrintInfo> GetUserPrintsByOrderId(string orderId);

        List<DuplexFlipRule> GetDuplexFlipRule();


        /// <summary>
        ///是否启用身份证中心
        /// </summary>
        /// <param name="SN"></param>
        /// <param name="DeviceType"></param>
        /// <param name="SoftVersion"></param>
        /// <param name="HardwareVersion"></param>
        /// <param name="StoreName"></param>
        /// <returns></returns>
        bool IsIDCardDeviceEnabled(string SN, string DeviceType, string SoftVersion, string HardwareVersion, string StoreName);

        /// <summary>
        /// 获取门店的打印机ID
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="sn"></param>
        /// <param name="printerName"></param>
        /// <returns></returns>
        int GetStorePrinterIdByName(int storeId, string sn, string printerName);
    }
}
