using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelmeVex.DAL;
using PelmeVex.TabletForms;
using Xunit;

namespace PelmeVex.Tests
{
    public class TabletTests
    {
        internal static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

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

        [Fact]
        public void HRCardFrmCapturesTheResidencePermitIntoItsFolderNamedByTheStoredScanid()
        {
            using (var connection = SqliteHelper.Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "INSERT OR REPLACE INTO ToothScan (Id, Scanid) VALUES (@id, @scanid)";
                command.Parameters.AddWithValue("@id", "Y7");
                command.Parameters.AddWithValue("@scanid", "S0007");
                command.ExecuteNonQuery();
            }
            var form = (FrmPadBase)Program.CreateForm(new[] { "HRCardFrm" });
            form.bl01 = "B01";
            form.xm = "张三";
            form.OldYhid = "Y7";
            form.Show();
            Find<Button>(form, "btnScan2").PerformClick();

            var pic = Find<PictureBox>(form, "pic2");
            WaitFor(() => Find<Control>(form, "pic2Right90").Visible);
            Assert.Equal(Program.config.HRScanImg2File, Path.GetDirectoryName(pic.ImageLocation));
            Assert.Matches(@"^B01_张三_S0007_\d{14}\.jpg$", Path.GetFileName(pic.ImageLocation));
            Assert.True(File.Exists(pic.ImageLocation));
            Assert.Equal(pic.Width, pic.Image.Width);
            Assert.Equal(pic.ImageLocation, form.PicDisplayList.Single());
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
