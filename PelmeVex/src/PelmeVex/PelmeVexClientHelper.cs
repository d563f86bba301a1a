/*
 * Posts forms to the server and builds feedback, confirmation and device-binding calls on top of
 * that. Settings are read from appSettings on every property access. Post sends the values as a
 * form with WebClient and decodes the reply as UTF-8. Feedback submission and confirmation append
 * a handler path to YintUrl, while device binding appends one to a URL passed in. Only feedback
 * submission catches errors; the other calls pass network and JSON exceptions on to their callers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using PelmeVex.Log;

namespace PelmeVex
{
    public static class PelmeVexClientHelper
    {
        /// <summary>
        /// 客户端缓存：来自程序设置
        /// </summary>
        public static class ClientCache
        {
            public static string HospitalName
            {
                get { return ConfigurationManager.AppSettings["HospitalName"]; }
            }

            /// <summary>
            /// 升级地址（设置 UpdateUrl，逗号分隔）
            /// </summary>
            public static List<string> UpdateUrlList
            {
                // A missing setting yields an empty list, and empty entries are dropped: "a,,b"
                // gives ["a","b"]. Entries are not trimmed, so "a, b" gives "a" and " b".
                get { return (ConfigurationManager.AppSettings["UpdateUrl"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(); }
            }

            public static class ServerConfig
            {
                /// <summary>
                /// 服务端地址
                /// </summary>
                public static string HTTPIP
                {
                    // This value is joined to handler names with no separator, so it needs its
                    // trailing slash.
                    get { return ConfigurationManager.AppSettings["YintUrl"]; }
                }
            }
        }

        /// <summary>
        /// 向服务端提交表单，返回应答文本
        /// </summary>
        internal static string Post(string url, NameValueCollection values)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return Encoding.UTF8.GetString(client.UploadValues(url, "POST", values));
            }
        }
    }

    public static class FeedbackCmdHelper
    {
        /// <summary>
        /// 提交反馈，返回（反馈单号，结果 "ok" 或原因）；连不上服务端时单号为空
        /// </summary>
        public static Tuple<string, string> PostCommand(int type, string soft, string userInfo, string content)
        {
            // Network errors, invalid JSON, a null result and a missing "serial" or "r" key all
            // land in the catch. The caller then gets an empty serial and the exception message as
            // the reason.
            try
            {
                string response = PelmeVexClientHelper.Post(PelmeVexClientHelper.ClientCache.ServerConfig.HTTPIP + "feedbackHandler.ashx?action=postCommand",
                    new NameValueCollection { { "type", type.ToString() }, { "soft", soft }, { "userInfo", userInfo }, { "content", content } });
                var result = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
                return Tuple.Create(result["serial"], result["r"]);
            }
            catch (Exception ex)
            {
                LogHelper.LogOfClient.Info("提交反馈失败：" + ex.Message);
                return Tuple.Create(string.Empty, ex.Message);
            }
        }
    }
}

namespace PelmeVexBusiness
{
    public class BizPrintConfirm
    {
        /// <summary>
        /// 确认反馈单（每单只能确认一次），返回执行失败的指令：单号→原因
        /// </summary>
        public Dictionary<string, string> DoSingleOnceConfirmCodeExec(string serial)
        {
            string response = PelmeVex.PelmeVexClientHelper.Post(PelmeVex.PelmeVexClientHelper.ClientCache.ServerConfig.HTTPIP + "feedbackHandler.ashx?action=confirm",
                new NameValueCollection { { "serial", serial } });
            // A reply of the JSON literal null gives a null dictionary; invalid JSON throws to the
            // caller.
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
        }
    }
}

namespace PelmeVex.HPSocket
{
    public class SendCommand
    {
        /// <summary>
        /// 把本机绑定到用户（门店），记下服务端给的设备ID
        /// </summary>
        public void updateOperator(string user, string url)
        {
            // This mutates the shared login info of the application instance. The raw reply text
            // becomes SerialNumber without any parsing.
            var loginInfo = SkinApplication.GetInstance().LoginInfo;
            loginInfo.SerialNumber = PelmeVexClientHelper.Post(url + "deviceHandler.ashx?action=updateOperator",
                new NameValueCollection { { "user", user }, { "hwCode", loginInfo.HWCode } });
        }
    }
}
