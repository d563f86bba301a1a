/*
 * A direct-UI control that shows one scanned page image, scaled to fit above a docked delete
 * button. It forwards the delete and click actions as its own events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace PelmeVex.Controls
{
    /// <summary>
    /// 扫描页：显示一页扫描的图片（ImageTag 为它的 PDF 文件）；点击时引发 OnMouseClick，点“删除”时引发 OnDel(ImageTag)
    /// </summary>
    public class DuiScanPictureBox : DuiBaseControl
    {
        private Image _image;
        private readonly Button _btnDel = new Button { Name = "btnDel", Text = "删除", Dock = DockStyle.Bottom };

        public DuiScanPictureBox()
        {
            // ImageTag is read when the button is clicked, so the handler receives whatever the
            // tag holds at that moment.
            _btnDel.Click += (s, e) => OnDel?.Invoke(ImageTag);
            Controls.Add(_btnDel);
            MouseClick += (s, e) => OnMouseClick?.Invoke(this, e);
        }

        public event Action<string> OnDel;

        /// <summary>
        /// new hides the base member of the same name; subscribers get this control as the sender.
        /// </summary>
        public new event EventHandler<DuiMouseEventArgs> OnMouseClick;

        public string ImageTag { get; set; }

        public Image Image
        {
            get => _image;
            // Invalidate makes the new image appear at the next paint.
            set { _image = value; Invalidate(); }
        }

        /// <summary>
        /// 图片按比例画在内边距以内、删除按钮以上
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The drawing area ends at the top of the delete button, so the image never covers the
            // button.
            var area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, _btnDel.Top - Padding.Top);
            if (_image == null || area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            // Example: a 200 x 150 area and a 400 x 200 image give scale min(0.5, 0.75) = 0.5. The
            // picture is drawn at 200 x 100 and placed 25 pixels down to centre it.
            float scale = Math.Min((float)area.Width / _image.Width, (float)area.Height / _image.Height);
            var size = new SizeF(_image.Width * scale, _image.Height * scale);
            e.Graphics.DrawImage(_image, area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
        }
    }
}
