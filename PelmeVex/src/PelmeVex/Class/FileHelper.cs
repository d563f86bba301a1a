/*
 * Keeps a log of received files and handles image files. ImportFilenameAutoSave buffers one
 * tab-separated line per file in a static list. FilenameAutoSave("0") appends the buffered lines
 * to ImportFilename.txt and empties the list, so lines still buffered when the process ends are
 * lost. ImageRotateAuto rewrites a photo upright from its EXIF orientation, and GetPictureType
 * identifies an image format from its first bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace PelmeVex.Class
{
    /// <summary>
    /// 文件帮助类：收到的文件的记录（先记入缓存，FilenameAutoSave 时写入程序目录下的 ImportFilename.txt），图片的方向和类型
    /// </summary>
    public static class FileHelper
    {
        private static readonly string RecordFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImportFilename.txt");

        // 还没有写入记录文件的文件名记录
        private static readonly List<string> Records = new List<string>();

        // EXIF 方向标记
        private const int OrientationId = 0x0112;

        /// <summary>
        /// 文件名记录的保存：state 为 "0" 时把缓存中的记录写入记录文件，并清理缓存
        /// </summary>
        public static void FilenameAutoSave(string state)
        {
            // Any state other than "0" leaves the buffer untouched. AppendAllLines creates the
            // file when it is missing and keeps earlier lines.
            if (state == "0")
            {
                File.AppendAllLines(RecordFile, Records);
                Records.Clear();
            }
        }

        /// <summary>
        /// 记下收到的文件：状态、用户、文件名和时间，一个文件一行
        /// </summary>
        public static void ImportFilenameAutoSave(string state, string userId, string fileName)
        {
            // Line shape: state, user, file name and local time joined by tabs, with the time
            // formatted as yyyy-MM-dd HH:mm:ss.
            Records.Add(string.Join("\t", state, userId, fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
        }

        /// <summary>
        /// 按照片的 EXIF 方向把图片转正后存回原文件；没有方向标记时不动
        /// </summary>
        public static void ImageRotateAuto(string path)
        {
            Bitmap upright;
            using (Image image = Image.FromFile(path.Replace('\\', Path.DirectorySeparatorChar)))
            {
                if (!image.PropertyIdList.Contains(OrientationId))
                    return;
                // Indexed by EXIF orientation minus one. Orientation 6 picks index 5,
                // Rotate90FlipNone; orientation 3 picks Rotate180FlipNone.
                RotateFlipType[] flips = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.RotateNoneFlipX, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate180FlipX,
                    RotateFlipType.Rotate90FlipX, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate270FlipX, RotateFlipType.Rotate270FlipNone };
                byte[] value = image.GetPropertyItem(OrientationId).Value;
                // For example, bytes 06 00 and 00 06 both give 6, because the other byte is zero
                // for values 1 to 8.
                int orientation = value[0] | value[1]; // 1-8，不论字节顺序
                // Orientation 1 is already upright and values outside 1 to 8 are ignored; in both
                // cases the file is left as it is.
                if (orientation < 2 || orientation > 8)
                    return;
                // The copy is made inside the using block so the source image, which keeps its
                // file locked, is released before File.Create overwrites the same path.
                upright = new Bitmap(image);
                upright.RotateFlip(flips[orientation - 1]);
            }
            // The result is always written as JPEG, whatever the original format was.
            using (upright)
            using (FileStream stream = File.Create(path))
                upright.Save(stream, ImageFormat.Jpeg);
        }

        /// <summary>
        /// 由文件头判断图片类型，返回扩展名（.jpg/.png/.bmp/.gif），不认识时返回 ""
        /// </summary>
        public static string GetPictureType(string path)
        {
            byte[] head = new byte[4];
            // A file shorter than four bytes leaves the rest of head at zero, which matches no
            // signature, so the method returns "".
            using (FileStream stream = File.OpenRead(path))
                stream.Read(head, 0, head.Length);
            if (head[0] == 0xFF && head[1] == 0xD8) return ".jpg";
            if (head[0] == 0x89 && head[1] == 'P' && head[2] == 'N' && head[3] == 'G') return ".png";
            if (head[0] == 'B' && head[1] == 'M') return ".bmp";
            if (head[0] == 'G' && head[1] == 'I' && head[2] == 'F') return ".gif";
            return "";
        }
    }
}
