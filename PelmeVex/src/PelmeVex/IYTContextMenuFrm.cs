/*
 * Implements a borderless popup menu form that stays out of the taskbar. On Load it moves to the
 * point PelmeVexApplication.GetMenuLocation returns, wires its button handlers, fills its labels
 * and list from SkinApplication state, and installs a global mouse hook kept in _globalHook until
 * RemoveMouseDownExt detaches it. While that hook is live, a left or right press that
 * PelmeVexApplication.IsClickRangeArea places outside the form hides it. A press inside pins the
 * form topmost at the bottom-right of PelmeVexApplication.OrigScreen. Exit, the broadcast toggle,
 * refresh and both binding buttons run their action only after the InputPwdPrint dialog returns
 * OK; the remaining buttons open or activate other forms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Gma.System.MouseKeyHook;
using PelmeVex.DeviceClass;
using PelmeVex.Entity;
using PelmeVex.HPSocket;
using PelmeVex.Log;
using SkinEx.Controls;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;

using FSLib.App.SimpleUpdater;
using FSLib.App.SimpleUpdater.Defination;
using DSkin.Forms;
using Newtonsoft.Json;
using PelmeVex.Messages;
using Debug = System.Diagnostics.Debug;

namespace PelmeVex
{
    /// <summary>
    /// 菜单所有功能表单类，
    /// </summary>
    public class IYTContextMenuFrm : DSkinForm
    {
        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first because every following line dereferences a control
        /// it creates. A Manual StartPosition leaves placement to Load, which sets Location from
        /// GetMenuLocation.
        /// </summary>
        public IYTContextMenuFrm()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;//不显示任务栏图标
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.White;
            this.ControlBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackgroundImage = SkinEx.ResourceHelper.Img("reserve-men-bg");
            // The same close image goes to every btnExit state, so the button looks unchanged on
            // hover and press.
            this.btnExit.EventBackgroundImage = SkinEx.ResourceHelper.Img("reserve-men-close");
            this.btnExit.PressBackgroundImage = SkinEx.ResourceHelper.Img("reserve-men-close");
            this.btnExit.OverBackgroundImage = SkinEx.ResourceHelper.Img("reserve-men-close");
            this.btnExit.BackgroundImage = SkinEx.ResourceHelper.Img("reserve-men-close");
            // All captions share one gray, ARGB (255, 97, 99, 105).
            this.btnSet.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnLog.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnRefresh.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnFeedback.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnBan.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnUpdate.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnAdmin.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnAdminUrl.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnBindCode.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.btnBindStore.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.lblVersion.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.lblDays.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.lblUnit.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.lblBindInfo.ForeColor = Color.FromArgb(255, 97, 99, 105);
            this.rbIsMonitorPrintUI_PrinterQueue.ForeColor = Color.FromArgb(255, 97, 99, 105);
        }

        #endregion 构造函数

        #region 成员
        /// <summary>
        /// 全局钩子
        /// </summary>
        private IKeyboardMouseEvents _globalHook;


        /// <summary>
        /// In this form, hWndInsertAfter is always -1, which is HWND_TOPMOST. The flags are 16
        /// (SWP_NOACTIVATE) or 64 (SWP_SHOWWINDOW), and the int result is not read.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos", CharSet = CharSet.Auto)]
        private static extern int SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int Width, int Height, int flags);

        /// <summary>
        /// Fills lpPoint with the cursor position in screen coordinates. POINT must stay two
        /// sequential ints to match the native layout.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public static extern bool GetCursorPos(out POINT lpPoint);

        [DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        public static extern IntPtr WindowFromPoint(int xPoint, int yPoint);

        [DllImport("GDI32.dll", EntryPoint = "GetDeviceCaps", SetLastError = true)]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// 屏幕坐标
        /// </summary>
        public struct POINT
        {
            public int X;
            public int Y;

            public POINT(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }
        }

        /// <summary>
        /// 设备参数索引
        /// </summary>
        private enum DeviceCap : int
        {
            /// <summary>
            /// These are GDI GetDeviceCaps index constants. In this form only DESKTOPHORZRES is
            /// queried, which returns the desktop's physical horizontal resolution.
            /// </summary>
            VERTRES = 10,
            PHYSICALWIDTH = 110,
            SCALINGFACTORX = 114,
            DESKTOPVERTRES = 117,
            DESKTOPHORZRES = 118,
        }
        #endregion 成员

        #region 方法


        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitUI()
        {
            // The caption names the switch a click will make. A true BanConfig therefore shows the
            // disable wording, matching the flip in btnBan_MouseClick.
            if (SkinApplication.GetInstance().ComConfig.BanConfig == true)
            {
                this.btnBan.Text = "禁用售药员身份证广播播报";
            }
            else
            {
                this.btnBan.Text = "启用售药员身份证广播播报";
            }
            // The radio button is checked when either of the two ConfigBaseService flags is on. It
            // is set only here, once per Load.
            if (ConfigBaseService.Instance.S2306更改为终端打印异常时隐藏提示窗 || ConfigBaseService.Instance.S2318终端打印添加闲时拦截)
            {
                rbIsMonitorPrintUI_PrinterQueue.Checked = true;
            }
            else
            {
                rbIsMonitorPrintUI_PrinterQueue.Checked = false;
            }
        }

        /// <summary>
        /// 刷新菜单信息
        /// </summary>
        public void UpdateUI()
        {
            //物联云服务
            this.listAPP.SuspendLayout();
            // The list is rebuilt on every call, with one entry per open PelmeVexProcessForm shown
            // by its ProcessKey.
            this.listAPP.Items.Clear();
            // This reads the WinForms Application.OpenForms list, not SkinApplication.OpenForms,
            // which the button handlers use. The rebuild means a process form closed since the
            // last call drops out of the list.
            foreach (var item in Application.OpenForms.OfType<PelmeVexProcessForm>())
            {
                listAPP.Items.Add(item.ProcessKey);
            }
            this.listAPP.ResumeLayout();

            // With no LoginInfo, only debug output is written and lblDays keeps whatever text it
            // already had.
            if (SkinApplication.GetInstance().LoginInfo != null)
            {
                this.lblDays.Text = SkinApplication.GetInstance().LoginInfo.RestDays.ToString();
            }
            else
                Debug.WriteLine("当前登录用户属性为空，如果执行无故下传指令，则可能该处出现异常。");
            this.lblVersion.Text = "Ver." + Application.ProductVersion;
            //设备ID
            if (SkinApplication.GetInstance().LoginInfo == null || string.IsNullOrWhiteSpace(SkinApplication.GetInstance().LoginInfo.SerialNumber))
            {
                this.lblBindInfo.Text = "未绑机";
            }
            else
            {
                this.lblBindInfo.Text = "设备ID:" + SkinApplication.GetInstance().LoginInfo.SerialNumber;
            }
        }


        /// <summary>
        /// 订阅事件
        /// </summary>
        public void Subscribe()
        {
            // Handlers are added, not replaced. Each extra call beyond the one in Load makes a
            // click run its handler one more time.
            btnSet.MouseClick += this.btnSet_MouseClick;
            btnLog.MouseClick += this.btnLog_MouseClick;
            btnUpdate.MouseClick += this.btnUpdate_MouseClick;
            btnFeedback.MouseClick += this.btnFeedback_MouseClick;
            btnRefresh.MouseClick += this.btnRefresh_MouseClick;
            btnBan.MouseClick += this.btnBan_MouseClick;
            btnExit.MouseClick += this.btnExit_MouseClick;
            btnAdmin.MouseClick += this.btnAdmin_MouseClick;
            btnBindCode.MouseClick += this.btnBindCode_MouseClick;
            btnBindStore.MouseClick += this.btnBindStore_MouseClick;
            btnAdminUrl.Click += this.btnAdminUrl_Click;
        }

        /// <summary>
        /// 添加钩子事件
        /// </summary>
        public void AddMouseDownExt()
        {
            // The global hook reports mouse presses anywhere on the desktop, not just over this
            // form. The instance is kept so RemoveMouseDownExt can detach and dispose that same
            // object.
            _globalHook = Hook.GlobalEvents();
            _globalHook.MouseDownExt += _globalHook_MouseDownExt;
        }

        /// <summary>
        /// 移除钩子事件
        /// </summary>
        public void RemoveMouseDownExt()
        {
            // If AddMouseDownExt never ran, _globalHook is null. The resulting exception is
            // swallowed, as is any from Dispose, so callers see no error either way.
            try
            {
                _globalHook.MouseDownExt -= _globalHook_MouseDownExt;
                _globalHook.Dispose();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// 获取屏幕缩放比例
        /// </summary>
        /// <returns></returns>
        double GetScreenScalingFactor()
        {
            // A Graphics for window handle zero covers the whole desktop. Its HDC must be released
            // with ReleaseHdc before the Graphics is disposed.
            System.Drawing.Graphics currentGraphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
            IntPtr desktop = currentGraphics.GetHdc();

            int desktopWidth = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);
            currentGraphics.ReleaseHdc(desktop);
            currentGraphics.Dispose();
            // The result is the physical desktop width divided by the logical primary-screen
            // width, times 100 and rounded. For example, 2880 / 1920 * 100 gives 150, meaning 150
            // percent scaling.
            return (int)Math.Round(desktopWidth / (double)Screen.PrimaryScreen.Bounds.Width * 100);
        }

        #endregion

        #region 事件
        /// <summary>
        /// 全局钩子鼠标事件
        /// </summary>
        private void _globalHook_MouseDownExt(object sender, MouseEventExtArgs e)
        {
            // Only left and right presses are handled; middle and extra buttons leave the menu as
            // it is. e.X and e.Y are screen coordinates, matching the screen-based Location used
            // for the rectangle.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                //不是点击菜单的位置，关闭菜单
                if (!PelmeVexApplication.IsClickRangeArea(e.X, e.Y, new Rectangle(this.Location, this.Size)))
                {
                    this.Hide();
                }
                else
                {
                    // For a 1920 by 1080 OrigScreen and a 300 by 360 form, x = 1920 - 300 - 5 =
                    // 1615 and y = 1080 - 360 - 33 = 687.
                    int x = PelmeVexApplication.OrigScreen.Width - this.Width - 5;
                    int y = PelmeVexApplication.OrigScreen.Height - this.Height - 33;
                    // Flag 16 re-asserts the topmost position without taking focus, so a press on
                    // a menu button does not steal activation.
                    SetWindowPos(this.Handle, -1, x, y, this.Width, this.Height, 16);
                }
            }
        }

        /// <summary>
        /// 设置菜单窗口位置
        /// </summary>
        public void SetWindowLocation()
        {
            int x = PelmeVexApplication.OrigScreen.Width - this.Width - 5;
            int y = PelmeVexApplication.OrigScreen.Height - this.Height - 33;
            // The same bottom-right position as the hook handler, but flag 64 also makes the
            // window visible. This is the entry point for showing the menu again after Hide.
            SetWindowPos(this.Handle, -1, x, y, this.Width, this.Height, 64);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void IYTContextMenuFrm_Load(object sender, EventArgs e)
        {
            // Location is set first, then handlers, config-driven captions and list contents. The
            // global hook is installed last, so the outside-press hiding starts only once the menu
            // is filled.
            this.Location = PelmeVexApplication.GetMenuLocation();//传入显示位置菜单光标最右下角
            Subscribe();
            InitUI();
            UpdateUI();
            AddMouseDownExt();
        }

        /// <summary>
        /// 设置按钮鼠标单击
        /// </summary>
        private void btnSet_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Hide();
            // The settings window opens only when the login's unlock list contains function 5;
            // otherwise a notice is shown. LoginInfo must be non-null here.
            if (SkinApplication.GetInstance().LoginInfo.IsContainUnLockFunc(5))
            {
                //显示前端进程列表
                var frmList = SkinApplication.GetInstance().OpenForms.OfType<PelmeVexProcessForm>();
                var frm = SkinApplication.GetInstance().OpenProcess(SkinApplication.GetInstance().ComConfig.AppType);
                // A process form that was not already open before OpenProcess is flagged
                // NeedVerification; a form that was already open is shown without that flag.
                if (!frmList.Any(_f => _f.Name == frm.Name))
                {
                    frm.NeedVerification = true;
                }

                // With a MainForm present, the settings form is owned by it and copies its Status.
                // Without one, the form is shown unowned with its own Status.
                if (SkinApplication.GetInstance().MainForm != null)
                {
                    frm.Owner = SkinApplication.GetInstance().MainForm;
                    frm.Status = SkinApplication.GetInstance().MainForm.Status;
                }

                frm.Show();
            }
            else
            {
                DSkinMessageBox.Show("您尚未开通设置功能权限，请先开通，联系客服电话400-000-0000", "温馨提示");
            }
        }

        /// <summary>
        /// 反馈按钮鼠标单击
        /// </summary>
        private void btnFeedback_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Hide();

            // The user name and HWCode are joined as label:value pairs separated by a vertical
            // bar, and sent as the feedback payload.
            string userInfo = string.Format("用户名:{0}|机器码:{1}", SkinApplication.GetInstance().LoginInfo.UserName, SkinApplication.GetInstance().LoginInfo.HWCode);

            // Item1 is a print serial number and Item2 a status text. A blank serial ends the
            // handler silently.
            var printFeedbackResult = FeedbackCmdHelper.PostCommand(1, "云端打印机", userInfo, string.Empty);
            string printSerNo = printFeedbackResult.Item1;
            string result = printFeedbackResult.Item2;
            if (!string.IsNullOrWhiteSpace(printSerNo))
            {
                // Only an exact "ok" status triggers the confirmation run. Any other status with a
                // serial is shown as a warning.
                if (result == "ok")
                {
                    PelmeVexBusiness.BizPrintConfirm prtCfmHelper = new PelmeVexBusiness.BizPrintConfirm();
                    var execBatchs = prtCfmHelper.DoSingleOnceConfirmCodeExec(printSerNo);
                    // execBatchs holds one entry per failed historical command. Its values are
                    // listed one per line, and an empty result shows nothing.
                    if (execBatchs.Count > 0)
                    {
                        SkinMessage.Msg($"执行{execBatchs.Count}条某款云打印机历史指令过程中出现异常:\n{string.Join("\n", execBatchs.Values)}");
                    }
                }
                else SkinMessage.Warn(result + "");
            }
        }

        /// <summary>
        /// 退出按钮单击
        /// </summary>
        private void btnExit_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The popup times out after 500 milliseconds. Any result other than OK cancels the
            // exit and just hides the menu.
            DialogResult result = SuccesPopForm.ShowAndCloseWithMaskTimeOut(0.5 * 1000, Application.ProductName + "客户端v" + Application.ProductVersion + "将退出", "0.5秒后自动退出", "", false, 31);

            if (result != DialogResult.OK)
            {
                this.Hide();
                return;
            }

            // Exit still needs the password. ExitApp runs the application's own shutdown,
            // ExitThread ends the message loop, and Kill then ends the process outright, even if
            // other threads are still running.
            if (OpenInputPwdPrint() == DialogResult.OK)
            {
                SkinApplication.GetInstance().ExitApp(this);
                Application.ExitThread();
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                DSkinMessageBox.Show("口令校验失败，您没有权限退出程序！", "提示");
                this.Hide();
            }
        }

        /// <summary>
        /// 日志按钮单击
        /// </summary>
        private void btnLog_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Hide();
            // An open log form is activated rather than opened a second time; OpenProcess runs
            // only when none is open.
            var openForms = SkinApplication.GetInstance().OpenForms.OfType<PelmeVexLogForm>();
            if (openForms != null && openForms.Count() > 0)
            {
                openForms.First().Activate();
            }
            else
            {
                var form = SkinApplication.GetInstance().OpenProcess("PelmeVexLogForm");
                if (form != null)
                    form.Show();
            }
        }

        /// <summary>
        /// 升级按钮单击
        /// </summary>
        private void btnUpdate_MouseClick(object sender, DuiMouseEventArgs e)
        {
            CheckUpdate();
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void CheckUpdate()
        {
            // The menu hides before the check starts. The check itself runs asynchronously, so
            // this handler returns at once.
            this.Hide();
            LogHelper.LogOfClient.Info("准备检查升级。");
            var updater = new Updater(PelmeVexClientHelper.ClientCache.HospitalName);
            for (var i = 0; i < PelmeVexClientHelper.ClientCache.UpdateUrlList.Count; i++)
            {
                string url = PelmeVexClientHelper.ClientCache.UpdateUrlList[i];
                if (!url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                    && !url.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                {
                    url = "http://" + url;
                }
                if (!url.EndsWith(PelmeVex.Log.LogHelper.UpdateInfoFileName))
                {
                    url += "/" + PelmeVex.Log.LogHelper.UpdateInfoFileName;
                }
                // Each configured address becomes its own channel, named "server_" plus the final
                // URL. An empty UpdateUrlList leaves the updater with no channels.
                updater.Channels.Add(new XmlUpdateInfoChannelProvider("server_" + url, url));
            }

            updater.AcceptPrerelease = false;
            updater.ShowSkipButton = false;
            // Prereleases are ignored, the skip button is hidden, and a found update is only
            // downloaded. Channels are cleared once the Updated event fires.
            updater.CheckOnly = Updater.Action.DownloadOnly;
            updater.Updated += (s, e) =>
            {
                updater.Channels.Clear();
            };
            updater.CheckUpdateAsync();
        }

        /// <summary>
        /// 禁用按钮单击
        /// </summary>
        private void btnBan_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A failed or cancelled password hides the menu without touching the configuration.
            if (OpenInputPwdPrint() != DialogResult.OK)
            {
                DSkinMessageBox.Show("口令校验失败，您没有权限修改配置信息！", "提示");
                this.Hide();
                return;
            }
            // WriteDeviceConfig takes the full set of device settings. The six values other than
            // BanConfig are read first and passed back unchanged, so only the broadcast flag
            // changes.
            var banConfig = SkinApplication.GetInstance().ComConfig.BanConfig;
            var pressure = SkinApplication.GetInstance().ComConfig.Pressure;
            var stepSensor = SkinApplication.GetInstance().ComConfig.StepSensor;
            var blindMode = SkinApplication.GetInstance().ComConfig.BlindMode;
            var serialPrinter = SkinApplication.GetInstance().ComConfig.SerialPrinter;
            var isSGTSpeedSetting = SkinApplication.GetInstance().ComConfig.IsSGTSpeedSetting;
            var isSGTSpeedReset = SkinApplication.GetInstance().ComConfig.IsSGTSpeedReset;
            if (banConfig == true)
            {
                SkinApplication.GetInstance().ComConfig.BanConfig = false;
                this.btnBan.Text = "启用售药员身份证广播播报";
            }
            else
            {
                SkinApplication.GetInstance().ComConfig.BanConfig = true;
                this.btnBan.Text = "禁用售药员身份证广播播报";
            }
            // The flipped BanConfig is written together with the unchanged values. LoadConfig is
            // then called on ComConfig so the in-memory settings are reloaded.
            ConstantHelper.WriteDeviceConfig(SkinApplication.GetInstance().ComConfig.BanConfig, pressure, stepSensor, blindMode, serialPrinter, isSGTSpeedSetting, isSGTSpeedReset);
            SkinApplication.GetInstance().ComConfig.LoadConfig();
            this.Hide();
        }

        /// <summary>
        /// 刷新按钮单击
        /// </summary>
        private void btnRefresh_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (OpenInputPwdPrint() == DialogResult.OK)
            {
                // A refresh command goes out through SendCmd before RefreshYpcmpb runs. The menu
                // hides whether or not the password passed.
                SkinApplication.GetInstance().SendCmd(PelmeVexProcess.CMD_REFRESH_DATA);
                SkinApplication.GetInstance().RefreshYpcmpb();
            }
            else
            {
                DSkinMessageBox.Show("口令校验失败，您没有权限刷新数据！", "提示");
            }
            this.Hide();
        }

        /// <summary>
        /// 售药员管理
        /// </summary>
        private void btnAdmin_MouseClick(object sender, DuiMouseEventArgs e)
        {
            this.Hide();
            // Same pattern as the log button: an already open admin form is activated instead of
            // being opened again.
            var openForms = SkinApplication.GetInstance().OpenForms.OfType<PelmeVexAdminForm>();
            if (openForms != null && openForms.Count() > 0)
            {
                openForms.First().Activate();
            }
            else
            {
                var form = SkinApplication.GetInstance().OpenProcess("PelmeVexAdminForm");
                if (form != null)
                    form.Show();
            }
        }

        /// <summary>
        /// 绑定机器码
        /// </summary>
        private void btnBindCode_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                if (OpenInputPwdPrint() == DialogResult.OK)
                {
                    // The server address comes from the cached ServerConfig.HTTPIP, and the user
                    // name from the current login. Any exception, including a null LoginInfo, is
                    // caught and shown as a message box.
                    var url = PelmeVexClientHelper.ClientCache.ServerConfig.HTTPIP;
                    string user = SkinApplication.GetInstance().LoginInfo.UserName;
                    if (string.IsNullOrWhiteSpace(user))
                    {
                        DSkinMessageBox.Show("用户名不能为空", "提示");
                        this.Hide();
                        return;
                    }
                    // A non-empty SerialNumber means this machine is already bound, so
                    // updateOperator is not called.
                    if (!string.IsNullOrEmpty(SkinApplication.GetInstance().LoginInfo.SerialNumber))
                    {
                        DSkinMessageBox.Show("当前机器已绑过，无需再绑定", "提示");
                        this.Hide();
                        return;
                    }
                    new SendCommand().updateOperator(user, url);
                    this.Hide();
                }
                else
                {
                    DSkinMessageBox.Show("口令校验失败，您没有权限绑定门店！", "提示");
                }
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(ex.Message, "提示");
                this.Hide();
            }
        }
        /// <summary>
        /// 绑定门店,将原来门店下的机子迁移到新门店下
        /// </summary>
        private void btnBindStore_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                if (OpenInputPwdPrint() == DialogResult.OK)
                {
                    var url = PelmeVexClientHelper.ClientCache.ServerConfig.HTTPIP;
                    string user = SkinApplication.GetInstance().LoginInfo.UserName;
                    if (string.IsNullOrWhiteSpace(user))
                    {
                        DSkinMessageBox.Show("用户名不能为空", "提示");
                        this.Hide();
                        return;
                    }

                    // Unlike btnBindCode_MouseClick, there is no SerialNumber check here.
                    // updateOperator runs even on a machine that is already bound.
                    new SendCommand().updateOperator(user, url);
                    this.Hide();
                }
                else
                {
                    DSkinMessageBox.Show("口令校验失败！", "提示");
                }
            }
            catch (Exception ex)
            {
                DSkinMessageBox.Show(ex.Message, "提示");
                this.Hide();
            }
        }

        /// <summary>
        /// btnAdminUrl is a ButtonEx wired through Click, not a DuiButton using MouseClick.
        /// </summary>
        private void btnAdminUrl_Click(object sender, EventArgs e)
        {
            this.Hide();//屏蔽菜单
            DSkinMessageBox.Show("云打印订单管理已经移动到 发起订单模块....", "提示");
            // The notice is a modal message box, so CloudPrinterForm opens only after the user
            // dismisses it.
            var form = SkinApplication.GetInstance().OpenProcess("CloudPrinterForm");
            if (form != null)
                form.Show();
        }


        /// <summary>
        /// Shows the password dialog modally and returns its result. The using block disposes the
        /// dialog once the result has been read, and every guarded action proceeds only on
        /// DialogResult.OK.
        /// </summary>
        private DialogResult OpenInputPwdPrint()
        {
            using (var inputpwdFrm = new InputPwdPrint())
            {
                return inputpwdFrm.ShowDialog();
            }
        }
        #endregion

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;
        private DSkinTabBar tbBar1;
        private DuiButton btnSet;
        private DuiButton btnFeedback;
        private DuiButton btnExit;
        private ListBoxEx listAPP;
        private LabelEx labelEx1;
        private LabelEx lblDays;
        private LabelEx lblUnit;
        private TabBarEx tbBarMenu;
        private DuiButton btnRefresh;
        private DuiButton btnBan;
        private DuiButton btnUpdate;
        private DuiButton btnAdmin;
        private DuiButton btnBindCode;
        private DSkinRadioButton rbIsMonitorPrintUI_PrinterQueue;
        private LabelEx lblVersion;
        private DuiButton btnLog;
        private DuiButton btnBindStore;
        private ButtonEx btnAdminUrl;
        private LabelEx lblBindInfo;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays every control out at fixed bounds inside a 300 by 360 client area. DuiButtons go
        /// into DUIControls and the rest into Controls. btnBan gets its caption from InitUI, and
        /// attaching the Load handler here is what drives the whole setup sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbBar1 = new DSkinTabBar();
            this.btnSet = new DuiButton();
            this.btnFeedback = new DuiButton();
            this.btnExit = new DuiButton();
            this.listAPP = new ListBoxEx();
            this.labelEx1 = new LabelEx();
            this.lblDays = new LabelEx();
            this.lblUnit = new LabelEx();
            this.tbBarMenu = new TabBarEx();
            this.btnRefresh = new DuiButton();
            this.btnBan = new DuiButton();
            this.btnUpdate = new DuiButton();
            this.btnAdmin = new DuiButton();
            this.btnBindCode = new DuiButton();
            this.rbIsMonitorPrintUI_PrinterQueue = new DSkinRadioButton();
            this.lblVersion = new LabelEx();
            this.btnLog = new DuiButton();
            this.btnBindStore = new DuiButton();
            this.btnAdminUrl = new ButtonEx();
            this.lblBindInfo = new LabelEx();
            this.SuspendLayout();
            // 布局
            this.ClientSize = new Size(300, 360);
            this.labelEx1.Bounds = new Rectangle(10, 8, 36, 22);
            this.lblDays.Bounds = new Rectangle(46, 8, 40, 22);
            this.lblUnit.Bounds = new Rectangle(86, 8, 24, 22);
            this.btnExit.Bounds = new Rectangle(268, 6, 24, 24);
            this.tbBar1.Bounds = new Rectangle(0, 36, 300, 2);
            this.listAPP.Bounds = new Rectangle(10, 42, 280, 54);
            this.tbBarMenu.Bounds = new Rectangle(0, 100, 300, 2);
            this.btnSet.Bounds = new Rectangle(10, 106, 135, 28);
            this.btnLog.Bounds = new Rectangle(155, 106, 135, 28);
            this.btnRefresh.Bounds = new Rectangle(10, 139, 135, 28);
            this.btnFeedback.Bounds = new Rectangle(155, 139, 135, 28);
            this.btnUpdate.Bounds = new Rectangle(10, 172, 135, 28);
            this.btnAdmin.Bounds = new Rectangle(155, 172, 135, 28);
            this.btnBindCode.Bounds = new Rectangle(10, 205, 135, 28);
            this.btnBindStore.Bounds = new Rectangle(155, 205, 135, 28);
            this.btnBan.Bounds = new Rectangle(10, 238, 280, 28);
            this.btnAdminUrl.Bounds = new Rectangle(10, 271, 280, 28);
            this.rbIsMonitorPrintUI_PrinterQueue.Bounds = new Rectangle(10, 304, 280, 22);
            this.lblVersion.Bounds = new Rectangle(10, 332, 120, 22);
            this.lblBindInfo.Bounds = new Rectangle(130, 332, 160, 22);
            // 
            // tbBar1
            // 
            this.tbBar1.Name = "tbBar1";
            // 
            // tbBarMenu
            // 
            this.tbBarMenu.Name = "tbBarMenu";
            // 
            // listAPP
            // 
            this.listAPP.Name = "listAPP";
            // 
            // labelEx1
            // 
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Text = "剩余";
            // 
            // lblDays
            // 
            this.lblDays.Name = "lblDays";
            // 
            // lblUnit
            // 
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "天";
            // 
            // lblVersion
            // 
            this.lblVersion.Name = "lblVersion";
            // 
            // lblBindInfo
            // 
            this.lblBindInfo.Name = "lblBindInfo";
            // 
            // rbIsMonitorPrintUI_PrinterQueue
            // 
            this.rbIsMonitorPrintUI_PrinterQueue.Name = "rbIsMonitorPrintUI_PrinterQueue";
            this.rbIsMonitorPrintUI_PrinterQueue.Text = "监控打印队列";
            // 
            // btnAdminUrl
            // 
            this.btnAdminUrl.Name = "btnAdminUrl";
            this.btnAdminUrl.Text = "云打印订单管理";
            // 
            // btnSet
            // 
            this.btnSet.Name = "btnSet";
            this.btnSet.Text = "设置";
            // 
            // btnLog
            // 
            this.btnLog.Name = "btnLog";
            this.btnLog.Text = "日志";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "刷新数据";
            // 
            // btnFeedback
            // 
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.Text = "反馈";
            // 
            // btnBan
            // 
            this.btnBan.Name = "btnBan";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Text = "检查升级";
            // 
            // btnAdmin
            // 
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Text = "售药员管理";
            // 
            // btnBindCode
            // 
            this.btnBindCode.Name = "btnBindCode";
            this.btnBindCode.Text = "绑定机器码";
            // 
            // btnBindStore
            // 
            this.btnBindStore.Name = "btnBindStore";
            this.btnBindStore.Text = "绑定门店";
            // 
            // btnExit
            // 
            this.btnExit.Name = "btnExit";
            // 
            // IYTContextMenuFrm
            // 
            this.DUIControls.Add(this.btnSet);
            this.DUIControls.Add(this.btnLog);
            this.DUIControls.Add(this.btnRefresh);
            this.DUIControls.Add(this.btnFeedback);
            this.DUIControls.Add(this.btnBan);
            this.DUIControls.Add(this.btnUpdate);
            this.DUIControls.Add(this.btnAdmin);
            this.DUIControls.Add(this.btnBindCode);
            this.DUIControls.Add(this.btnBindStore);
            this.DUIControls.Add(this.btnExit);
            this.Controls.Add(this.tbBar1);
            this.Controls.Add(this.tbBarMenu);
            this.Controls.Add(this.listAPP);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblBindInfo);
            this.Controls.Add(this.rbIsMonitorPrintUI_PrinterQueue);
            this.Controls.Add(this.btnAdminUrl);
            this.Name = "IYTContextMenuFrm";
            this.Load += new System.EventHandler(this.IYTContextMenuFrm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
