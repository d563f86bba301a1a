using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelmeVex.Language.People;
using SkinEx.Controls;

namespace PelmeVex.TabletForms
{
    /// <summary>
    /// 平板界面完成时的回调（1 表示返回）
    /// </summary>
    public delegate void CompleteHandler(int result);

    /// <summary>
    /// 平板界面窗体的基类
    /// </summary>
    public class FrmPadBase : Form
    {
        /// <summary>
        /// 显示的图片文件
        /// </summary>
        public List<string> PicDisplayList = new List<string>();

        /// <summary>
        /// 当前显示的图片在 PicDisplayList 中的序号
        /// </summary>
        public int OldPicIndex;

        /// <summary>
        /// 扫描记录号（本地库 ToothScan 的 Id）
        /// </summary>
        public string OldYhid;

        /// <summary>
        /// 编号，照片文件名的第一段
        /// </summary>
        public string bl01;

        /// <summary>
        /// 姓名，照片文件名的第二段
        /// </summary>
        public string xm;

        /// <summary>
        /// 界面文字
        /// </summary>
        protected readonly S1 S1 = new S1();

        /// <summary>
        /// 设置窗体资源：背景图片
        /// </summary>
        protected void SettingResources()
        {
            BackgroundImage = SkinEx.ResourceHelper.Img("PadBackground");
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// 把图片框的照片向右旋转 90 度：框中显示的和保存的照片文件
        /// </summary>
        /// <remarks>Each is turned as a 32-bit copy: libgdiplus crashes turning a 24-bit photo whose rows are padded.</remarks>
        protected void RotateRight90(PictureBox picture)
        {
            Image old = picture.Image;
            var shown = new Bitmap(old);
            shown.RotateFlip(RotateFlipType.Rotate90FlipNone);
            picture.Image = shown;
            old.Dispose(); // an image read with Image.FromFile holds its file until disposed
            using (var file = Image.FromStream(new MemoryStream(File.ReadAllBytes(picture.ImageLocation))))
            using (var photo = new Bitmap(file))
            {
                photo.RotateFlip(RotateFlipType.Rotate90FlipNone);
                photo.Save(picture.ImageLocation, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// 打印：打开打印窗口，显示图片框中拍的照片，在那里打印（一张一页），打印后调用 onComplete
        /// </summary>
        protected void PrintPhotos(string title, Action onComplete, params PictureBox[] pictures)
        {
            string[] photos = pictures.Select(p => p.ImageLocation).Where(File.Exists).ToArray();
            using (var print = new PictureZoomFrm { Title = title, OnComplete = onComplete, PrintType = PrintType.HRPhoto, TmpFiles = photos, UploadFiles = photos })
                print.ShowDialog();
        }

        /// <summary>
        /// 初始化面板：清空其中图片框显示的图片
        /// </summary>
        protected void InitPanel(PanelEx panel)
        {
            foreach (Control control in panel.Items)
            {
                if (control is PictureBox picture)
                {
                    picture.Image = null;
                }
            }
        }
    }
}
