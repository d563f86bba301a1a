/*
 * xUnit tests drive the batch copy screen, BatchCopyPrintFrm, through its own controls. Each test
 * writes one-colour PNG pages into the folder named by the ScannerGlass app setting and opens the
 * form as the program's start does. It then clicks buttons and checks the listed scan items, a
 * pixel of the preview and the files on disk. Find, Answer, InThePrintWindow, Click and WaitFor
 * come from TabletTests through the static using. The tests share that glass folder and run one at
 * a time, since the assembly turns off test parallelization.
 */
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
            // The setting is resolved against the test's output folder, so each build uses its own
            // glass.
            string glass = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ScannerGlass"]);
            // Emptying the glass first keeps an earlier test's pages from being scanned again; the
            // counts asserted below assume only these pages are there.
            if (Directory.Exists(glass))
                Directory.Delete(glass, true);
            Directory.CreateDirectory(glass);
            // Pages are named by their index (0.png, 1.png ...), so the order of the colours given
            // is the order of the files.
            for (int i = 0; i < pages.Length; i++)
                using (var page = new Bitmap(340, 480))
                {
                    // The whole 340x480 page gets one colour, so any pixel sampled from its
                    // preview or print tells which page it is.
                    using (var g = Graphics.FromImage(page))
                        g.Clear(pages[i]);
                    page.Save(Path.Combine(glass, i + ".png"), ImageFormat.Png);
                }
            // The form's name is the first argument, the same way the start picks a screen.
            var form = Program.CreateForm(new[] { "BatchCopyPrintFrm" });
            form.Show();
            return form;
        }

        // The colour in the middle of the preview.
        private static Color Preview(Form form) => ((Bitmap)Find<PictureBox>(form, "picBox").Image).GetPixel(200, 290);

        [Fact]
        public void ScanningFourPagesListsFourPreviewsAndDeletingOnesShowsARemainingOne()
        {
            // The four colours are told apart by channel: red has R over 200 and B under 80, blue
            // has B over 200, and lime and black both have R near 0.
            var form = OpenWithPagesOnTheGlass(Color.Red, Color.Lime, Color.Black, Color.Blue);
            Find<Button>(form, "btnScan").PerformClick();

            // Each list entry is a DuiScanPictureBox whose ImageTag holds the path of the scanned
            // file.
            var items = Find<ListBoxEx>(form, "lbFiles").Items.Cast<DuiScanPictureBox>().ToList();
            Assert.Equal(4, items.Count);
            Assert.All(items, item => Assert.True(item.Image != null && File.Exists(item.ImageTag)));
            // Four distinct paths show that each page went to its own file.
            Assert.Equal(4, items.Select(item => item.ImageTag).Distinct().Count());
            Assert.True(Preview(form).B > 200); // the last page scanned

            // Single asserts each item has exactly one child button, which deletes that page; here
            // it deletes the blue page.
            items[3].Controls.Cast<Button>().Single().PerformClick();
            // The same three item objects must remain, in their original order.
            Assert.Equal(items.Take(3), Find<ListBoxEx>(form, "lbFiles").Items.Cast<DuiScanPictureBox>());
            Assert.False(File.Exists(items[3].ImageTag));
            Assert.All(items.Take(3), item => Assert.True(File.Exists(item.ImageTag)));
            Assert.True(Preview(form).R > 200 && Preview(form).B < 80);

            // Deleting the previewed red page shows one of the two left, not the deleted one.
            items[0].Controls.Cast<Button>().Single().PerformClick();
            // Lime and black are left, and both pass R under 80, so either may be previewed.
            Assert.Equal(items.Skip(1).Take(2), Find<ListBoxEx>(form, "lbFiles").Items.Cast<DuiScanPictureBox>());
            Assert.True(Preview(form).R < 80);

            // Leaving the print window with 返回 leaves 打印 usable.
            InThePrintWindow(zoom => Find<Button>(zoom, "btnBack").PerformClick());
            // The print window's step is set up just above; this click opens that window, and 打印
            // must be enabled again once it is left.
            Find<Button>(form, "btnPrint").PerformClick();
            Assert.True(Find<Button>(form, "btnPrint").Enabled);
            form.Close();
        }

        [Fact]
        public void PrintingSendsEveryScannedPageToThePrinterThenAsksToGoOn()
        {
            // Printed PDFs land in the PDF folder of the user profile. Files written before start
            // are ignored, so older jobs can't pass the test.
            string outDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime start = DateTime.Now;
            var form = OpenWithPagesOnTheGlass(Color.Red, Color.Blue);
            Find<Button>(form, "btnScan").PerformClick();

            InThePrintWindow(zoom =>
            {
                // The Yes answer is registered before the click that raises the 提示 box.
                Answer("提示", DialogResult.Yes);
                Find<Button>(zoom, "btnPrint").PerformClick();
            });
            Find<Button>(form, "btnPrint").PerformClick();
            Assert.Empty(Find<ListBoxEx>(form, "lbFiles").Items);
            Assert.True(Find<Button>(form, "btnScan").Enabled);
            form.Close();

            // Our job: the printed PDF since the start with two pages, the first of them red.
            bool printed = false;
            // Polls once a second for at most 60 tries and stops at the first matching PDF.
            for (int i = 0; i < 60 && !printed; i++)
            {
                Thread.Sleep(1000);
                // The folder may not exist until the first job is written, hence the empty
                // fallback.
                foreach (string file in Directory.Exists(outDir) ? Directory.GetFiles(outDir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= start) : new string[0])
                    try
                    {
                        // Only the first page is rendered, at a small size. A reddish pixel there,
                        // together with a page count of 2, means the red page printed first out of
                        // the two scanned.
                        using (var pdf = PdfiumPrinter.PdfDocument.Load(file))
                        using (var page = (Bitmap)pdf.Render(0, 100, 140, 0, false))
                            printed |= pdf.PageCount == 2 && page.GetPixel(50, 40).R > 200 && page.GetPixel(50, 40).B < 80;
                    }
                    catch (Exception) { } // still being written
            }
            Assert.True(printed);
        }

        [Fact]
        public void AFailedModuleCheckOrAnEmptyGlassLeavesScanUsableAndBackClosesTheScreen()
        {
            // Blanking the module list makes the screen's device check fail. The finally block
            // restores it so the empty-glass scan and later tests see the real modules.
            string modules = DevCapHelper.Modules;
            DevCapHelper.Modules = "";
            var form = OpenWithPagesOnTheGlass();
            try
            {
                // Answer returns an array whose first element receives the box's text once it is
                // answered.
                var message = Answer("警告", DialogResult.OK);
                Find<Button>(form, "btnScan").PerformClick();
                Assert.Contains("没有此功能的设备模块", message[0]);
                Assert.True(Find<Button>(form, "btnScan").Enabled);
            }
            finally
            {
                DevCapHelper.Modules = modules;
            }

            // The modules are back and the glass is still empty, so this scan must fail for lack
            // of paper instead.
            var empty = Answer("警告", DialogResult.OK);
            Find<Button>(form, "btnScan").PerformClick();
            Assert.Contains("扫描仪中没有纸张", empty[0]);
            Assert.Empty(Find<ListBoxEx>(form, "lbFiles").Items);
            Assert.False(Find<PictureBox>(form, "picLoading").Visible);
            Assert.True(Find<Button>(form, "btnScan").Enabled);

            // lblBack is a Label, which has no PerformClick, hence the Click helper.
            Click(Find<Label>(form, "lblBack"));
            // Closing is waited for, not assumed to be done when the click returns.
            WaitFor(() => form.IsDisposed);
        }
    }
}
