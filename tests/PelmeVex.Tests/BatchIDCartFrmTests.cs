using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using PdfSharp.Pdf.IO;
using PelmeVex.Forms;
using PelmeVex.Helper;
using SpoolerMasterUltimate;
using Xunit;
using static PelmeVex.Tests.TabletTests;

namespace PelmeVex.Tests
{
    public class BatchIDCartFrmTests
    {
        private const string Zhang = "110101199001011234", Li = "110101199202022345", NoPhotos = "110101199303033456";

        // The stand-in server's order files (it runs from its build folder).
        private static readonly string Orders = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PrintServer/bin/Debug/net48/data/orders");

        // Opens the screen as the start does, on an order file of these people; the first two have their photos stored.
        private static BatchIDCartFrm Open(params string[] ids)
        {
            string dir = ConfigOperation.InformationPath;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            File.Delete(dir.GetPdfIDCardPrintFilePath());
            foreach (string id in new[] { Zhang, Li })
                foreach (string side in new[] { "人像面", "国徽面" })
                    using (var photo = new Bitmap(320, 200))
                        photo.Save(Path.Combine(dir, $"{id}_{side}.jpeg"), ImageFormat.Jpeg);
            var order = new UserPrintDto { TakeImgPath = dir, ProductCode = "PC_BatchIDCard", _signData = ids.Select(id => new UserPrintDto.SignData { _code = id, _name = "张" + id.Substring(14) }).ToList() };
            string json = Path.Combine(Path.GetTempPath(), "order.json");
            File.WriteAllText(json, JsonConvert.SerializeObject(order));
            var form = (BatchIDCartFrm)Program.CreateForm(new[] { "BatchIDCartFrm", json });
            form.Show();
            return form;
        }

        private static readonly string PdfOut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        // Whether cups-pdf wrote a job of that many pages into ~/PDF since start (other jobs may print meanwhile; no ~/PDF yet: none).
        private static bool Printed(DateTime start, int pages) => Directory.Exists(PdfOut) && Directory.GetFiles(PdfOut, "*.pdf")
            .Where(f => File.GetLastWriteTime(f) >= start).Any(f => { try { using (var pdf = PdfReader.Open(f, PdfDocumentOpenMode.Import)) return pdf.PageCount == pages; } catch (Exception) { return false; } });

        private static T Field<T>(Form form, string name) => (T)typeof(BatchIDCartFrm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static bool Polling(Form form) => Field<Timer>(form, "timer1").Enabled;

        [Fact]
        public void TwoPeopleWithPhotosPrintOneMergedPdfOfTwoPagesAndOneWithoutIsRefused()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            var form = Open(Zhang, Li, NoPhotos);
            Assert.Equal("PDF", Find<ComboBox>(form, "cbPrinterNames").SelectedItem);
            Assert.Contains("张1234(110101********1234)", Find<Label>(form, "lblNames").Text);
            WaitFor(() => File.Exists(Zhang.GetExportPdfFilePath()) && File.Exists(Li.GetExportPdfFilePath()), 60);
            Assert.False(File.Exists(NoPhotos.GetExportPdfFilePath()));

            Find<Button>(form, "btnPay").PerformClick();
            WaitFor(() => Printed(start, 2), 60);
            Assert.Equal(1, form._printResultDTO.PrintNum);
            Assert.NotNull(form._printResultDTO.PrintJobId);
            form.Close();
        }

        [Fact]
        public void AnUnpaidOrderDoesNotPrintAndStopsPollingOnceTimedOut()
        {
            var form = Open(Zhang);
            form.StartPrint(true);
            Assert.True(Find<Panel>(form, "plQR").Visible);
            Assert.NotNull(Find<PictureBox>(form, "picQRCode").Image);
            Find<NumericUpDown>(form, "numCopy").Value = 2;
            Assert.Equal("10.4元", Find<Label>(form, "lblActualPayPrice").Text); // 5.20 a copy
            string order = Path.Combine(Orders, form._printResultDTO._PrintOrder + ".json");
            DateTime polled = DateTime.Now.AddSeconds(6); // the screen asks every 5 s
            WaitFor(() => DateTime.Now > polled);
            Assert.True(Polling(form));
            Assert.Null(form._printResultDTO.PrintJobId);

            File.SetLastWriteTime(order, DateTime.Now.AddHours(-1));
            WaitFor(() => !Polling(form), 15);
            Assert.Equal("3", File.ReadAllText(Path.ChangeExtension(order, ".state")));
            Assert.Null(form._printResultDTO.PrintJobId);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<PictureBox>(form, "pictureBoxEx3"), new object[] { EventArgs.Empty }); // cancel
            WaitFor(() => !Find<Panel>(form, "plQR").Visible);
            form.Close();
        }

        [Fact]
        public void AnOrderSetPaidMakesThePeoplesPdfsAndPrintsThem()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            var form = Open(Zhang, Li);
            form.StartPrint(true);
            File.WriteAllText(Path.Combine(Orders, form._printResultDTO._PrintOrder + ".state"), "2"); // the payment
            WaitFor(() => Printed(start, 2), 60);
            Assert.False(Find<Panel>(form, "plQR").Visible);
            Assert.False(Polling(form));
            Field<ToolStripMenuItem>(form, "删除ToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DevModeFrmListsTheConfiguredPrinter()
        {
            var form = Program.CreateForm(new[] { "DevModeFrm" });
            form.Show();
            var printers = Find<ComboBox>(form, "cbPrinters");
            Assert.Equal(new object[] { "PDF" }, printers.Items.Cast<object>());
            Assert.Equal("PDF", printers.SelectedItem);
            Find<Button>(form, "dSkinButton1").PerformClick();
            form.Close();
        }
    }
}
