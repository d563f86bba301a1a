/*
 * Acts as an event hub between print-order logic and the UI. CancelAllPrint, StartPrint,
 * CancelItemPrint, RefreshPrintList and SwitchPrintForm only raise their matching event, and do
 * nothing when no handler is attached. The pricing methods work out a total, a net price and an
 * extra charge, build a payment QR link with a new id, and pass all of these to OnUpdatePrice
 * together. MergeOrderCart is shared state: UpdateTotalPrice writes its Price and ActualPrice from
 * its child orders, and RefreshTotalPrice reads them later. WebClientEx is a WebClient whose
 * requests time out after 15 seconds.
 */
using DSkin.Controls;
using IDSkin;
using PelmeVex.Messages;
using PrintSvr;
using SpoolerMasterUltimate;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;

namespace PelmeVex
{
    /// <summary>
    /// 用户打印服务类
    /// </summary>
    public class UserPrintService
    {
        /// <summary>
        /// 取消所有打印事件
        /// </summary>
        public delegate void CancelAllPrintHandler();
        /// <summary>
        /// 取消所有打印事件
        /// </summary>
        public event CancelAllPrintHandler OnCancelAllPrint;
        /// <summary>
        /// 开始打印事件处理
        /// </summary>
        /// <param name="userPrintDto">打印作业</param>
        public delegate void StartPrintHandler(UserPrintDto userPrintDto, List<int> jobIds, bool isManagerPrint);
        /// <summary>
        /// 开始打印事件
        /// </summary>
        public event StartPrintHandler OnStartPrint;
        /// <summary>
        /// 取消打印当前选择项处理
        /// </summary>
        /// <param name="userPrintDto">打印作业</param>
        public delegate void CancelItemPrintHandler(UserPrintDto userPrintDto);
        /// <summary>
        /// 取消打印当前选择项
        /// </summary>
        public event CancelItemPrintHandler OnCancelItemPrint;
        /// <summary>
        /// 刷新列表事件处理
        /// </summary>
        public delegate void RefreshPrintListHandler();
        /// <summary>
        /// 刷新列表事件
        /// </summary>
        public event RefreshPrintListHandler OnRefreshPrintList;
        /// <summary>
        /// 更新零钱事件处理
        /// </summary>
        /// <param name="totalPayPrice">总价格</param>
        /// <param name="actualPayPrice">实际价格</param>
        /// <param name="payType">支付方式(默认微信)</param>
        /// <param name="qrUrl">支付二维码地址</param>
        /// <param name="qrId">二维码ID</param>
        public delegate void UpdatePriceHandler(decimal totalPayPrice, decimal actualPayPrice, decimal otherCharge, int payType, string qrUrl, long qrId);
        /// <summary>
        /// 更新零钱事件
        /// </summary>
        public event UpdatePriceHandler OnUpdatePrice;
        /// <summary>
        /// 显示消息框处理
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="title">标题</param>
        /// <param name="timeoutInMilliSeconds">超时(毫秒) (单位：毫秒,如果5000,即表示5秒钟)</param>
        /// <param name="icon">图标</param>
        public delegate void ShowBalloonTipHandler(string text, string title = "", int timeoutInMilliSeconds = 5000, ToolTipIcon icon = ToolTipIcon.None);
        /// <summary>
        /// 显示消息框事件
        /// </summary>
        public event ShowBalloonTipHandler OnShowBalloonTip;
        /// <summary>
        /// 事件：打印表格窗口切换
        /// </summary>
        /// <param name="isMin">最小化</param>
        public delegate void SwitchPrintFormHandler(bool isMin);
        /// <summary>
        /// 事件：打印表格窗口切换
        /// </summary>
        public event SwitchPrintFormHandler OnSwitchPrintForm;

        /// <summary>
        /// 用户打印集合
        /// </summary>
        public UserPrintOrder MergeOrderCart = new UserPrintOrder();
        /// <summary>
        /// 订单同步服务
        /// </summary>
        private IPrintOrderRemote _printOrderRemote;
        /// <summary>
        /// 计算时间
        /// </summary>
        public DateTime UpdateTime = DateTime.Now;

