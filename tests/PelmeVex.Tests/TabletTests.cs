using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelmeVex.DAL;
using PdfSharp.Pdf.IO;
using PelmeVex.TabletForms;
using Xunit;

namespace PelmeVex.Tests
{
    public class TabletTests
    {
        internal static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        // A click on a control that isn't a button (a label, a picture).
        internal static void Click(Control control) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

        // Pumps the UI thread until the condition holds (the capture runs on a task and invokes back).
        internal static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        // Runs act on the next open form that fits, from a timer (the test meanwhile waits in a modal loop).
        internal static void WhenOpen(Func<Form, bool> fits, Action<Form> act)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(fits);
                if (form == null)
                    return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        // Answers the next modal dialog whose title is given (SkinEx.Msg or MessageBox) and hands on its text.
        internal static string[] Answer(string title, DialogResult result)
        {
            var text = new string[1];
            WhenOpen(f => f.Text == title && f.Modal, dialog =>
            {
                text[0] = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                dialog.DialogResult = result;
            });
            return text;
        }

        internal static void InThePrintWindow(Action<Form> act) => WhenOpen(f => f.Name == "PictureZoomFrm", act);

        private static readonly string PdfOut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        // Whether cups-pdf wrote a job of that many pages into ~/PDF since start (other jobs may print meanwhile; no ~/PDF yet: none).
        internal static bool Printed(DateTime start, int pages) => Directory.Exists(PdfOut) && Directory.GetFiles(PdfOut, "*.pdf")
            .Where(f => File.GetLastWriteTime(f) >= start).Any(f => { try { using (var pdf = PdfReader.Open(f, PdfDocumentOpenMode.Import)) return pdf.PageCount == pages; } catch (Exception) { return false; } });

        [Fact]
        public void HRCardFrmNamesItsPhotosByTheStartsPersonAndStoredScanidAndPrintsOnePageAPhoto()
        {
            using (var connection = SqliteHelper.Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "INSERT OR REPLACE INTO ToothScan (Id, Scanid) VALUES (@id, @scanid)";
                command.Parameters.AddWithValue("@id", "Y7");
                command.Parameters.AddWithValue("@scanid", "S0007");
                command.ExecuteNonQuery();
            }
            string person = Path.Combine(Path.GetTempPath(), "person.json");
            File.WriteAllText(person, "{\"OldYhid\": \"Y7\", \"bl01\": \"B01\", \"xm\": \"张三\"}");
            var form = (FrmPadBase)Program.CreateForm(new[] { "HRCardFrm", person });
            form.Show();
            Find<Button>(form, "btnScan1").PerformClick();
            WaitFor(() => Find<Control>(form, "pic1Right90").Visible);

            // A file where the photo folder should be: the capture fails, 拍照识别失败 shows and pic2 stays empty.
            var pic = Find<PictureBox>(form, "pic2");
            string folder = Program.config.HRScanImg2File;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            File.WriteAllText(folder, "");
            try
            {
                Find<Button>(form, "btnScan2").PerformClick();
                WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Name == "FrmMessage"));
            }
            finally
            {
                File.Delete(folder);
            }
            var failed = Application.OpenForms.Cast<Form>().Single(f => f.Name == "FrmMessage");
            Assert.Equal("拍照识别失败", failed.Controls[0].Text);
            failed.Close();
            Assert.Null(pic.ImageLocation);
            Assert.False(Find<Control>(form, "pic2Right90").Visible);

            Find<Button>(form, "btnScan2").PerformClick();
            WaitFor(() => Find<Control>(form, "pic2Right90").Visible);
            Assert.Equal(Program.config.HRScanImg2File, Path.GetDirectoryName(pic.ImageLocation));
            Assert.Matches(@"^B01_张三_S0007_\d{14}\.jpg$", Path.GetFileName(pic.ImageLocation));
            Assert.True(File.Exists(pic.ImageLocation));
            Assert.Equal(pic.Width, pic.Image.Width);
            Assert.Equal(pic.ImageLocation, form.PicDisplayList.Single());

            // 打印 opens the print window; 打印 there prints both photos, one a page.
            DateTime start = DateTime.Now.AddSeconds(-1);
            InThePrintWindow(zoom =>
            {
                Answer("提示", DialogResult.OK); // 打印完成
                Find<Button>(zoom, "btnPrint").PerformClick();
            });
            Find<Button>(form, "btnPrint").PerformClick();
            WaitFor(() => Printed(start, 2), 60);
            form.Close();
        }

        [Fact]
        public void HRScanFrmCapturesIntoTheFirstFolderResizedUnderATitleOfItsScanType()
        {
            var form = (FrmPadBase)Program.CreateForm(new[] { "HRScanFrm", "Scan2" });
            form.Show();
            Assert.Equal("居住证", Find<Control>(form, "lblTitle").Text);
            Find<Button>(form, "btnScan").PerformClick();

            var pic = Find<PictureBox>(form, "pic1");
            WaitFor(() => Find<Control>(form, "picRight90").Visible);
            // No stored record for the form's id: a new GUID names the photo.
            Assert.Equal(Program.config.HRScanImg1File, Path.GetDirectoryName(pic.ImageLocation));
            Assert.Matches(@"^__[0-9a-f]{32}_\d{14}\.jpg$", Path.GetFileName(pic.ImageLocation));
            using (var photo = Image.FromFile(pic.ImageLocation))
                Assert.Equal(new Size(1205, 1620), photo.Size);
            Assert.Equal(new Size(1205, 1620), pic.Image.Size);

            // The rotate button turns the photo to the right, in the box and in its file.
            Click(Find<Control>(form, "picRight90"));
            Assert.Equal(new Size(1620, 1205), pic.Image.Size);
            using (var photo = Image.FromFile(pic.ImageLocation))
                Assert.Equal(new Size(1620, 1205), photo.Size);
            form.Close();
        }

        [Fact]
        public void FullScreenFrmFillsTheScreenAndRescalesItsControlsOnResize()
        {
            var form = Program.CreateForm(new[] { "FullScreenFrm" });
            form.Show();
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, form.Size);
            var ok = Find<Button>(form, "btnOK");
            Rectangle before = ok.Bounds;
            form.Size = new Size(form.Width / 2, form.Height / 2);
            Assert.InRange(ok.Left, before.Left / 2 - 1, before.Left / 2 + 1);
            Assert.InRange(ok.Width, before.Width / 2 - 1, before.Width / 2 + 1);
            Assert.InRange(ok.Top, before.Top / 2 - 1, before.Top / 2 + 1);
            ok.PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
