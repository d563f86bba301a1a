/*
 * Tests the program's context menu form, created by Program.CreateForm with no arguments. The
 * tests check its labels, the windows its buttons open, the password-guarded actions, and the
 * server calls for feedback, updates and machine binding. Click presses a button while a timer
 * answers every modal dialog that appears and collects the message texts. All tests share the
 * print password, the device config file, the server data folder and the SkinApplication login
 * info, so each test puts back what it changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelmeVex.DeviceClass;
using TalmeLor;
using Xunit;

namespace PelmeVex.Tests
{
    public class MenuTests : IDisposable
    {
        // The print password that the menu's password dialog (InputPwdPrint) checks.
        private const string Password = "menu-pw";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test runs with this password set and
        /// Dispose clears it afterwards.
        /// </summary>
        public MenuTests() { Common.PrintPassword = Password; }

        public void Dispose() { Common.PrintPassword = ""; }

        // The stand-in server's data folder, beside the test output.
        private static readonly string ServerData = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PrintServer/bin/Debug/net48/data"));

        /// <summary>
        /// Closes process windows left by earlier tests, so checks on Application.OpenForms see
        /// only this test's windows. DoEvents lets the show finish before the menu is used.
        /// </summary>
        private static IYTContextMenuFrm OpenMenu()
        {
            foreach (var f in Application.OpenForms.OfType<PelmeVexProcessForm>().ToList()) f.Close();
            var menu = (IYTContextMenuFrm)Program.CreateForm(new string[0]);
            menu.Disposed += (s, e) => menu.RemoveMouseDownExt(); // the program removes it on exit
            menu.Show();
            Application.DoEvents();
            return menu;
        }

        /// <summary>
        /// Takes the first match by name, searching nested containers.
        /// </summary>
        private static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        // Clicks a menu button; each modal dialog it opens is answered: the password dialog with
        // `password` (Cancel when null), a message box with OK. Returns the texts of the message boxes.
        private static List<string> Click(Form menu, string button, string password = null)
        {
            var shown = new List<string>();
            // Holds the dialogs already answered, so a dialog that is still closing is not
            // answered again on a later tick.
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Picks the most recently opened visible modal form that has not yet been
                    // answered.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !handled.Contains(x));
                    // A SuccesPopForm is neither answered nor recorded.
                    if (f == null || f is SuccesPopForm) return;
                    handled.Add(f);
                    if (f.Name == "InputPwdPrint")
                    {
                        Find(f, "tbPassword").Text = password;
                        ((Button)Find(f, password == null ? "btnCancel" : "btnOK")).PerformClick();
                    }
                    else if (f.Name == "Msg")
                    {
                        // The first control of a Msg form holds the message text.
                        shown.Add(f.Controls[0].Text);
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    else // DSkinMessageBox: the framework's message box
                    {
                        // The message text sits in a private field, so it is read by reflection.
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                };
                // The timer starts before the click because the click can enter a modal loop. The
                // timer's ticks run inside that loop and answer the dialog.
                timer.Start();
                Control c = Find(menu, button);
                var e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
                // Calls the protected handler by reflection. Buttons get OnClick and other
                // controls get OnMouseClick, both with the same left-button event arguments.
                typeof(Control).GetMethod(c is Button ? "OnClick" : "OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
                // Handles the messages still queued before the timer is disposed.
                Application.DoEvents();
            }
            return shown;
        }

        [Fact]
        public void MenuShowsLicenceStateAndRefusesSettingsWithoutTheUnlockedFunction()
        {
            // Without the device config file, the menu shows zero days, the unbound text and the
            // enable-broadcast caption.
            File.Delete(ConstantHelper.DeviceConfigFile);
            using (var menu = OpenMenu())
            {
                Assert.Equal("0", Find(menu, "lblDays").Text);
                Assert.Equal("未绑机", Find(menu, "lblBindInfo").Text);
                Assert.StartsWith("Ver.", Find(menu, "lblVersion").Text);
                Assert.Equal("启用售药员身份证广播播报", Find(menu, "btnBan").Text);

                // Settings must give exactly one message and open no process window.
                var shown = Click(menu, "btnSet");
                Assert.StartsWith("您尚未开通设置功能权限", Assert.Single(shown));
                Assert.Empty(Application.OpenForms.OfType<PelmeVexProcessForm>());
            }
        }

        [Fact]
        public void LogAdminAndCloudOrderButtonsOpenTheirWindows()
        {
            Logger.Info("menu log line");
            using (var menu = OpenMenu())
            {
                // A second click on Log must not open a second log window.
                Click(menu, "btnLog");
                Click(menu, "btnLog");
                var log = Assert.Single(Application.OpenForms.OfType<PelmeVexLogForm>());
                Assert.Contains("menu log line", log.Controls[0].Text);

                Click(menu, "btnAdmin");
                // Besides its message, after both admin clicks exactly one admin window and one
                // cloud print window are open.
                Assert.Equal("云打印订单管理已经移动到 发起订单模块....", Assert.Single(Click(menu, "btnAdminUrl")));
                Assert.Single(Application.OpenForms.OfType<PelmeVexAdminForm>());
                Assert.Single(Application.OpenForms.OfType<CloudPrinterForm>());
            }
        }

        [Fact]
        public void FeedbackIsStoredByTheServerAndConfirmedOnce()
        {
            // One second of slack allows for file timestamps that round down.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var menu = OpenMenu())
            {
                Assert.Empty(Click(menu, "btnFeedback"));
            }
            // Exactly one feedback file may have been written since the start. Single fails on
            // none or on several.
            string file = Directory.GetFiles(Path.Combine(ServerData, "feedback"), "*.txt").Single(f => File.GetLastWriteTime(f) >= start);
            Assert.Contains("userInfo=用户名:" + SkinApplication.GetInstance().LoginInfo.UserName + "|机器码:" + Environment.MachineName, File.ReadAllText(file));
            // The server marks a stored feedback with a file of the same name and the .confirmed
            // extension.
            Assert.True(File.Exists(Path.ChangeExtension(file, ".confirmed")));

            // The serial is the file name. Confirming it gives the confirmed text, and an unknown
            // serial "0" gives the not-found text.
            string serial = Path.GetFileNameWithoutExtension(file);
            Assert.Equal("反馈单已确认", new PelmeVexBusiness.BizPrintConfirm().DoSingleOnceConfirmCodeExec(serial)[serial]);
            Assert.Equal("反馈单不存在", new PelmeVexBusiness.BizPrintConfirm().DoSingleOnceConfirmCodeExec("0")["0"]);
        }

        [Fact]
        public void CheckUpdateDownloadsTheNewerVersionFromTheServer()
        {
            // A version 99.0 package is placed on the server, and the download is expected under
            // the same relative path beside the tests.
            string package = Path.Combine(ServerData, "update", "99.0", "package.txt");
            string downloaded = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update", "99.0", "package.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(package));
            File.WriteAllText(package, "new version");
            File.Delete(downloaded);
            try
            {
                using (var menu = OpenMenu())
                {
                    Click(menu, "btnUpdate");
                }
                // Polls up to 50 times at 100 ms, about five seconds, for the download to appear.
                for (int i = 0; i < 50 && !File.Exists(downloaded); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("new version", File.ReadAllText(downloaded));
            }
            finally
            {
                // Removes the fake version from the server, so later runs do not see an update.
                Directory.Delete(Path.GetDirectoryName(package), true);
            }
        }

        [Fact]
        public void AClickOutsideTheMenuHidesItAndOneInsideKeepsIt()
        {
            using (var menu = OpenMenu())
            {
                // The message carries no coordinates, so whether the click is inside the menu
                // comes from the cursor position set before each FilterMessage call.
                var down = Message.Create(menu.Handle, 0x201, IntPtr.Zero, IntPtr.Zero); // WM_LBUTTONDOWN
                Cursor.Position = new Point(menu.Left + 20, menu.Top + 20);
                // FilterMessage runs the application's message filters, where the menu sees the
                // click.
                Application.FilterMessage(ref down);
                Assert.True(menu.Visible);
                Cursor.Position = new Point(menu.Left - 20, menu.Top - 20);
                Application.FilterMessage(ref down);
                Assert.False(menu.Visible);
            }
        }

        [Fact]
        public void BroadcastToggleIsWrittenAndReadBackKeepingTheOtherDeviceSettings()
        {
            // Only the second of the seven flags is set. It is read back as Pressure below, which
            // shows that the toggle keeps the other settings.
            ConstantHelper.WriteDeviceConfig(false, true, false, false, false, false, false);
            // Reloads the shared config so it matches the file just written.
            SkinApplication.GetInstance().ComConfig.LoadConfig();
            try
            {
                using (var menu = OpenMenu())
                {
                    // With no password, the dialog is cancelled: the refusal message appears and
                    // BanConfig stays false.
                    Assert.Equal("口令校验失败，您没有权限修改配置信息！", Assert.Single(Click(menu, "btnBan")));
                    Assert.False(SkinApplication.GetInstance().ComConfig.BanConfig);

                    // With the password there is no message, and the caption switches to the
                    // disable text.
                    Assert.Empty(Click(menu, "btnBan", Password));
                    Assert.Equal("禁用售药员身份证广播播报", Find(menu, "btnBan").Text);
                }
                // A fresh ComConfig reads the file, so these checks see what was written and not
                // the shared in-memory copy.
                var stored = new ComConfig();
                stored.LoadConfig();
                Assert.True(stored.BanConfig);
                Assert.True(stored.Pressure);
                using (var menu = OpenMenu())
                {
                    Assert.Equal("禁用售药员身份证广播播报", Find(menu, "btnBan").Text);
                }
            }
            finally
            {
                File.Delete(ConstantHelper.DeviceConfigFile);
                // The shared in-memory flag is reset as well, since deleting the file does not
                // change it.
                SkinApplication.GetInstance().ComConfig.BanConfig = false;
            }
        }

        [Fact]
        public void BindRefusesAnEmptyUserAndABoundMachine()
        {
            // The login info is shared by the whole program, so its user name and serial are
            // restored in finally.
            var login = SkinApplication.GetInstance().LoginInfo;
            string user = login.UserName;
            try
            {
                using (var menu = OpenMenu())
                {
                    login.UserName = "";
                    // An empty user name is refused before any serial is given out.
                    Assert.Equal("用户名不能为空", Assert.Single(Click(menu, "btnBindCode", Password)));
                    Assert.Null(login.SerialNumber);

                    login.UserName = "store1";
                    // A successful bind gives a serial starting with "PV". The server writes the
                    // user name and the hardware code, separated by a tab, into a file named after
                    // that serial.
                    Assert.Empty(Click(menu, "btnBindCode", Password));
                    Assert.StartsWith("PV", login.SerialNumber);
                    string device = Path.Combine(ServerData, "devices", login.SerialNumber + ".txt");
                    Assert.Equal("store1\t" + login.HWCode, File.ReadAllText(device));

                    login.UserName = "store2";
                    // Binding a machine that already has a serial is refused. Rebinding through
                    // the store button succeeds and rewrites the device file with the new user.
                    Assert.Equal("当前机器已绑过，无需再绑定", Assert.Single(Click(menu, "btnBindCode", Password)));
                    Assert.Empty(Click(menu, "btnBindStore", Password));
                    Assert.StartsWith("store2\t", File.ReadAllText(device));
                }
                using (var menu = OpenMenu())
                {
                    // A menu opened after binding shows the serial as the device ID.
                    Assert.Equal("设备ID:" + login.SerialNumber, Find(menu, "lblBindInfo").Text);
                }
            }
            finally
            {
                login.UserName = user;
                login.SerialNumber = null;
            }
        }

        [Fact]
        public void RefreshReloadsTheOpenLogWindowAndExitIsRefusedWithoutThePassword()
        {
            using (var menu = OpenMenu())
            {
                Click(menu, "btnLog");
                Logger.Info("line after opening");
                // With the password, Refresh reloads the text of the log window that is already
                // open, so the line written after opening appears.
                Click(menu, "btnRefresh", Password);
                Assert.Contains("line after opening", Application.OpenForms.OfType<PelmeVexLogForm>().Single().Controls[0].Text);

                // Cancelling the password dialog refuses the exit, and the open log window stays
                // open.
                Assert.Equal("口令校验失败，您没有权限退出程序！", Assert.Single(Click(menu, "btnExit")));
                Assert.Single(Application.OpenForms.OfType<PelmeVexLogForm>());
            }
        }
    }
}
