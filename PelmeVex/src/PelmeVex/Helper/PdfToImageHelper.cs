/*
 * Exposes one static, void conversion method that takes a PDF path; its body is empty, so a call
 * writes no images and returns nothing.
 */
using static System.Net.Mime.MediaTypeNames;
using System.Drawing.Imaging;

namespace PelmeVex.Helper
{
    public class PdfToImageHelper
    {


        /// <summary>
        /// 将PDF 文件的每一页转换为 PNG 图片
        /// </summary>
        /// <param name="pdfPath"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConvertToImage(string pdfPath)
        {
        }
    }
}