        /// <summary>
        /// Nothing is set up here. MergeOrderCart gets a new UserPrintOrder from its field
        /// initializer, and callers attach handlers to the events after construction.
        /// </summary>
        public UserPrintService()
        {
        }
        /// <summary>
        /// 取消所有打印
        /// </summary>
        public void CancelAllPrint()
        {
            OnCancelAllPrint?.Invoke();
        }
        /// <summary>
        /// 开始打印，订单打印
        /// </summary>
        /// <param name="item">打印对象</param>
        public void StartPrint(UserPrintDto item, List<int> jobIds, bool isManagerPrint)
        {
            // jobIds and isManagerPrint are passed to the handler unchanged; this class never
            // inspects them.
            OnStartPrint?.Invoke(item, jobIds, isManagerPrint);
        }
        /// <summary>
        /// 取消当前选择项打印
        /// </summary>
        /// <param name="item">打印对象</param>
        public void CancelItemPrint(UserPrintDto item)
        {
            OnCancelItemPrint?.Invoke(item);
        }
        /// <summary>
        /// 刷新打印状态
        /// </summary>
        public void RefreshPrintList()
        {
            OnRefreshPrintList?.Invoke();
        }
        /// <summary>
        /// 更新合并订单打印价格
        /// </summary>
        /// <param name="mergeOrder">合并订单</param>
        public void RefreshTotalPrice(UserPrintOrder mergeOrder)
        {
            // GenerateQRUrl overwrites this zero through its out parameter.
            long qrid = 0;
            // The extra charge is the cart's gross price minus its net price, e.g. Price 12.50 and
            // ActualPrice 10.00 give 2.50. These totals are written by UpdateTotalPrice, so call
            // that first or the figures may be stale.
            decimal otherCharge = mergeOrder.Price - mergeOrder.ActualPrice;
            string qrUrl = GenerateQRUrl(mergeOrder.Price, mergeOrder.ActualPrice, otherCharge, out qrid);
            // Pay type is always passed as 1. The three amounts, the link and the id go to the
            // handler in one call, so the QR code shown matches the prices shown.
            OnUpdatePrice?.Invoke(mergeOrder.Price, mergeOrder.ActualPrice, otherCharge, 1, qrUrl, qrid);
        }
        /// <summary>
        /// 构建URL
        /// </summary>
        /// <param name="totalPayPrice">总价格</param>
        /// <param name="actualPayPrice">实际价格</param>
        /// <returns>URL</returns>
        private string GenerateQRUrl(decimal totalPayPrice, decimal actualPayPrice, decimal otherCharge, out long qrid)
        {
            // The id comes from the current time through UTCTicks. It is both handed back to the
            // caller and embedded in the link as qrid.
            qrid = DateTime.Now.UTCTicks();
            // Amounts are interpolated with decimal formatting under the current culture, e.g.
            // totals 8, 6.5 and 1.5 give ...pay.html?qrid=<id>&totalprice=8&price=6.5&other=1.5.
            return $@"{Launcher.GetQrUrl()}/Index/pay.html?qrid={qrid}&totalprice={totalPayPrice}&price={actualPayPrice}&other={otherCharge}";
        }
        /// <summary>
        /// 更新打印价格
        /// </summary>
        public void UpdatePrice(UserPrintDto userPrintDto, bool isDirectRefresh = false)
        {
            var printPublish = userPrintDto.PrintPublish;

            // A missing PrintPublish shows a warning balloon tip and returns before any price
            // event is raised.
            if (printPublish == null)
            {//没有异常情况下，不可能为Null
                this.OnShowBalloonTip?.Invoke("提交的订单为空，获取订单异常 ", "订单异常");
                return;
            }

            long qrid = 0;
            // A null OtherCharge counts as no extra charge.
            decimal otherCharge = (decimal)(userPrintDto.OtherCharge ?? 0);
            decimal totalPayPrice = userPrintDto.TotalPrice;
            // The net price leaves out the extra charge: TotalPrice 8 with OtherCharge 1.5 gives
            // actualPayPrice 6.5, while the total stays 8.
            decimal actualPayPrice = userPrintDto.TotalPrice - otherCharge;
            string qrUrl = GenerateQRUrl(totalPayPrice, actualPayPrice, otherCharge, out qrid);
            OnUpdatePrice?.Invoke(totalPayPrice, actualPayPrice, otherCharge, 1, qrUrl, qrid);
        }
        /// <summary>
        /// 统计所有打印作业的金额
        /// </summary>
        public void UpdateTotalPrice() 
        {
            var paymentList = this.MergeOrderCart;
            // If the cart has been set to null, the method returns with nothing updated.
            if (paymentList == null)
            {
                return;
            }

            decimal price = 0;
            decimal actualPrice = 0;

            // Either list may be null or empty. The null-conditional Count then yields null, which
            // compares false, so that list is skipped and adds 0.
            if (paymentList.Children?.Count > 0)
            {
                price += paymentList.Children.Sum(g => g.TotalPrice);
                // Each item's net price subtracts only its own extra charge, with null counting as
                // 0.
                actualPrice += paymentList.Children.Sum(g => g.TotalPrice - (decimal)(g.OtherCharge ?? 0));
            }

            // Group orders are added to single orders, e.g. singles totalling 5 with 1 extra plus
            // groups totalling 3 with none give Price 8 and ActualPrice 7.
            if (paymentList.GroupChildren?.Count > 0)
            {
                price += paymentList.GroupChildren.Sum(g => g.TotalPrice);
                actualPrice += paymentList.GroupChildren.Sum(g => g.TotalPrice - (decimal)(g.OtherCharge ?? 0));
            }

            // Only the cart's totals are written here and no event is raised, so RefreshTotalPrice
            // must follow for the UI to show them.
            paymentList.Price = price;
            paymentList.ActualPrice = actualPrice;
        }

        /// <summary>
        /// 切换打印窗口
        /// </summary>
        /// <param name="isMin">最小化</param>
        public void SwitchPrintForm(bool isMin) 
        {
            OnSwitchPrintForm?.Invoke(isMin);
        }
    }

    /// <summary>
    /// 网络连接检查器
    /// </summary>
    public class WebClientEx : System.Net.WebClient
    {
        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            var webRequest = base.GetWebRequest(uri);
            // Requests made by this client time out after 15000 ms (15 seconds) instead of the
            // WebRequest default.
            webRequest.Timeout = 15000;
            return webRequest;
        }
    }
}
