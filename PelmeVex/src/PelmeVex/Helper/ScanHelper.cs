/*
 * Static helpers around a scan background template. In this code IsExistBgTemplate always returns
 * true, while MakeScanBgTemplate, MakeHighScanBgTemplate and the private ResizeImage return null
 * for any arguments. A caller that checks existence and then asks for a template path therefore
 * gets null and must handle it before using it as a path.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using PelmeVex;
using TalmeLor;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 扫描辅助类
    /// </summary>
    public class ScanHelper
    {
        /// <summary>
        /// 扫描是否存在扫描模板文件,不用复杂
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsExistBgTemplate()
        {
            return true;
        }

        /// <summary>
        /// 生成扫描模板临时文件
        /// </summary>
        /// <param name="isReWrite">是否删除重新生成</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MakeScanBgTemplate(bool isReWrite = false, bool isWhite = false)
        {
            // isReWrite and isWhite default to false, and neither value changes the null result.
            return null;
        }

        /// <summary>
        /// 生成重采样图像
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="thumbWidth"></param>
        /// <param name="thumbHeight"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Bitmap ResizeImage(Bitmap bitmap, int thumbWidth, int thumbHeight)
        {
            return null;
        }

        /// <summary>
        /// 生成扫描模板
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MakeHighScanBgTemplate()
        {
            return null;
        }
    }
}
