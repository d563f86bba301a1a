/*
 * Finds card-shaped regions in an image file and crops them. ExtractPicturesV1 loads the image and
 * asks BitmapFilter.FindObjects for bounding rectangles in up to three passes: 50, then 254, then
 * 254 with both flags. It stops at the first pass that keeps any rectangle and turns each kept
 * rectangle into four corner points. GetAllExtractPictures returns that search as is, and
 * GetExtractPictures hands its work to CommonMethods. ExtractPictures crops through
 * ExtractHelper.ReSetCutPicture and reports success as a bool, logging failures.
 */
using AForge.Controls;
using AForge.Imaging.Filters;
using AForge.Video;
using AForge.Video.DirectShow;
using PelmeVex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelmeVex.Messages;
using YintPrinter;
using AForge.Imaging;

namespace PelmeVex
{
    /// <summary>
    /// 复印帮助类
    /// </summary>
    public class CopyPrintHelper
    {
        /// <summary>
        /// 画面
        /// </summary>
        public static VideoSourcePlayer _videoSourcePlayer = default;
        /// <summary>
        /// 是否第一次启动摄像头，启动后关闭自动获取白平衡
        /// </summary>
        private static bool _isFirstStart = true;
        /// <summary>
        /// 串型提取证件正反面
        /// </summary>
        /// <param name="idtype"></param>
        /// <param name="filePath"></param>
        /// <param name="cutFilePath"></param>
        /// <param name="points"></param>
        /// <returns></returns>
        public static bool ExtractPictures(string idtype, string filePath, string cutFilePath ,List<IDCartPoint> points,int sWidth,int sHeight ,int rotation)
        {
            
            // Each doubled backslash collapses to one, so a path written as C:\\a\\b.jpg becomes
            // C:\a\b.jpg before use.
            filePath = filePath.Replace(@"\\", @"\");
            cutFilePath = cutFilePath.Replace(@"\\", @"\");
            try
            {
                // points, sWidth, sHeight and rotation are passed through unchanged. Any exception
                // from the crop is logged and turned into false, so callers must check the return
                // value.
                ExtractHelper.ReSetCutPicture(filePath, cutFilePath, points, sWidth, sHeight, rotation);
                return true;
            }
            catch (Exception ex)
            {
                Logging.Logger.Error("获取剪切图失败！", "CopyPrintHelper.ExtractPictures " + ex.Message, ex);
                return false;
            }

            
        }
        /// <summary>
        /// 提取证件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="minW"></param>
        /// <param name="maxW"></param>
        /// <returns></returns>
        private static List<List<IDCartPoint>> ExtractPicturesV1(string filePath, int minW = 150, int maxW = 1000, bool isFilter = true)
        {
            filePath = filePath.Replace(@"\\", @"\");
            try
            {
                // FileShare.None fails with IOException if another process has the file open, and
                // that ends in a null result. The bitmap is disposed before its stream, since an
                // image loaded with FromStream needs its stream kept open.
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
                using (System.Drawing.Bitmap map = (System.Drawing.Bitmap)System.Drawing.Image.FromStream(fs))
                {
                    // One BitmapFilter is built from the bitmap and reused by all three passes.
                    BitmapFilter bitmapFilter = new BitmapFilter(map);
                    // First pass; the later passes run only if this one keeps no rectangle.
                    var rects = bitmapFilter.FindObjects(50);

                    List<List<IDCartPoint>> points = new List<List<IDCartPoint>>();
                    foreach (var item in rects)
                    {
                        if (isFilter)
                        {
                            // With filtering on, a rectangle is kept only if both sides lie within
                            // minW..maxW. With the defaults 150 and 1000, a 120×300 box is
                            // dropped.
                            if (item.Width < minW || item.Width > maxW || item.Height < minW || item.Height > maxW)
                            {
                                continue;
                            }
                            // This uses integer division, so the ratio is floored. With the
                            // default bounds it never drops anything, since 1000 / 150 floors to
                            // 6. It matters when maxW/minW reaches 8; with minW 50, a 1000×120 box
                            // gives 8 and is dropped. A minW of 0 allows a zero side, which throws
                            // DivideByZeroException and ends in null.
                            if (Math.Max(item.Width, item.Height) / Math.Min(item.Width, item.Height) >= 8)
                            {
                                continue;
                            }
                        }

                        // Corners are listed clockwise from top-left in image pixels. The right
                        // and bottom edges are X + Width and Y + Height, and every pass uses the
                        // same order.
                        var topLeft = new IDCartPoint { X = item.X, Y = item.Y };
                        var topRight = new IDCartPoint { X = item.X + item.Width, Y = item.Y };
                        var bottomRight = new IDCartPoint { X = item.X + item.Width, Y = item.Y + item.Height };
                        var bottomLeft = new IDCartPoint { X = item.X, Y = item.Y + item.Height };
                        var corners = new List<IDCartPoint> { topLeft, topRight, bottomRight, bottomLeft };
                        points.Add(corners);
                    }
                    // The second pass runs only when the first kept nothing; it uses the same size
                    // filter and corner order.
                    if (points.Count == 0)
                    {
                        var rects2 = bitmapFilter.FindObjects(254);
                        foreach (var item in rects2)
                        {
                            if (isFilter)
                            {
                                if (item.Width < minW || item.Width > maxW || item.Height < minW || item.Height > maxW)
                                {
                                    continue;
                                }
                                if (Math.Max(item.Width, item.Height) / Math.Min(item.Width, item.Height) >= 8)
                                {
                                    continue;
                                }
                            }

                            var topLeft = new IDCartPoint { X = item.X, Y = item.Y };
                            var topRight = new IDCartPoint { X = item.X + item.Width, Y = item.Y };
                            var bottomRight = new IDCartPoint { X = item.X + item.Width, Y = item.Y + item.Height };
                            var bottomLeft = new IDCartPoint { X = item.X, Y = item.Y + item.Height };
                            var corners = new List<IDCartPoint> { topLeft, topRight, bottomRight, bottomLeft };
                            points.Add(corners);
                        }
                        if (points.Count == 0)
                        {
                            // The last pass uses 254 again with both flags set. If it also keeps
                            // nothing, an empty list is returned rather than null.
                            var rects3 = bitmapFilter.FindObjects(254,false,true);
                            foreach (var item in rects3)
                            {
                                if (isFilter)
                                {
                                    if (item.Width < minW || item.Width > maxW || item.Height < minW || item.Height > maxW)
                                    {
                                        continue;
                                    }
                                    if (Math.Max(item.Width, item.Height) / Math.Min(item.Width, item.Height) >= 8)
                                    {
                                        continue;
                                    }
                                }

                                var topLeft = new IDCartPoint { X = item.X, Y = item.Y };
                                var topRight = new IDCartPoint { X = item.X + item.Width, Y = item.Y };
                                var bottomRight = new IDCartPoint { X = item.X + item.Width, Y = item.Y + item.Height };
                                var bottomLeft = new IDCartPoint { X = item.X, Y = item.Y + item.Height };
                                var corners = new List<IDCartPoint> { topLeft, topRight, bottomRight, bottomLeft };
                                points.Add(corners);
                            }
                        }
                    }
                    // An empty list means no pass kept a rectangle; null, returned below, means
                    // opening, decoding or searching threw.
                    return points;
                }
            }
            catch (Exception ex)
            {
                Logging.Logger.Error("提取剪持点失败:" + ex.Message, ex);

            }
            return null;
        }
        /// <summary>
        /// 提取证件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="minW"></param>
        /// <param name="maxW"></param>
        /// <returns></returns>
        public static List<IDCartPoint> GetExtractPictures(string filePath, int minW = 150, int maxW = 1000, bool isFilter = true)
        {
             // Forwards all four arguments unchanged to CommonMethods.GetExtractPictures and
             // returns its result.
             return CommonMethods.GetExtractPictures(filePath, minW, maxW,  isFilter);
        }
        /// <summary>
        /// 提取证件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="minW"></param>
        /// <param name="maxW"></param>
        /// <returns></returns>
        public static List<List<IDCartPoint>> GetAllExtractPictures(string filePath, int minW = 150, int maxW = 1000, bool isFilter = true)
        {
            // Returns ExtractPicturesV1's result as is: null after an exception, and an empty list
            // when nothing was found.
            return ExtractPicturesV1(filePath, minW, maxW, isFilter);

        }


        /// <summary>
        /// 摄像头
        /// </summary>
        public static  VideoSourcePlayer VideoSourcePlayer
        {
            get
            {
                // The getter only reads the public static field. This class never assigns it, so
                // it returns null until other code sets _videoSourcePlayer.
                return _videoSourcePlayer;
            }
        }
    }
}
