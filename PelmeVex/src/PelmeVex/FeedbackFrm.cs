/*
 * Collects a user's problem report and sends it in two server calls. Submit first requires
 * software and file names, then uploads the current log file to the deliverLog action. After that
 * it posts an HTML summary of the form to the toMail action. The mail step runs whenever the first
 * step left any text, which includes the no-log and error messages, so a failed log upload does
 * not stop the report. Only the mail step's outcome decides which message the user sees.
 */
using TalmeLor;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace PelmeVex
{
    public partial class FeedbackFrm : SkinEx.Forms.FrmDialogBase
    {
        public FeedbackFrm()
        {
            InitializeComponent();
        }

        private void btnQQ_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://jq.qq.com/?_wv=1027&k=GROUP_KEY");
        }

        /// <summary>
        /// Builds the HTML mail body from the log path, the trimmed file name and description, and
        /// the chosen time, each line ending with &lt;br/&gt;.
        /// </summary>
        private string GetFeedbackInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FileLogPath + "，");
            sb.Append("发生了一件好倒霉的事情<br/>");
            sb.AppendFormat("打印文件名：<font color=\"blue\">{0}</font><br/>", this.tbDocument.Text.Trim());
            sb.AppendFormat("问题描述：<font color=\"blue\">{0}</font><br/>", this.tbRemark.Text.Trim());
            sb.AppendFormat("问题时间：<font color=\"blue\">{0}</font><br/>", this.dpTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            return sb.ToString();
        }

        /// <summary>
        /// The log upload runs synchronously on the UI thread; only the mail post is awaited.
        /// </summary>
        private async void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.tbSoft.Text))
            {
                SkinEx.Msg.Show($"{Common.ShowText("软件名不能为空")}{Common.ShowText("写上哟")}");
                return;
            }

            if (string.IsNullOrWhiteSpace(this.tbDocument.Text))
            {
                SkinEx.Msg.Show($"{Common.ShowText("文件名不能为空")}{Common.ShowText("必须填写")}");
                return;
            }

            SkinEx.Msg.ShowWait($"{Common.ShowText("正在提交反馈")}～");

            string contentResponse = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(Common.FileLogPath) && File.Exists(Common.FileLogPath))
                {
                    // The log is decoded as GB2312 and sent as UTF-8 bytes.
                    string logText = File.ReadAllText(Common.FileLogPath, Encoding.GetEncoding("GB2312")); // Logger 以 GB2312 写日志

                    SkinEx.Msg.ShowWait($"{Common.ShowText("正在提交日志")}~");
                    using (WebClient client = new WebClient())
                    {
                        client.Credentials = CredentialCache.DefaultCredentials;
                        client.Encoding = Encoding.UTF8;
                        // The reply is decoded with the system default encoding; below, only
                        // whether it is empty matters.
                        contentResponse = System.Text.Encoding.Default.GetString(client.UploadData(Common.YintUrl + "passHandler.ashx?action=deliverLog", "POST", System.Text.Encoding.UTF8.GetBytes(logText)));
                    }

                }
                else
                {
                    contentResponse = "没有日志文件"; // 没有日志也发送反馈
                }
            }
            catch (Exception ex)
            {
                // A failed log upload still leaves non-empty text, so the mail is sent anyway.
                contentResponse = "反馈提交，日志提交环节出错啦" + ex.Message;
            }

            // Every branch above sets non-empty text unless the server's reply is empty, so only
            // an empty reply skips the mail.
            if (!string.IsNullOrWhiteSpace(contentResponse))
            {
                string content = this.GetFeedbackInfo();
                NameValueCollection collection = new NameValueCollection
                {
                    { "toMail", Common.MailAddress },
                    { "subject", $"{this.tbSoft.Text}反馈" },
                    { "content", $"{content}<br/>详情见附件日志" }
                };

                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        Uri task_uri = new Uri(Common.YintUrl + "passHandler.ashx?action=toMail");
                        client.Credentials = CredentialCache.DefaultCredentials;
                        client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                        client.Encoding = Encoding.UTF8;
                        Logger.Info("Sending Mail to Admin, with subject: ", task_uri.AbsoluteUri);
                        var taskData = await client.UploadValuesTaskAsync(
                            task_uri,
                            "POST",
                            collection);
                        string response = Encoding.UTF8.GetString(taskData);
                        Logger.Info("Sending Mail Response from Admin, result: ", response);
                        Console.WriteLine($"ask result:{response}");
                        // Success needs JSON with "r" equal to "ok"; a missing key or invalid JSON
                        // throws and is reported as failure by the catch.
                        this.MailHelper_OnMailSendFinished(Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(response)["r"] == "ok", response);
                    }
                }
                catch (Exception ex)
                {
                    this.MailHelper_OnMailSendFinished(false, ex.Message);
                }
            }
        }

        /// <summary>
        /// Only the sent flag chooses between the two messages.
        /// </summary>
        private void MailHelper_OnMailSendFinished(bool sent, string state)
        {
            if (sent)
            {
                SkinEx.Msg.Show($"{Common.ShowText("反馈提交成功，谢谢您的反馈")}");
            }
            else
            {
                SkinEx.Msg.ShowError($"{Common.ShowText("反馈提交失败：通知环节出错啦")}~");
            }

        }

        private void FeedbackFrm_Load(object sender, EventArgs e)
        {
            // The time, file name and description are reset on every load; the software name is
            // left as it is.
            this.dpTime.Value = DateTime.Now;
            this.tbDocument.Text = "";
            this.tbRemark.Text = "";
        }
    }
}
