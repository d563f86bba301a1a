// Stand-in for the native HTML-to-PDF renderer (InDLL), which can't be had: it renders no HTML, it
// writes a PDF of one A4 page holding the images the HTML names (<img src>: data URIs or files),
// each at ID-card size, one under another (PDFsharp).
using System;
using System.IO;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace PelmeVex.Helper
{
    /// <summary>
    /// html 转 pdf 组件
    /// </summary>
    public static class InDLLHelper
    {
        /// <summary>
        /// 把 html 文件（相对路径按程序目录）转换为 pdf 文件；width/height 为页面大小（点），成功返回 true
        /// </summary>
        public static bool GeneratePdf(string htmlPath, string pdfPath, int timeout, out int width, out int height)
        {
            width = height = 0;
            try
            {
                string html = Path.Combine(ConfigOperation.MainDirPath, htmlPath);
                using (var document = new PdfDocument())
                {
                    PdfPage page = document.AddPage();
                    width = (int)page.Width.Point;
                    height = (int)page.Height.Point;
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    {
                        double w = 85.6 / 25.4 * 72, h = 54 / 25.4 * 72, top = 60;
                        foreach (Match img in Regex.Matches(File.ReadAllText(html), "<img[^>]*\\ssrc=\"([^\"]+)\"", RegexOptions.IgnoreCase))
                        {
                            string src = img.Groups[1].Value;
                            using (Stream stream = src.StartsWith("data:") ? new MemoryStream(Convert.FromBase64String(src.Substring(src.IndexOf(',') + 1))) : (Stream)File.OpenRead(Path.Combine(Path.GetDirectoryName(html), src)))
                            using (XImage image = XImage.FromStream(stream))
                                gfx.DrawImage(image, (width - w) / 2, top, w, h);
                            top += h + 60;
                        }
                    }
                    document.Save(pdfPath);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Debug($"html 转 pdf 失败 {htmlPath} {ex.Message}");
                return false;
            }
        }
    }
}
