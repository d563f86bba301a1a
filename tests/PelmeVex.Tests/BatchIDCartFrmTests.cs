/*
 * Tests of the batch ID card screen, BatchIDCartFrm. Open writes photo JPEGs and an order JSON and
 * opens the form on it; the form then makes one PDF per person. Pay clicks btnPay. The test marks
 * the order paid by writing "2" into the server's <order>.state file. It then waits for the form's
 * timer1 poll to print and checks what CUPS kept for the PDF queue's newest job. Private fields
 * such as timer1 are read by reflection. Printed, Answer and WaitFor come from TabletTests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using PelmeVex.Forms;
using PelmeVex.Helper;
using SpoolerMasterUltimate;
using Xunit;
using static PelmeVex.Tests.TabletTests;

namespace PelmeVex.Tests
{
    public class BatchIDCartFrmTests
    {
        /// <summary>
        /// Three 18-digit ID numbers: Open stores photos only for the first two, so NoPhotos can
        /// never get a card.
        /// </summary>
        private const string Zhang = "110101199001011234", Li = "110101199202022345", NoPhotos = "110101199303033456";

        // The stand-in server's order files (it runs from its build folder).
        private static readonly string Orders = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PrintServer/bin/Debug/net48/data/orders");

        // Opens the screen as the start does, on an order file of these people (their PDFs not made yet); the
        // first two have their photos stored. What earlier orders left in the folder stays.
        private static BatchIDCartFrm Open(params string[] ids)
        {
            // The same folder is both where the photos are saved and the order's TakeImgPath.
            string dir = ConfigOperation.InformationPath;
            Directory.CreateDirectory(dir);
            // Each person's export PDF is removed, so a later WaitFor on its existence sees only a
            // freshly made one.
            foreach (string id in ids)
                File.Delete(id.GetExportPdfFilePath());
            // Both sides are saved as <id>_人像面.jpeg and <id>_国徽面.jpeg, as blank 320x200 images.
            foreach (string id in new[] { Zhang, Li })
                foreach (string side in new[] { "人像面", "国徽面" })
                    using (var photo = new Bitmap(320, 200))
                        photo.Save(Path.Combine(dir, $"{id}_{side}.jpeg"), ImageFormat.Jpeg);
            // Each name is 张 plus the ID's last four digits: for 110101199001011234, Substring(14)
            // is 1234, giving 张1234, which the label shows with the ID masked.
            var order = new UserPrintDto { TakeImgPath = dir, ProductCode = "PC_BatchIDCard", _signData = ids.Select(id => new UserPrintDto.SignData { _code = id, _name = "张" + id.Substring(14) }).ToList() };
            string json = Path.Combine(Path.GetTempPath(), "order.json");
            // The order is wrapped under _printResultDTO, the shape the form reads from its file
            // argument.
            File.WriteAllText(json, JsonConvert.SerializeObject(new { _printResultDTO = order }));
            var form = (BatchIDCartFrm)Program.CreateForm(new[] { "BatchIDCartFrm", json });
            form.Show();
            return form;
        }

        // An option Mono sent with the newest job the PDF queue has done, as CUPS keeps it (cups-pdf itself writes no grey).
        private static string LastJobOption(string name)
        {
            // lpstat lists completed jobs of the PDF queue as lines starting with PDF-<n>. The
            // highest n is taken: for PDF-17, Substring(4) gives 17.
            int job = Run("lpstat", "-W completed -o PDF").Split('\n').Where(l => l.StartsWith("PDF-")).Max(l => int.Parse(l.Split(' ')[0].Substring(4)));
            // ipptool prints attributes as name (type) = value, and the regex returns that value;
            // if the attribute is missing, the result is an empty string.
            return Regex.Match(Run("ipptool", $"-tv ipp://localhost/jobs/{job} /usr/share/cups/ipptool/get-job-attributes.test"), name + @" \(\w+\) = (\S+)").Groups[1].Value;
        }

        /// <summary>
        /// Reads the whole standard output, which returns only once the process closes it.
        /// </summary>
        private static string Run(string file, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(file, arguments) { RedirectStandardOutput = true, UseShellExecute = false }))
                return process.StandardOutput.ReadToEnd();
        }

        /// <summary>
        /// Reads a private instance field of the form by its name.
        /// </summary>
        private static T Field<T>(Form form, string name) => (T)typeof(BatchIDCartFrm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// The form is polling for payment exactly while its timer1 is enabled.
        /// </summary>
        private static bool Polling(Form form) => Field<Timer>(form, "timer1").Enabled;

        // The customer's 打印: a pay order and its QR code.
        private static string Pay(BatchIDCartFrm form)
        {
            Find<Button>(form, "btnPay").PerformClick();
            Assert.True(Find<Panel>(form, "plQR").Visible);
            Assert.True(Polling(form));
            // _PrintOrder is the server's base file name for the order; callers add .state or
            // .json.
            return Path.Combine(Orders, form._printResultDTO._PrintOrder);
        }

        [Fact]
        public void TwoPeoplePrintInBlackAndWhiteOnIDCardPaperOncePaidAndASecondOrderPrintsOnlyItsOwnPerson()
        {
            // A paid order with a person whose card can't be made (no photos) prints nothing and says so.
            var form = Open(Li, NoPhotos);
            // 60 is the limit given to WaitFor. The PDF of the person with photos is made, the
            // other is not.
            WaitFor(() => File.Exists(Li.GetExportPdfFilePath()), 60);
            Assert.False(File.Exists(NoPhotos.GetExportPdfFilePath()));
            // The answer is registered before payment so the failure notice that follows is
            // caught.
            string[] notice = Answer("提示", DialogResult.OK);
            File.WriteAllText(Pay(form) + ".state", "2");
            WaitFor(() => notice[0] != null, 60);
            Assert.Contains("提交订单失败", notice[0]);
            Assert.Contains(NoPhotos, notice[0]);
            // No print job is started when any card of the order is missing.
            Assert.Null(form._printResultDTO.PrintJobId);
            Assert.False(Find<Panel>(form, "plQR").Visible);
            Assert.False(Polling(form));
            form.Close();

            form = Open(Zhang, Li);
            Assert.Equal("PDF", Find<ComboBox>(form, "cbPrinterNames").SelectedItem);
            Assert.Contains("张1234(110101********1234)", Find<Label>(form, "lblNames").Text);
            WaitFor(() => File.Exists(Zhang.GetExportPdfFilePath()) && File.Exists(Li.GetExportPdfFilePath()), 60);

            // Starting one second early lets a job stamped in the same second still count.
            DateTime start = DateTime.Now.AddSeconds(-1);
            File.WriteAllText(Pay(form) + ".state", "2"); // the payment
            // Printed is asked for 2 jobs here, one for each person, and for 1 in the one-person
            // order below.
            WaitFor(() => Printed(start, 2), 60);
            Assert.Equal(1, form._printResultDTO.PrintNum);
            Assert.NotNull(form._printResultDTO.PrintJobId);
            Assert.False(Find<Panel>(form, "plQR").Visible);
            Assert.False(Polling(form));
            Assert.Equal("Black", LastJobOption("ColorModel"));
            Assert.Equal("Custom.209x297", LastJobOption("PageSize")); // 74 x 105 mm
            form.Close();

            // A new start ensures that only the third order's job can satisfy the check below.
            start = DateTime.Now.AddSeconds(-1);
            form = Open(Li);
            WaitFor(() => File.Exists(Li.GetExportPdfFilePath()), 60);
            File.WriteAllText(Pay(form) + ".state", "2");
            WaitFor(() => Printed(start, 1), 60);
            // The 删除 menu item closes the screen, which is left disposed.
            Field<ToolStripMenuItem>(form, "删除ToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AnUnpaidOrderDoesNotPrintAndStopsPollingOnceTimedOut()
        {
            // This static setting affects every later test, so it is saved here and restored in
            // finally.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true; // a control touched off its own thread throws
            try
            {
                var form = Open(Zhang);
                string order = Pay(form) + ".json";
                Assert.NotNull(Find<PictureBox>(form, "picQRCode").Image);
                // Six seconds allow at least one 5-second poll to run while the order is unpaid.
                DateTime polled = DateTime.Now.AddSeconds(6); // the screen asks every 5 s
                WaitFor(() => DateTime.Now > polled);
                Assert.True(Polling(form));
                Assert.Null(form._printResultDTO.PrintJobId);
                // Two copies at 5.20 each give 10.4.
                Find<NumericUpDown>(form, "numCopy").Value = 2;
                Assert.Equal("10.4元", Find<Label>(form, "lblActualPayPrice").Text); // 5.20 a copy

                // Backdating the order file by an hour is what the next poll takes as timed out;
                // the state file then holds 3.
                File.SetLastWriteTime(order, DateTime.Now.AddHours(-1));
                WaitFor(() => File.ReadAllText(Path.ChangeExtension(order, ".state")) == "3", 15); // the next poll finds it timed out
                WaitFor(() => !Polling(form), 3); // and stops
                // After the time-out the label shows the single-copy price again.
                Assert.Equal("5.2元", Find<Label>(form, "lblActualPayPrice").Text); // the order's price
                Assert.Null(form._printResultDTO.PrintJobId);
                Click(Find<PictureBox>(form, "pictureBoxEx3")); // cancel
                WaitFor(() => !Find<Panel>(form, "plQR").Visible);
                form.Close();
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
            }
        }

        [Fact]
        public void DevModeFrmListsTheConfiguredPrinter()
        {
            // DevModeFrm lists only PDF, the configured printer, and selects it.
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
