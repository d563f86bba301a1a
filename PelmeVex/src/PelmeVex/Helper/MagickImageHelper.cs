/*
 * Declares static, stateless image operations that take file paths and options and return void.
 * The options include a colour fuzz defaulting to 2, a crop offset defaulting to 0, a
 * MagickGeometry, and nested lists of IDCartPoint. In this code every body is empty, so a call
 * leaves all files as they were and gives the caller nothing to check.
 */
using System.Collections.Generic;
using Spire.Pdf;
using Spire.Pdf.Exporting.XPS.Schema;
using ImageMagick;
using static System.Net.Mime.MediaTypeNames;
using System.Drawing.Imaging;

namespace PelmeVex.Helper
{
    /// <summary>
    /// The class has no fields and only static methods, so creating an instance carries no state.
    /// NoInlining on each method keeps it as its own call frame.
    /// </summary>
    public class MagickImageHelper
    {

        /// <summary>
        /// 去掉灰色背景
        /// </summary>
        /// <param name="originalImagePath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveGrayBG(string originalImagePath)
        {
        }

        /// <summary>
        /// 去掉灰色背景V2
        /// </summary>
        /// <param name="originalImagePath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveGrayBGV2(string originalImagePath)
        {
        }

        /// <summary>
        /// 转换为黑白
        /// </summary>
        /// <param name="originalImagePath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetBlackAndWhite(string originalImagePath,int cropOffset = 0)
        {
        }

        /// <summary>
        /// 扫描图像比对
        /// </summary>
        /// <param name="img1Path">人脸图片路径</param>
        /// <param name="img2Path">扫描图片路径</param>
        /// <param name="saveImgPath">差异图像路径</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DiffImage(string img1Path, string img2Path,string saveImgPath, int colorFuzz = 2)
        {

        }

        /// <summary>
        /// 裁剪
        /// </summary>
        /// <param name="originalImagePath"></param>
        /// <param name="geometry"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Crop(string originalImagePath,MagickGeometry geometry)
        {
        }

        /// <summary>
        /// 应用区域遮罩
        /// </summary>
        /// <param name="imagePath"></param>
        /// <param name="outPutPath"></param>
        /// <param name="allPoints"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClipMask(string imagePath, string outPutPath, List<List<IDCartPoint>> allPoints)
        {

        }
    }
}
