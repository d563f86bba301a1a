/*
 * Renders content as a QR code with QRCoder at medium error correction and copies it onto a new
 * white bitmap, which can carry a 30-pixel caption strip underneath. It then shows that bitmap
 * zoomed in the given PictureBox. Failures are logged and returned in a QRCodeResult instead of
 * being thrown. The caller passes its success step to ExecResult, which runs it only when Error is
 * null and otherwise shows a warning with the reason.
 */
using QRCoder;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelmeVex
{
    /// <summary>
    /// 二维码生成（QRCoder）
    /// </summary>
    public class QRCoderHelper
    {
        public static QRCoderHelper Instance { get; } = new QRCoderHelper();

        /// <summary>
        /// 把 content 画成二维码（每个模块 scale 像素）显示在 pictureBox 中；showPrompt 时在码的下方写上 promptText
        /// </summary>
        public QRCodeResult GenerateQRCode(string content, int scale, PictureBox pictureBox, bool showPrompt = false, string promptText = "")
        {
            try
            {
                using (QRCodeGenerator generator = new QRCodeGenerator())
                using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M))
                using (Image code = Image.FromStream(new MemoryStream(new PngByteQRCode(data).GetGraphic(scale))))
                {
                    // With showPrompt off the strip is 0 high, so a 200×200 code gives a 200×200
                    // bitmap and an empty caption rectangle; with it on, the bitmap is 200×230.
                    int promptHeight = showPrompt ? 30 : 0;
                    // This copy does not depend on code, which is disposed when the using block
                    // ends, while this bitmap stays in the picture box.
                    Bitmap image = new Bitmap(code.Width, code.Height + promptHeight);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(code, 0, 0, code.Width, code.Height);
                        TextRenderer.DrawText(g, promptText, pictureBox.Font, new Rectangle(0, code.Height, image.Width, promptHeight), Color.Black,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBox.Image = image;
                    pictureBox.Visible = true;
                }
                return new QRCodeResult(null);
            }
            catch (Exception ex)
            {
                Logger.Error("生成二维码失败", ex);
                return new QRCodeResult(ex.Message);
            }
        }
    }

    /// <summary>
    /// 生成二维码的结果
    /// </summary>
    public class QRCodeResult
    {
        /// <summary>
        /// 失败的原因；成功时为 null
        /// </summary>
        public string Error { get; }

        public QRCodeResult(string error)
        {
            Error = error;
        }

        /// <summary>
        /// 成功时执行 action，失败时提示原因
        /// </summary>
        public void ExecResult(Action action)
        {
            if (Error == null)
            {
                action();
            }
            else
            {
                SkinEx.Msg.ShowWarning("生成二维码失败：" + Error);
            }
        }
    }
}
