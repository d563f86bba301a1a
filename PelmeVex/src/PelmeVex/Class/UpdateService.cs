/*
 * Sends file-deletion requests to the file transfer server on a thread-pool thread. The parsed
 * JSON answer or the exception is reported through callbacks.
 */
using Newtonsoft.Json;
using PelmeVex.Helper;
using PelmeVex.Response;
using SkinEx.HttpApi;
using System;
using System.Collections.Specialized;

namespace PelmeVex.Class
{
    /// <summary>
    /// 文件传输服务器的请求（服务器地址为程序设置 YintUrl）
    /// </summary>
    public class UpdateService
    {
        /// <summary>
        /// 在后台删除服务器上用户的文件（reFileName 为 "全部" 时删除该用户的全部文件）：
        /// 应答交给 success；请求失败时写日志并把异常交给 error
        /// </summary>
        public void FileTransDel(FileTransDelRequest request, Action<FileTransDelResponse> success, Action<Exception> error)
        {
            // Runs the request in the background so the caller returns at once. Both callbacks are
            // invoked on that worker thread, so UI code inside them must marshal to the UI thread
            // itself.
            ThreadPoolEx.QueueUserWorkItem(state =>
            {
                FileTransDelResponse response;
                try
                {
                    var form = new NameValueCollection { { "userId", request.userId }, { "reFileName", request.reFileName } };
                    string answer = PelmeVexClientHelper.Post(HttpHelper.WebUrl + "/FileTrans.ashx?action=FileTransDel", form);
                    response = JsonConvert.DeserializeObject<FileTransDelResponse>(answer);
                }
                catch (Exception ex)
                {
                    LogHelper.Write("删除文件传输服务器的文件失败：" + request.reFileName, ex);
                    // error may be null; the failure is still logged either way.
                    error?.Invoke(ex);
                    return;
                }
                // Called after the try block, so an exception thrown by success is not caught here
                // and never reaches error.
                success(response);
            }, null);
        }
    }
}
