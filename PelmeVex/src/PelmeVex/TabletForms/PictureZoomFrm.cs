/*
 * Shows thumbnails of the pages to print and, on request, sends them to the configured printer as
 * one job. Every file, whether a PDF or an image, goes through AsPdf, which turns an image into a
 * single-page PDF in the temp folder. OnLoad renders the first page of each TmpFiles entry, and
 * the print button appends each UploadFiles entry to one PdfPrint. Only a successful print closes
 * the form and then runs OnComplete; a failure shows the error and leaves the form open.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PdfPrintingNet;
using PdfSharp.Drawing;

namespace PelmeVex.TabletForms
{
    /// <summary>
    /// 打印确认：显示要打印的各页（TmpFiles），点“打印”把 UploadFiles 合成一个任务在设置的打印机上打印（图片文件一张一页），
    /// 打印后关闭并调用 OnComplete；点“返回”只关闭
    /// </summary>
    public class PictureZoomFrm : Form
    {
        private readonly Label lblTitle = new Label { Name = "lblTitle", Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter };
        private readonly FlowLayoutPanel pnlPages = new FlowLayoutPanel { Name = "pnlPages", Dock = DockStyle.Fill, AutoScroll = true };

        public PictureZoomFrm()
        {
            Name = "PictureZoomFrm";
            Text = "打印";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(800, 700);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft };
            var btnBack = new Button { Name = "btnBack", Text = "返回", Size = new Size(120, 40) };
            var btnPrint = new Button { Name = "btnPrint", Text = "打印", Size = new Size(120, 40) };
            btnBack.Click += (s, e) => Close();
            btnPrint.Click += btnPrint_Click;
            pnlButtons.Controls.Add(btnBack);
            pnlButtons.Controls.Add(btnPrint);
            // The fill panel is added first and the bottom and top docked controls after it, so
            // the page panel gets only the space between them.
            Controls.Add(pnlPages);
            Controls.Add(pnlButtons);
            Controls.Add(lblTitle);
        }

        public string Title { get; set; }

        /// <summary>
        /// 打印后是否提示
        /// </summary>
        public bool ShowMessage { get; set; } = true;

        /// <summary>
        /// 打印完成后调用
        /// </summary>
        public Action OnComplete;

        public PrintType PrintType { get; set; }

        /// <summary>
        /// 显示的各页（PDF 或图片）
        /// </summary>
        public string[] TmpFiles { get; set; }

        /// <summary>
        /// 打印的各页（PDF 或图片）
        /// </summary>
        public string[] UploadFiles { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblTitle.Text = Title;
            // TmpFiles must be set before the form loads; each file gets a 240×330 box showing its
            // rendered first page.
            foreach (string file in TmpFiles)
            {
                var picture = new PictureBox { Size = new Size(240, 330), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
                using (var pdf = PdfiumPrinter.PdfDocument.Load(AsPdf(file)))
                {
                    picture.Image = pdf.Render(0, picture.Width, picture.Height, 0, false);
                }
                pnlPages.Controls.Add(picture);
            }
        }

        /// <summary>
        /// PDF 原样返回；图片做成临时目录中同名的一页 PDF，页面为图片大小
        /// </summary>
        private static string AsPdf(string file)
        {
            // ToLower makes the check case-insensitive, so a .PDF file also counts as a PDF.
            if (Path.GetExtension(file).ToLower() == ".pdf")
                return file;
            // The temp name comes only from the file name, so loading and then printing the same
            // image writes the same temp PDF twice.
            string pdfFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(file) + ".pdf");
            using (var document = new PdfSharp.Pdf.PdfDocument())
            using (var image = XImage.FromFile(file))
            {
                var page = document.AddPage();
                // The page matches the image's size in points, which is its width in pixels times
                // 72 over its resolution: 960 pixels at 96 dpi gives 720 points.
                page.Width = XUnit.FromPoint(image.PointWidth);
                page.Height = XUnit.FromPoint(image.PointHeight);
                using (var gfx = XGraphics.FromPdfPage(page))
                    gfx.DrawImage(image, 0, 0, image.PointWidth, image.PointHeight);
                document.Save(pdfFile);
            }
            return pdfFile;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var print = new PdfPrint();
                foreach (string file in UploadFiles)
                {
                    print.AppendPdfPath(AsPdf(file));
                }
                // The job file name joins PrintType with the time down to milliseconds, so jobs
                // started in the same second still get different names.
                string printFile = Path.Combine(Path.GetTempPath(), PrintType + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf");
                print.Print(printFile, ConfigurationManager.AppSettings["PrinterName"], 1);
                Logger.Info(PrintType + " 打印 " + UploadFiles.Length + " 页：" + printFile);
            }
            catch (Exception ex)
            {
                Logger.Error(PrintType + " 打印失败", ex.Message);
                SkinEx.Msg.ShowError("打印失败：" + ex.Message);
                return;
            }
            if (ShowMessage)
            {
                SkinEx.Msg.Show("打印完成");
            }
            // Closing comes before OnComplete, so the callback runs after this form is gone.
            Close();
            OnComplete?.Invoke();
        }
    }
}
