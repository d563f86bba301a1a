/*
 * Tests the phone file transfer forms against the local web server's data folder. Upload puts a
 * file straight into a user's folder there, and Url builds the download link the forms are given.
 * The tests check that the QR code holds the FTP settings or a URL, that a received PDF is printed
 * once, that a JPG is turned upright, and that Delete empties the server folder. Settings changes
 * and server files are shared with the running program, so some tests put values back when they
 * finish. WaitFor comes from TabletTests.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PelmeVex.Helper;
using SkinEx.Controls;
using SkinEx.HttpApi;
using ThoughtWorks.QRCode.Codec;
using Xunit;
using static PelmeVex.Tests.TabletTests;

namespace PelmeVex.Tests
{
    public class FileTransferTests
    {
        // The stand-in web server's data folder (the server runs from the repo).
        private static readonly string ServerFiles = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PrintServer/bin/Debug/net48/data/files");

        /// <summary>
        /// Fetches Settings.Default of the program assembly by reflection. Writing through its
        /// indexer changes the values the program reads in this process.
        /// </summary>
        private static readonly ApplicationSettingsBase Settings =
            (ApplicationSettingsBase)typeof(Program).Assembly.GetType("PelmeVex.Properties.Settings").GetProperty("Default").GetValue(null);

        // Stores a file of a new user on the server as a phone upload would; returns the user.
        private static string Upload(string reFileName, byte[] content, string user = null)
        {
            // A fresh GUID-based user gives each test its own server folder. Passing an existing
            // user adds a second file to the same folder.
            user = user ?? "ft" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(ServerFiles, user));
            File.WriteAllBytes(Path.Combine(ServerFiles, user, reFileName), content);
            return user;
        }

        private static string Url(string user, string reFileName) => HttpHelper.WebUrl + "/FileTrans.ashx?action=down&userId=" + user + "&reFileName=" + reFileName;

        /// <summary>
        /// Turns an image into PNG bytes, so two images can be compared as byte arrays with
        /// Assert.Equal.
        /// </summary>
        private static byte[] Png(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void TheQrHoldsTheFtpSettingsOrTheUrlWhenOneIsSet()
        {
            Settings["FTPipcode"] = "127.0.0.1";
            Settings["FTPport"] = "2121";
            Settings["FTPdirectory"] = "/up";
            Settings["FTPusername"] = "kiosk";
            Settings["FTPpassword"] = "pw";
            // The expected code is built with this fixed scale, version and correction level. The
            // byte comparison only passes if the form draws its code with the same parameters.
            var encoder = new QRCodeEncoder { QRCodeScale = 4, QRCodeVersion = 8, QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M };
            foreach (var (setting, content) in new[] { ("无", "scp:127.0.0.1:2121:/up:kiosk:pw"), ("http://127.0.0.1/上传", "http://127.0.0.1/上传") })
            {
                Settings["EnUrlQRCode"] = setting;
                var form = Program.CreateForm(new[] { "FrmFileTransferQR" });
                form.Show();
                Assert.Equal(Png(encoder.Encode(content.ToUtf8())), Png(Find<PictureBox>(form, "picQRCode").Image));
                form.Close();
                // Close only hides this form and leaves it undisposed, so the test disposes it
                // itself.
                Assert.False(form.Visible); // closing hides it
                form.Dispose();
            }
            // Puts the QR setting back so later tests start from the "无" value.
            Settings["EnUrlQRCode"] = "无";
        }

        [Fact]
        public void AReceivedPdfIsPrintedOnceAndDeletedOnTheServer()
        {
            // cups-pdf writes each job under ~/PDF; ours are the green pages printed since the start.
            string outDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Output files written before this moment belong to other runs and are ignored by
            // Printed.
            DateTime start = DateTime.Now;
            byte[] pdf;
            using (var document = new PdfSharp.Pdf.PdfDocument())
            using (var stream = new MemoryStream())
            {
                // The page is filled with lime so that a printed job can be recognised by the
                // colour of one pixel.
                var page = document.AddPage();
                using (var gfx = XGraphics.FromPdfPage(page))
                    gfx.DrawRectangle(XBrushes.Lime, 0, 0, page.Width.Point, page.Height.Point);
                document.Save(stream);
                pdf = stream.ToArray();
            }
            // Both PDFs go into the same user folder. Only r1.pdf is handed to the form at start;
            // r2.pdf is added later.
            string user = Upload("r1.pdf", pdf);
            Upload("r2.pdf", pdf, user);
            // These two print settings are set before the form opens. With them, the test expects
            // the first PDF to be printed and the second not.
            Settings["PrintPDF"] = "0";
            Settings["PrintPDFasbookmarks"] = "9";
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Every 200 ms, any open modal form is closed, so a dialog shown while printing cannot
            // hold the test waiting.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)?.Close(); // "PDF打印中"
            timer.Start();

            // Green jobs printed since the start.
            int Printed() => (Directory.Exists(outDir) ? Directory.GetFiles(outDir, "*.pdf").Where(f => File.GetLastWriteTime(f) >= start) : new string[0]).Count(file =>
            {
                try
                {
                    using (var document = PdfiumPrinter.PdfDocument.Load(file))
                    using (var page = (Bitmap)document.Render(0, 100, 140, 0, false))
                        return page.GetPixel(50, 70).G > 200 && page.GetPixel(50, 70).R < 80;
                }
                catch (Exception) { return false; } // still being written
            });

            // The arguments are the form name, the user, the name the file is shown and saved
            // under, the stored file name and its download URL.
            var form = (Forms.FrmFileTransferAssist)Program.CreateForm(new[] { "FrmFileTransferAssist", user, "甲.pdf", "r1.pdf", Url(user, "r1.pdf") });
            form.Show();
            // The server file disappearing is taken as the sign that the form fetched it and asked
            // for its deletion.
            WaitFor(() => !File.Exists(Path.Combine(ServerFiles, user, "r1.pdf")));
            WaitFor(() => Printed() == 1, 60);
            // Hands the second file to the already open form, as a second upload from the same
            // user would arrive.
            form.UpdateDownFileGrid(user, "乙.pdf", "r2.pdf", Url(user, "r2.pdf"));
            WaitFor(() => !File.Exists(Path.Combine(ServerFiles, user, "r2.pdf")));
            timer.Stop();
            // The grid holds one row per received file.
            Assert.Equal(2, Find<GridListEx>(form, "grid").Items.Count);
            form.Close();
            // Each received file is recorded in ImportFilename.txt as "0", the user and the shown
            // name, separated by tabs.
            string record = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImportFilename.txt"));
            Assert.Contains("0\t" + user + "\t甲.pdf", record);
            Assert.Contains("0\t" + user + "\t乙.pdf", record);
            Thread.Sleep(15000); // the second PDF is not printed
            Assert.Equal(1, Printed());
        }

        [Fact]
        public void AReceivedJpgLandsUprightInTempImageAndIsShown()
        {
            // A 40x20 photo whose EXIF orientation (6) says it must be turned a quarter to the right.
            byte[] jpg;
            using (var bitmap = new Bitmap(40, 20))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                jpg = stream.ToArray();
            }
            byte[] exif = { 0xFF, 0xE1, 0, 34, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0, (byte)'I', (byte)'I', 42, 0, 8, 0, 0, 0,
                1, 0, 0x12, 0x01, 3, 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0, 0 };
            string name = "ft" + Guid.NewGuid().ToString("N") + ".jpg";
            // The segment is spliced in after the first two bytes of the JPEG.
            string user = Upload("p.jpg", jpg.Take(2).Concat(exif).Concat(jpg.Skip(2)).ToArray());

            var form = Program.CreateForm(new[] { "FrmFileTransferAssist", user, name, "p.jpg", Url(user, "p.jpg") });
            form.Show();
            // The received file is saved under TempImage with the shown name, not the stored one.
            string received = Path.Combine(Application.StartupPath, "TempImage", name);
            WaitFor(() => Find<PictureBox>(form, "pictureBoxEx4").Image != null);
            using (var image = Image.FromStream(new MemoryStream(File.ReadAllBytes(received))))
                Assert.Equal(new Size(20, 40), image.Size);
            Assert.Equal(new Size(20, 40), Find<PictureBox>(form, "pictureBoxEx4").Image.Size);
            form.Close();
        }

        [Fact]
        public void DeleteEmptiesTheUsersStoreOnTheServerAndTheList()
        {
            // Two files are stored, but only a.txt is given to the form, so b.txt stays on the
            // server until Delete.
            string user = Upload("a.txt", Encoding.UTF8.GetBytes("a"));
            Upload("b.txt", Encoding.UTF8.GetBytes("b"), user);
            var form = Program.CreateForm(new[] { "FrmFileTransferAssist", user, "a.txt", "a.txt", Url(user, "a.txt") });
            form.Show();
            WaitFor(() => !File.Exists(Path.Combine(ServerFiles, user, "a.txt")));
            var grid = Find<GridListEx>(form, "grid");
            Assert.Equal(1, grid.Items.Count);

            // After Delete the user's server folder must be empty, so b.txt is removed too, not
            // just the already downloaded a.txt.
            Find<Button>(form, "btnDel").PerformClick();
            WaitFor(() => grid.Items.Count == 0);
            Assert.Empty(Directory.GetFiles(Path.Combine(ServerFiles, user)));
            // FormClosed records whether the form was already disposed when it fired. The form
            // must still be alive then and be disposed only afterwards, which WaitFor waits for.
            bool disposedInClose = true;
            form.FormClosed += (s, e) => disposedInClose = form.IsDisposed;
            form.Close();
            Assert.False(disposedInClose); // the close runs to its end on a live form
            WaitFor(() => form.IsDisposed);
        }
    }
}
