/*
 * Tests of the program's dialogs: About, Exit, print password, feedback, price editing and the
 * corner notice. Modal dialogs are run by ShowDialog, which feeds them steps from a timer.
 * AnswerMsg closes the program's message boxes, which are modal forms named Msg, and hands on
 * their text. Server-side effects are checked in the files the HttpListener server writes under
 * its data folder. These are storeAuth.txt, logs, outbox mails and prices/<OrderNo>.json. Several
 * tests set static values of Common and Config that later tests also see.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpoolerMasterUltimate;
using TalmeLor;
using Xunit;

namespace PelmeVex.Tests
{
    public class DialogTests
    {
        // The stand-in web server's data folder (the server runs from the repo on 127.0.0.1:8765).
        private static readonly string ServerData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PrintServer/bin/Debug/net48/data");

        /// <summary>
        /// Searches all nested controls; the index throws when no control has that name.
        /// </summary>
        private static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        private static void Click(Form form, string button) => ((Button)Find(form, button)).PerformClick();

        private static Form Msg() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "Msg" && f.Modal);

        // A step that answers the next message box with OK and hands on its text; it waits until one is up.
        private static Func<bool> AnswerMsg(Action<string> seen) => () =>
        {
            // Returning false while no box is up makes ShowDialog try this step again on the next
            // tick.
            Form msg = Msg();
            if (msg == null) return false;
            // The message box's first control is taken as the one holding its text.
            seen(msg.Controls[0].Text);
            ((Button)msg.AcceptButton).PerformClick();
            return true;
        };

        /// <summary>
        /// Wraps an action as a step that always counts as done.
        /// </summary>
        private static Func<bool> Do(Action action) => () => { action(); return true; };

        // Shows the dialog modally and runs the steps from a timer, one a tick (a step that returns false
        // is tried again); when they are done and the dialog is still open it is closed with Abort.
        private static DialogResult ShowDialog(Form form, params Func<bool>[] steps)
        {
            // next is the index of the step to run and ticks caps the run: 150 ticks of 200 ms
            // give 30 s.
            int next = 0, ticks = 0;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Once all steps are done, or 30 s have passed, any open message box is
                    // closed. Setting Abort then ends the modal loop if the dialog has not already
                    // closed.
                    if (next == steps.Length || ++ticks > 150)
                    {
                        Msg()?.Close();
                        form.DialogResult = DialogResult.Abort;
                        return;
                    }
                    // Run outside the tick: Mono fires no tick while a tick handler is in a message box.
                    int i = next++;
                    // next advances before the step runs. A step that clicks into a message box
                    // stays blocked in it, and the next tick runs the following AnswerMsg step
                    // that closes the box. A failed step sets next back to itself.
                    form.BeginInvoke(new Action(() => { if (!steps[i]()) next = i; }));
                };
                timer.Start();
                // Returns whatever result the dialog closed with, or Abort from the timer.
                return form.ShowDialog();
            }
        }

        [Fact]
        public void StartOpensAboutWhichShowsTheUnregisteredNoticeAndTheVersion()
        {
            // CreateForm maps the name AboutFrm to that form type.
            using (Form form = Program.CreateForm(new[] { "AboutFrm" }))
            {
                Assert.IsType<AboutFrm>(form);
                form.Show();
                Assert.Equal("关于 PelmeVex", form.Text);
                Assert.Equal("此程序未注册！", Find(form, "txtSN").Text);
                // The link label shows the same version CommonMethods.GetVersion gives.
                Assert.Equal(CommonMethods.GetVersion().ToString(), Find(form, "linkLabel1").Text);
            }
        }

        [Fact]
        public void ExitAcceptsTheExitPasswordElseShowsTheStoreLoginQRCodeUntilTheManagerLogsIn()
        {
            // A store code made unique by ticks ensures that the storeAuth.txt line checked below
            // comes from this run, not an older one.
            Common.StoreCode = "S" + DateTime.Now.Ticks;
            Common.ExitPassword = "123";
            Form form = Program.CreateForm(new[] { "ExitFrm" });
            // The matching exit password closes the dialog with OK.
            Assert.Equal(DialogResult.OK, ShowDialog(form, Do(() => { Find(form, "tbPassword").Text = "123"; Click(form, "btnOK"); })));

            form = Program.CreateForm(new[] { "ExitFrm" });
            string asked = null;
            Image qr = null;
            DialogResult before = DialogResult.OK;
            // Three steps: a wrong password, answering the prompt it raises, then recording the
            // dialog's state and QR image before the manager logs in.
            DialogResult result = ShowDialog(form,
                Do(() => { Find(form, "tbPassword").Text = "999"; Click(form, "btnOK"); }),
                AnswerMsg(text => asked = text),
                Do(() => { before = form.DialogResult; qr = ((PictureBox)Find(form, "picQRCode")).Image; Common.StoreManagerLogin(); }));
            Assert.Equal("密码有误，获取注销密码?", asked);
            // None shows the wrong password left the dialog open; only the manager's login closes
            // it with OK.
            Assert.Equal(DialogResult.None, before);
            Assert.NotNull(qr);
            // The QR request reached the server's store-auth handler, which appends one
            // tab-separated line per request with the store code.
            Assert.Contains(Common.StoreCode, File.ReadAllText(Path.Combine(ServerData, "storeAuth.txt")));
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void PrintPasswordCancelClosesWithCancelAndWithoutAPasswordItOpensOnTheQRCodeUntilTheManagerLogsIn()
        {
            // With a password set, the dialog waits for input and Cancel ends it.
            Common.PrintPassword = "p1";
            Form form = Program.CreateForm(new[] { "InputPwdPrint" });
            Assert.Equal(DialogResult.Cancel, ShowDialog(form, Do(() => Click(form, "btnCancel"))));

            // With no print password, the dialog opens on its QR panel at once.
            Common.PrintPassword = "";
            form = Program.CreateForm(new[] { "InputPwdPrint" });
            bool qrShown = false;
            DialogResult result = ShowDialog(form, Do(() => { qrShown = Find(form, "panelQR").Visible && ((PictureBox)Find(form, "picQRCode")).Image != null; Common.StoreManagerLogin(); }));
            Assert.True(qrShown);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void FeedbackDeliversTodaysLogAndMailsTheAdministrator()
        {
            // A fresh GUID identifies this run's log line and mail among files left by earlier
            // runs.
            string mark = Guid.NewGuid().ToString();
            // The line goes into today's log, which the feedback delivers; the server saves each
            // delivered log as logs/<time>.log.
            Logger.Info("反馈日志 " + mark);
            Form form = Program.CreateForm(new[] { "FeedbackFrm" });
            string said = null;
            ShowDialog(form,
                Do(() => { Find(form, "tbSoft").Text = "PelmeVex"; Find(form, "tbDocument").Text = mark + ".pdf"; Click(form, "btnSubmit"); }),
                AnswerMsg(text => said = text));

            Assert.Equal("反馈提交成功，谢谢您的反馈", said);
            Assert.Contains(Directory.GetFiles(Path.Combine(ServerData, "logs")), f => File.ReadAllText(f).Contains("反馈日志 " + mark));
            // Single asserts exactly one outbox mail carries this run's document name.
            string mail = Directory.GetFiles(Path.Combine(ServerData, "outbox")).Select(File.ReadAllText).Single(m => m.Contains(mark));
            // The server writes To: and Subject: headers from the posted toMail and subject
            // fields.
            Assert.Contains("To: " + Common.MailAddress, mail);
            Assert.Contains("Subject: PelmeVex反馈", mail);
        }

        [Fact]
        public void FeedbackWithoutALogIsStillMailedAndAFailedMailIsReported()
        {
            // Removing the log file leaves nothing to deliver, yet the mail must still go out.
            File.Delete(Common.FileLogPath);
            string mark = Guid.NewGuid().ToString();
            Form form = Program.CreateForm(new[] { "FeedbackFrm" });
            string said = null, failed = null;
            ShowDialog(form,
                Do(() => { Find(form, "tbSoft").Text = "PelmeVex"; Find(form, "tbDocument").Text = mark + ".pdf"; Click(form, "btnSubmit"); }),
                AnswerMsg(text => said = text),
                Do(() => { Common.YintServerURL = "http://127.0.0.1:1/"; Click(form, "btnSubmit"); }),
                AnswerMsg(text => failed = text));
            // The third step pointed the server URL at port 1, where nothing listens, so the
            // second submit failed; the URL is cleared for later tests.
            Common.YintServerURL = null;
            Assert.Equal("反馈提交成功，谢谢您的反馈", said);
            Assert.Contains(Directory.GetFiles(Path.Combine(ServerData, "outbox")), f => File.ReadAllText(f).Contains(mark));
            Assert.Equal("反馈提交失败：通知环节出错啦~", failed);
        }

        [Fact]
        public void FeedbackRequiresTheSoftwareAndTheFileName()
        {
            Form form = Program.CreateForm(new[] { "FeedbackFrm" });
            string first = null, second = null;
            ShowDialog(form,
                Do(() => Click(form, "btnSubmit")),
                AnswerMsg(text => first = text),
                Do(() => { Find(form, "tbSoft").Text = "PelmeVex"; Click(form, "btnSubmit"); }),
                AnswerMsg(text => second = text));
            // The software name is checked first, then the file name.
            Assert.Equal("软件名不能为空写上哟", first);
            Assert.Equal("文件名不能为空必须填写", second);
        }

        /// <summary>
        /// 8 black and 2 colour pages at 0.5 and 2 cost 8*0.5 + 2*2 = 8, matching TotalPrice.
        /// </summary>
        private static UserPrintDto Order() => new UserPrintDto
        {
            OrderNo = "N" + DateTime.Now.Ticks, FileName = "a.pdf", TotalPages = 10, BlackCountes = 8, ColorCountes = 2, TotalPrice = 8, AmountServer = 7.5m
        };

        [Fact]
        public void EditPriceRefusesALowerPriceAndSavesAHigherOneOnTheServer()
        {
            UserPrintDto order = Order();
            Form form = new EditPriceFrm(order);
            string warned = null;
            // Colour set to 1 gives 8*0.5 + 1*2 = 6, under the order's price, so it is refused.
            // Raising black to 12 gives 12*0.5 + 1*2 = 8, which is saved and closes the dialog
            // with OK.
            DialogResult result = ShowDialog(form,
                Do(() => { ((NumericUpDown)Find(form, "numCaiSe")).Value = 1; Click(form, "btnOK"); }),
                AnswerMsg(text => warned = text),
                Do(() => { ((NumericUpDown)Find(form, "numHeiBai")).Value = 12; Click(form, "btnOK"); }));
            Assert.Equal("退款金额不能小于原价", warned);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(12 * 0.5m + 1 * 2m, order.AmountServer);
            // The server stores the posted order JSON as prices/<OrderNo>.json, and the order
            // number from ticks keeps the file unique.
            Assert.Contains("\"AmountServer\":8.0", File.ReadAllText(Path.Combine(ServerData, "prices", order.OrderNo + ".json")));
        }

        [Fact]
        public void PriceIsRecomputedFromTheUnitPricesAndTheCounts()
        {
            // Dict.json: PagesPrice "0.5,2" (black, colour). An order of more than 100 pages opens too.
            UserPrintDto order = Order();
            // 208 of 210 pages are black, so the black counter must accept values over 100.
            order.TotalPages = 210;
            order.BlackCountes = 208;
            using (var form = new EditPriceFrm(order))
            {
                form.Show();
                var black = (NumericUpDown)Find(form, "numHeiBai");
                var colour = (NumericUpDown)Find(form, "numCaiSe");
                Func<decimal> price = () => decimal.Parse(Find(form, "txtPrice").Text);
                Assert.Equal(208, black.Value);
                colour.Value = 3;
                // 208*0.5 + 3*2 = 110.
                Assert.Equal(208 * 0.5m + 3 * 2m, price());
                colour.Value = 0;
                Assert.Equal(208 * 0.5m, price());
                black.Value = 200;
                Assert.Equal(200 * 0.5m, price());
                black.Value = 0;
                colour.Value = 1;
                Assert.Equal(1 * 2m, price());
            }
        }

        [Fact]
        public void CornerNoticeSizesToItsTextSlidesUpAtTheBottomRightAndLeavesAfterTheTimeOut()
        {
            // The shortest time-out lets the notice leave within the 10-second loop below.
            Config.PrintConfig.TipsTimeOut = 1;
            Control.CheckForIllegalCrossThreadCalls = true; // the notice slides from a task
            var form = (FrmLowerRightCorner)Program.CreateForm(new[] { "FrmLowerRightCorner", "提示", "您的文件已打印完成，请到自助打印机取件" });
            form.Show();
            Control label = Find(form, "lblContent");
            Assert.Equal("您的文件已打印完成，请到自助打印机取件", label.Text);
            // The notice is the text's width plus 100 wide and the label's height plus 50 tall,
            // with its right edge on the work area's right.
            Assert.Equal(TextRenderer.MeasureText(label.Text, label.Font).Width + 100, form.Width);
            Assert.Equal(label.Height + 50, form.Height);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Right, form.Right);

            // The loop pumps messages every 10 ms for up to 10 s, keeping the highest position
            // (smallest Top) the notice reaches.
            int top = int.MaxValue;
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!form.IsDisposed && form.Visible && DateTime.Now < end)
            {
                top = Math.Min(top, form.Top);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // It rises 2 px a step until its bottom meets the work-area bottom.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Moving in 2-pixel steps, its top ends exactly one height above the work-area bottom
            // or one pixel higher.
            Assert.InRange(top, Screen.PrimaryScreen.WorkingArea.Bottom - form.Height - 1, Screen.PrimaryScreen.WorkingArea.Bottom - form.Height);
            // Once the time-out has passed, the notice is hidden.
            Assert.False(form.Visible);
        }
    }
}
