/*
 * Lets the user preview and replace the menu background image. The picture box starts with the
 * current resource image, and choosing a file loads a copy and marks the form as changed. OK saves
 * the shown image as PNG under the program's images folder only if a file was chosen, then closes
 * with OK either way.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace PelmeVex.PrintSet
{
    /// <summary>
    /// 皮肤背景图片设置：选择一张图片，确定后存为程序目录下的 images\reserve-men-bg.png（菜单窗口的背景）
    /// </summary>
    public class FrmSetSkinBG : SkinEx.Forms.FrmDialogBase
    {
        private const string ImageName = "reserve-men-bg";
        private readonly PictureBox picBG = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = SkinEx.ResourceHelper.Img(ImageName) };
        /// <summary>
        /// This flag stays false until a file is picked, so pressing OK without a selection leaves
        /// the saved file untouched.
        /// </summary>
        private bool changed;

        public FrmSetSkinBG()
        {
            Text = "皮肤背景图片设置";
            ClientSize = new Size(480, 360);
            // With right-to-left flow, the OK button, added first, sits at the far right and the
            // select button sits to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btnOk = new Button { Text = "确定" };
            var btnSelect = new Button { Text = "选择图片" };
            btnOk.Click += btnOk_Click;
            btnSelect.Click += btnSelect_Click;
            buttons.Controls.Add(btnOk);
            buttons.Controls.Add(btnSelect);
            Controls.Add(picBG);
            Controls.Add(buttons);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "图片|*.png;*.jpg;*.jpeg;*.bmp" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (Image image = Image.FromFile(dialog.FileName))
                    {
                        // The loaded image is copied into a new Bitmap before the original is
                        // disposed, so the chosen file is not kept locked.
                        picBG.Image = new Bitmap(image);
                    }
                    changed = true;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (changed)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images");
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(dir);
                // Any existing file is overwritten, and a JPEG or BMP source is re-encoded as PNG
                // under the fixed name.
                picBG.Image.Save(Path.Combine(dir, ImageName + ".png"), ImageFormat.Png);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
