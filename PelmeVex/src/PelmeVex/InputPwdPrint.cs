/*
 * Asks for the print password and can switch to a QR code for store authorization. When
 * Common.PrintPassword is set, OK needs an exact match; after a mismatch the user may switch to
 * the QR panel. With no password set, the load handler shows the QR panel at once. The QR code is
 * drawn only after the server returns a non-empty reply to toAskStoreAuth. The dialog closes with
 * OK when Common raises OnStoreManagerLogin, which is subscribed on load and released on closing.
 */
using TalmeLor;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using Newtonsoft.Json;
using System.Text;

namespace PelmeVex
{
    public partial class InputPwdPrint : SkinEx.Forms.FrmDialogBase
    {
        public InputPwdPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the dialog height captured just before the password panel is swapped for the QR
        /// panel.
        /// </summary>
        private int _formHeight = 0;
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no password configured this handler does nothing, since the load handler has
            // already shown the QR panel.
            if (!string.IsNullOrWhiteSpace(Common.PrintPassword))
            {
                // The comparison is ordinal and case-sensitive with no trimming, so a trailing
                // space makes the password wrong.
                if (string.Equals(this.tbPassword.Text, Common.PrintPassword))  // 检查打印密码
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    if (SkinEx.Msg.Confirm(Common.ShowText("密码有误，获取打印密码?"), htmlHelper: true))
                    {
                        this._formHeight = this.Height;

                        this.panelPwd.Visible = false;
                        this.panelPwd.Size = new Size(0, 0);
                        this.panelQR.Visible = true;

                        // The dialog is resized only when shorter than 420, and then to 468 by
                        // 420; a taller dialog keeps both its width and height.
                        if (this.Size.Height < 420)
                        {
                            this.Size = new Size(468, 420);
                        }
                        Common.SendMessageLabel();
                        this.GenerateStoreLoginQRCode();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tbPassword.Text = "";
        }

        private void InputPwdPrint_Load(object sender, EventArgs e)
        {
            // This subscription is paired with the removal in FormClosing; without that, later
            // login events would still run this dialog's handler.
            Common.OnStoreManagerLogin += this.Common_OnStoreManagerLogin;
            if (string.IsNullOrWhiteSpace(Common.PrintPassword))
            {
                this.panelQR.Visible = true;
                this.panelPwd.Visible = false;
                this.panelPwd.Size = new Size(0, 0);
                // The dialog gets the same 468 by 420 size that the mismatch path sets for a short
                // dialog.
                this.panelQR.Size = new Size(468, 420);
                this.Size = new Size(468, 420);
                this.GenerateStoreLoginQRCode();
            }
        }

        /// <summary>
        /// 向服务端请求门店认证处理
        /// </summary>
        /// <param name="action"></param>
        private string RequestAshxHandler(string action)
        {
            // Any exception from the request or from decoding the reply is logged and turned into
            // an empty string.
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection collection = new NameValueCollection
                    {
                        { "action", action },
                        { "storeCode", Common.StoreCode },
                        { "token", Common.Token }
                    };

                    // The action, store code and token go both into the query string and into the
                    // posted form body.
                    Uri task_uri = new Uri(Common.YintUrl + "passHandler.ashx?action=" + action + "&storeCode=" + Common.StoreCode + "&token=" + Common.Token);
                    client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    client.Encoding = Encoding.UTF8;
                    var taskData = client.UploadValues(task_uri, "POST", collection);
                    string response = Encoding.UTF8.GetString(taskData);
                    Logger.Info($"ask auth tost with action:{action}");
                    Console.WriteLine($"ask:{response}");
                    return response;
                }

            }
            catch (Exception ex)
            {
                Logger.Error($"RequestAshxHandler与服务器端错误2：" + ex.Message);
            }


            // The empty string is the failure signal that GenerateStoreLoginQRCode checks for.
            return "";
        }


        private void GenerateStoreLoginQRCode()
        {
            string authResponse = this.RequestAshxHandler("toAskStoreAuth");
            if (string.IsNullOrEmpty(authResponse))
            {
                // 服务端没有收到认证请求，扫码也登录不了
                SkinEx.Msg.ShowWarning($"{Common.ShowText("生成打印二维码失败啦")}!");
                return;
            }

            // The QR content is the encrypted form of a fixed object. The server reply is checked
            // only for emptiness and is not put into the code.
            string content = Common.ConfigTools.AesEncrypt(new
            {
                action = "toAskStoreAuth",
                toPrinter = "门店注销二维码",
                type = 0,
                price = 0,
                salt = ""
            });

            var result = QRCoderHelper.Instance.GenerateQRCode(content, 4, this.picQRCode, showPrompt: true, promptText: "使用微信扫一扫，绑定本机");

            result.ExecResult(() => { });
        }

        /// <summary>
        /// Parses the bytes as a JSON object of string values. Only r equal to "ok" together with a
        /// path key loads that image; any other reply hides the picture and shows a warning.
        /// </summary>
        private void WebClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            this.picQRCode.Visible = true;
            string res = Encoding.UTF8.GetString(e.Result);
            Dictionary<string, string> results = JsonConvert.DeserializeObject<Dictionary<string, string>>(res);
            if (results.ContainsKey("r"))
            {
                if (results["r"] == "ok")
                {
                    if (results.ContainsKey("path"))
                    {
                        this.picQRCode.Load(results["path"]);
                        this.picQRCode.Visible = true;
                        return;
                    }
                }
            }
            this.picQRCode.Visible = false;
            SkinEx.Msg.ShowWarning($"{Common.ShowText("生成打印二维码失败啦")}!");
        }

        private void Common_OnStoreManagerLogin(int sid)
        {
            // Setting DialogResult closes this modal dialog. The personal-store flag is then
            // recomputed through Common.IsPersonalStoreFile.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Common.IsPersonalStore = Common.IsPersonalStoreFile();
        }

        private void InputPwdPrint_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Common.OnStoreManagerLogin -= this.Common_OnStoreManagerLogin;
        }
    }
}
