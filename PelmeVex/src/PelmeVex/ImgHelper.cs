/*
 * Copies images into independent bitmaps, and counts PDF pages with the Pdfium loader, disposing
 * the document once the count is read.
 */
using System.Drawing;

namespace PelmeVex
{
    /// <summary>
    /// 图片帮助类
    /// </summary>
    public static class ImgHelper
    {
        /// <summary>
        /// 复制图片（副本与原图无关，原图可以释放）
        /// </summary>
        public static Image CopyImage(Image image)
        {
            return new Bitmap(image);
        }

        /// <summary>
        /// PDF 文件的页数
        /// </summary>
        public static int GetPageNumber(string pdfFile)
        {
            using (var pdf = PdfiumPrinter.PdfDocument.Load(pdfFile))
            {
                return pdf.PageCount;
            }
        }
    }
}
