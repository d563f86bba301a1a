using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using PelmeVex.Controls;
using SkinEx.Controls;
using Xunit;
using static PelmeVex.Tests.TabletTests;

namespace PelmeVex.Tests
{
    public class BatchCopyTests
    {
        // Lays the pages (one colour each) on the stand-in scanner's glass and opens the screen.
        private static Form OpenWithPagesOnTheGlass(params Color[] pages)
        {
            string glass = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ScannerGlass"]);
            if (Directory.Exists(glass))
                Directory.Delete(glass, true);
            Directory.CreateDirectory(glass);
            for (int i = 0; i < pages.Length; i++)
                using (var page = new Bitmap(340, 480))
                {
                    using (var g = Graphics.FromImage(page))
                        g.Clear(pages[i]);
                    page.Save(Path.Combine(glass, i + ".png"), ImageFormat.Png);
                }
            var form = Program.CreateForm(new[] { "BatchCopyPrintFrm" });
            form.Show();
            return form;
        }

        // Answers the next modal dialog whose title is given (SkinEx.Msg or MessageBox) from a timer.
        private static string[] Answer(string title, DialogResult result)
        {
            var text = new string[1];
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                text[0] = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                dialog.DialogResult = result;
            };
            timer.Start();
            return text;
        }

        [Fact]
        public void ScanningTwoPagesListsTwoPreviewsAndDeletingOneKeepsTheOther()
        {
            var form = OpenWithPagesOnTheGlass(Color.Red, Color.Blue);
            Find<Button>(form, "btnScan").PerformClick();

            var items = Find<ListBoxEx>(form, "lbFiles").Items.Cast<DuiScanPictureBox>().ToList();
            Assert.Equal(2, items.Count);
            Assert.All(items, item => Assert.True(item.Image != null && File.Exists(item.ImageTag)));
            Assert.NotEqual(items[0].ImageTag, items[1].ImageTag);
            Assert.NotNull(Find<PictureBox>(form, "picBox").Image);

            items[0].Controls.Cast<Button>().Single().PerformClick();
            Assert.Same(items[1], Find<ListBoxEx>(form, "lbFiles").Items.Cast<object>().Single());
            Assert.False(File.Exists(items[0].ImageTag));
            Assert.True(File.Exists(items[1].ImageTag));
            form.Close();
        }

        [Fact]
        public void PrintingSendsEveryScannedPageToThePrinterThenAsksToGoOn()
        {
            string outDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime start = DateTime.Now;
            var form = OpenWithPagesOnTheGlass(Color.Red, Color.Blue);
            Find<Button>(form, "btnScan").PerformClick();

            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form zoom = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "PictureZoomFrm");
                if (zoom == null)
                    return;
                timer.Stop();
                Answer("提示", DialogResult.Yes);
                Find<Button>(zoom, "btnPrint").PerformClick();
            };
            timer.Start();
            Find<Button>(form, "btnPrint").PerformClick();
            Assert.Empty(Find<ListBoxEx>(form, "lbFiles").Items);
            Assert.True(Find<Button>(form, "btnScan").Enabled);
            form.Close();

            // Our job: the printed PDF since the start with two pages, the first of them red.
            bool printed = false;
            for (int i = 0; i < 60 && !printed; i++)
            {
                Thread.Sleep(1000);
                foreach (string file in Directory.Exists(outDir) ? Directory.GetFiles(outDir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= start) : new string[0])
                    try
                    {
                        using (var pdf = PdfiumPrinter.PdfDocument.Load(file))
                        using (var page = (Bitmap)pdf.Render(0, 100, 140, 0, false))
                            printed |= pdf.PageCount == 2 && page.GetPixel(50, 40).R > 200 && page.GetPixel(50, 40).B < 80;
                    }
                    catch (Exception) { } // still being written
            }
            Assert.True(printed);
        }

        [Fact]
        public void AFailedModuleCheckStopsBeforeScanning()
        {
            string modules = DevCapHelper.Modules;
            DevCapHelper.Modules = "";
            try
            {
                var form = OpenWithPagesOnTheGlass(Color.Red);
                var message = Answer("警告", DialogResult.OK);
                Find<Button>(form, "btnScan").PerformClick();
                Assert.Contains("没有此功能的设备模块", message[0]);
                Assert.Empty(Find<ListBoxEx>(form, "lbFiles").Items);
                Assert.True(Find<Button>(form, "btnScan").Enabled);
                form.Close();
            }
            finally
            {
                DevCapHelper.Modules = modules;
            }
        }
    }
}
