/*
 * Loads images\name.png from the program folder, or gives a 1×1 blank bitmap when the file is
 * absent. The loaded image is copied into a new Bitmap and the loaded one is disposed, so the file
 * is not left locked.
 */
using System;
using System.Drawing;
using System.IO;

namespace SkinEx
{
    public static class ResourceHelper
    {
        /// <summary>
        /// 程序目录下 images\名称.png 的图片；没有该文件时返回空白的占位图
        /// </summary>
        public static Image Img(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", name + ".png");
            if (!File.Exists(path))
            {
                return new Bitmap(1, 1);
            }
            using (Image image = Image.FromFile(path))
            {
                return new Bitmap(image);
            }
        }
    }
}
