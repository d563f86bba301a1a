// Stand-in for the scanner's native wrapper (a device): a scan takes the image files lying in the folder named by the setting ScannerGlass (the scanner's glass), in name order, and writes each page's image and a one-page PDF of it (PDFsharp) into the target folder.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;

namespace NativeHelper
{
    public enum ScanMode
    {
        SmartDispatch
    }

    public enum TiffCompression
    {
        Uncompressed
    }

    /// <summary>
    /// 一页扫描结果：页面图片和它的单页 PDF
    /// </summary>
    public class ScanResult
    {
        public string PdfFilePath { get; set; }

        public Image Result { get; set; }
    }

    public class NativeScanWrapper
    {
        private List<ScanResult> _results = new List<ScanResult>();

        public bool CutFind { get; set; }

        /// <summary>
        /// 扫描仪的玻璃板：设置 ScannerGlass 的目录（相对路径按程序目录）
        /// </summary>
        private static string GlassPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ScannerGlass"]);

        /// <summary>
        /// 打开扫描仪
        /// </summary>
        public void CreateScanner()
        {
            Directory.CreateDirectory(GlassPath);
        }

        /// <summary>
        /// 扫描玻璃板上的每一页到 saveDir，然后回调 (0 成功/其它 失败, 信息, 页数, 各页 PDF)
        /// </summary>
        public void ScanWithOption(ScanMode mode, int dpi, int colorMode, TiffCompression compression, bool duplex, string saveDir, RotateFlipType rotate, Action<int, string, object, object> callback)
        {
            string[] pages = Directory.Exists(GlassPath)
                ? Directory.GetFiles(GlassPath).Where(f => new[] { ".jpg", ".jpeg", ".png", ".bmp", ".tif", ".tiff" }.Contains(Path.GetExtension(f).ToLower())).OrderBy(f => f).ToArray()
                : new string[0];
            if (pages.Length == 0)
            {
                callback(1, "扫描仪中没有纸张", 0, null);
                return;
            }
            Directory.CreateDirectory(saveDir);
            _results = new List<ScanResult>();
            for (int i = 0; i < pages.Length; i++)
            {
                var image = new Bitmap(pages[i]);
                image.RotateFlip(rotate);
                string imageFile = Path.Combine(saveDir, (i + 1).ToString("0000") + ".jpg");
                using (var stream = File.Create(imageFile))
                {
                    image.Save(stream, ImageFormat.Jpeg);
                }
                string pdfFile = Path.ChangeExtension(imageFile, ".pdf");
                using (var document = new PdfSharp.Pdf.PdfDocument())
                {
                    var page = document.AddPage();
                    page.Width = XUnit.FromPoint(image.Width * 72.0 / dpi);
                    page.Height = XUnit.FromPoint(image.Height * 72.0 / dpi);
                    using (var gfx = XGraphics.FromPdfPage(page))
                    using (var ximage = XImage.FromFile(imageFile))
                    {
                        gfx.DrawImage(ximage, 0, 0, page.Width.Point, page.Height.Point);
                    }
                    document.Save(pdfFile);
                }
                _results.Add(new ScanResult { PdfFilePath = pdfFile, Result = image });
            }
            callback(0, "扫描完成", _results.Count, _results.Select(r => r.PdfFilePath).ToList());
        }

        /// <summary>
        /// 上一次扫描的结果
        /// </summary>
        public void GetScanResults(Action<IList<ScanResult>> success, Action<string> error)
        {
            if (_results.Count == 0)
            {
                error("没有扫描结果");
                return;
            }
            success(_results);
        }
    }
}
