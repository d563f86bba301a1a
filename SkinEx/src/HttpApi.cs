/*
 * Holds the client's three server helpers: the server base address read from configuration, a
 * reader that turns a local file into base64 text, and one request method. The request method
 * chooses GET or form POST by whether a body is given, and turns network failures into an empty
 * answer.
 */
using System.Configuration;
using System.Net;
using System.Text;

namespace SkinEx.HttpApi
{
    public static class HttpHelper
    {
        /// <summary>
        /// 服务器地址（程序配置 YintUrl，不带结尾的 /）
        /// </summary>
        public static string WebUrl => (ConfigurationManager.AppSettings["YintUrl"] ?? "").TrimEnd('/');

        /// <summary>
        /// 图片文件内容的 base64 文本
        /// </summary>
        public static string UrlToBase64(string url) => System.Convert.ToBase64String(System.IO.File.ReadAllBytes(url));
    }

    public static class StringHelper
    {
        /// <summary>
        /// 请求地址：post 为空时 GET，否则 POST 表单内容；返回应答文本，请求失败时返回空串
        /// </summary>
        public static string CommonReq(string url, string post, Encoding encoding)
        {
            // Only WebException is turned into "", so other exceptions still reach the caller. An
            // empty answer from the server also comes back as "", and callers cannot tell it from
            // a failure.
            try
            {
                // The one Encoding both encodes the post body and decodes the answer text.
                using (var client = new WebClient { Encoding = encoding })
                {
                    if (string.IsNullOrEmpty(post))
                    {
                        return client.DownloadString(url);
                    }
                    // The header has to be set before UploadString, which sends the body with
                    // POST.
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, post);
                }
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }
    }
}
