// Stand-in for the document camera (a device): a capture takes the screen area where the camera's preview shows (here the primary screen) with Graphics.CopyFromScreen; KiResizeImageByWidth scales a picture.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace PelmeVex
{
    /// <summary>
    /// 拍照：截取屏幕上预览画面的区域存为图片
    /// </summary>
    public static class ScreenCapture
    {
        /// <summary>
        /// 拍一张照片存到 path（目录不存在时先创建），成功返回 true
        /// </summary>
        public static bool SaveBitmap(string path, ImageFormat format)
        {
            try
            {
                Rectangle area = Screen.PrimaryScreen.Bounds;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (var bitmap = new Bitmap(area.Width, area.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                    }
                    bitmap.Save(path, format);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("拍照失败：" + path, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 按宽度等比缩放图片
        /// </summary>
        public static Image KiResizeImageByWidth(Image image, int width)
        {
            int height = Math.Max(1, image.Height * width / image.Width);
            var result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }
    }
}
