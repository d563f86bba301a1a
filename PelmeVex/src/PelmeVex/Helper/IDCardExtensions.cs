/*
 * Builds the html and pdf paths for an ID number inside the information folder, and asks the
 * server to turn the two card photos into html. ConvertToIDCardHtml posts the form-encoded fields
 * and parses the JSON reply into HttpResult. On code 1 it writes data to the path
 * GetConvertToIDCardHtmlPath gives, so the later html-to-pdf step finds it there.
 * OrderQueryResultDto and JsonHelper carry order replies and raw JSON.
 */
using System.IO;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using SkinEx.HttpApi;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 证件合成的路径和服务器转换
    /// </summary>
    public static class IDCardExtensions
    {
        /// <summary>
        /// 证件号对应的 html 文件（证件资料目录下）
        /// </summary>
        public static string GetConvertToIDCardHtmlPath(this string idCard) => Path.Combine(ConfigOperation.InformationPath, idCard + ".html");

        /// <summary>
        /// 证件号对应的 pdf 文件（证件资料目录下）
        /// </summary>
        public static string GetExportPdfFilePath(this string idCard) => Path.Combine(ConfigOperation.InformationPath, idCard + ".pdf");

        /// <summary>
        /// 证件照片目录合并打印用的 pdf 文件（目录旁边，不在目录里）
        /// </summary>
        public static string GetPdfIDCardPrintFilePath(this string takeImgPath) => takeImgPath.TrimEnd('\\', '/') + "_print.pdf";

        /// <summary>
        /// 请求服务器把证件正反面照片（base64）转换为证件 html，成功时（code 为 1）写入证件号对应的 html 文件
        /// </summary>
        public static HttpResult ConvertToIDCardHtml(this string idCard, string name, string userIdCard, string front, string rear)
        {
            // Each value is URL-encoded because base64 photo data contains +, / and =, which a
            // form body would otherwise misread.
            string post = $"name={WebUtility.UrlEncode(name)}&idCard={WebUtility.UrlEncode(userIdCard)}&front={WebUtility.UrlEncode(front)}&rear={WebUtility.UrlEncode(rear)}";
            string json = StringHelper.CommonReq(Model.HttpHelper.GetWSURL("ConvertToIDCardHtml.ashx"), post, Encoding.UTF8);
            // A blank or empty reply yields a result with code 0 and a message. The caller then
            // sees a failure rather than a null.
            var result = string.IsNullOrWhiteSpace(json) ? new HttpResult { msg = "证件转换请求失败" } : JsonConvert.DeserializeObject<HttpResult>(json);
            if (result.code == 1)
                File.WriteAllText(idCard.GetConvertToIDCardHtmlPath(), result.data, Encoding.UTF8);
            return result;
        }
    }

    /// <summary>
    /// 服务器应答：code 为 1 成功，msg 为失败原因，data 为内容
    /// </summary>
    public class HttpResult
    {
        public int code { get; set; }

        public string msg { get; set; }

        public string data { get; set; }
    }

    /// <summary>
    /// 订单查询结果：State 1 未支付，2 已支付，3 超时
    /// </summary>
    public class OrderQueryResultDto
    {
        public decimal Actualpayprice { get; set; }

        public int State { get; set; }

        /// <summary>
        /// 订单的证件号，逗号分隔
        /// </summary>
        public string IdCards { get; set; }
    }

    /// <summary>
    /// json 帮助类
    /// </summary>
    public static class JsonHelper
    {
        public static Newtonsoft.Json.Linq.JObject GetJsonObject(string json) => Newtonsoft.Json.Linq.JObject.Parse(json);
    }
}
