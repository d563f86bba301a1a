/*
 * Gates leaving the store session behind an exit password. When a store code is set, the dialog
 * shows the code and checks the typed password. A wrong password can open a QR panel whose code is
 * drawn only after the server accepts an auth request. The dialog closes with OK on the correct
 * password or when Common raises OnStoreManagerLogin, which is subscribed on Load and removed on
 * closing. Without a store code, the password controls are hidden.
 */
using TalmeLor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net;
using System.Collections.Specialized;
using System.Text;

namespace PelmeVex
{
    public partial class ExitFrm : SkinEx.Forms.FrmDialogBase
    {
        public ExitFrm()
        {
            InitializeComponent();
        }

        private int _formHeight = 0;
        private void button1_Click(object sender, EventArgs e)
        {
            // With no store code the click does nothing; Load hides the button in that case.
            if (!string.IsNullOrWhiteSpace(Common.StoreCode))
            {
                if (string.Equals(this.tbPassword.Text, Common.ExitPassword))  // 检查注销密码
                {
                    // The store type is refreshed before returning OK, just as in the login
                    // callback.
                    Common.IsPersonalStore = Common.IsPersonalStoreFile();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The user confirms first, so the auth request reaches the server only when
                    // asked for.
                    if (SkinEx.Msg.Confirm(Common.ShowText("密码有误，获取注销密码?"), htmlHelper: true))
                    {
                        this._formHeight = this.Height;
                        this.panelQR.Visible = true;
                        this.GenerateStoreLoginQRCode();
                    }
                    // Runs whether or not the QR panel was opened.
                    Common.SendMessageLabel();
                }
            }
        }

        private void ExitFrm_Load(object sender, EventArgs e)
        {
            // Subscribed before the early return so both branches receive the event; FormClosing
            // unsubscribes so a closed form does not stay attached to the static event.
            Common.OnStoreManagerLogin += this.Common_OnStoreManagerLogin;
            if (!string.IsNullOrWhiteSpace(Common.StoreCode))
            {
                this.lblInfo.Text = $"{Common.ShowText("门店系统登陆码:")}：" + Common.StoreCode;
                return;
            }
            else
            {
                this.btnOK.Visible = false;
                this.lblInfo.Visible = false;
                this.labelEx2.Visible = false;
                this.tbPassword.Visible = false;
            }
        }

        /// <summary>
        /// 向服务端请求门店认证处理
        /// </summary>
        /// <param name="action"></param>
        private string RequestAshxHandler(string action)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The same three values go both in the query string and in the form body.
                    NameValueCollection collection = new NameValueCollection
                    {
                        { "action", action },
                        { "storeCode", Common.StoreCode },
                        { "token", Common.Token }
                    };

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
                // Network and HTTP errors are logged and turned into an empty result.
                Logger.Error($"RequestAshxHandler与服务器端错误2：" + ex.Message);
            }

            // An empty string tells GenerateStoreLoginQRCode that the request failed.
            return "";
        }


        private void GenerateStoreLoginQRCode()
        {
            // The server must have recorded the auth request first, otherwise scanning cannot
            // finish, so an empty reply stops here.
            string authResponse = this.RequestAshxHandler("toAskStoreAuth");
            if (string.IsNullOrEmpty(authResponse))
            {
                // 服务端没有收到认证请求，扫码也登录不了
                SkinEx.Msg.ShowWarning($"{Common.ShowText("生成打印二维码失败啦")}!");
                return;
            }

            // The QR content is an AES-encrypted anonymous object; the server reply is only
            // checked for being non-empty.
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
        /// Expects JSON such as {"r":"ok","path":"..."}; any other shape hides the picture and
        /// shows a warning.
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

        /// <summary>
        /// Sets the same store-type flag as a correct password, then closes the dialog with OK.
        /// </summary>
        private void Common_OnStoreManagerLogin(int sid)
        {
            Common.IsPersonalStore = Common.IsPersonalStoreFile();
            this.DialogResult = DialogResult.OK;
        }

        private void ExitFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Common.OnStoreManagerLogin -= this.Common_OnStoreManagerLogin;
        }
    }
}
