/*
 * Builds server endpoint addresses from the skin library's base URL and posts payment orders as a
 * URL-encoded form to CreateOrder.ashx.
 */
using System.Text;
using System.Net;
using SkinEx.HttpApi;

namespace PelmeVex.Model
{
    /// <summary>
    /// 服务器接口
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 服务器上接口文件的地址
        /// </summary>
        public static string GetWSURL(string name) => $"{SkinEx.HttpApi.HttpHelper.WebUrl}/{name}";

        /// <summary>
        /// 创建支付订单：totalFee 金额（分），payType 支付方式，attach 附带的证件号，body 商品描述，timeOut 超时（秒）；
        /// 返回服务器的应答（json：qrUri、orderNum、token、actualPayPrice），请求失败时为空
        /// </summary>
        public static string CreateOrderRequest(string merchantNumber, int totalFee, int payType, string machineNo, string attach, string body, int timeOut)
        {
            // Text fields are URL-encoded and numbers are written as they are. For example,
            // totalFee 150 (cents) and timeOut 60 are sent as totalFee=150 and timeOut=60.
            string post = $"merchantNumber={WebUtility.UrlEncode(merchantNumber)}&totalFee={totalFee}&payType={payType}&machineNo={WebUtility.UrlEncode(machineNo)}&attach={WebUtility.UrlEncode(attach)}&body={WebUtility.UrlEncode(body)}&timeOut={timeOut}";
            return StringHelper.CommonReq(GetWSURL("CreateOrder.ashx"), post, Encoding.UTF8);
        }
    }
}
