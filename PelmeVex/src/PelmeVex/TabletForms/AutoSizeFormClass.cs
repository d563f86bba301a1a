/*
 * Makes a form's controls follow its size. It records the form size and the bounds of every
 * control at any depth, then scales each recorded rectangle by how much the form's width and
 * height have changed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeVex.TabletForms
{
    /// <summary>
    /// 控件随窗体缩放：controllInitializeSize 记下窗体和其中各控件原来的位置大小，
    /// controlAutoSize 按窗体现在的大小与原来之比重新摆放这些控件
    /// </summary>
    public class AutoSizeFormClass
    {
        private Size _formSize;
        private readonly Dictionary<Control, Rectangle> _bounds = new Dictionary<Control, Rectangle>();

        public AutoSizeFormClass()
        {
        }

        /// <summary>
        /// 创建时即记下窗体原来的大小
        /// </summary>
        public AutoSizeFormClass(Form form)
        {
            controllInitializeSize(form);
        }

        public void controllInitializeSize(Form form)
        {
            _formSize = form.Size;
            _bounds.Clear();
            AddControls(form);
        }

        /// <summary>
        /// 还没有记下原来的大小时不做什么
        /// </summary>
        public void controlAutoSize(Form form)
        {
            // A zero size means nothing was recorded, as after the parameterless constructor; this
            // check also keeps the division below from dividing by zero.
            if (_formSize.Width == 0 || _formSize.Height == 0)
            {
                return;
            }
            // Example: recorded at 800×600 and now 1000×600 gives scales of 1.25 and 1. A control
            // at X 100 with width 200 moves to X 125 with width 250, and fractions are truncated.
            float wScale = (float)form.Width / _formSize.Width;
            float hScale = (float)form.Height / _formSize.Height;
            foreach (var item in _bounds)
            {
                // Controls added after recording are not in the map and are left alone.
                if (!item.Key.IsDisposed)
                {
                    Rectangle r = item.Value;
                    item.Key.Bounds = new Rectangle((int)(r.X * wScale), (int)(r.Y * hScale), (int)(r.Width * wScale), (int)(r.Height * hScale));
                }
            }
        }

        private void AddControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                _bounds[control] = control.Bounds;
                AddControls(control);
            }
        }
    }
}

namespace PelmeVex.Helper
{
    /// <summary>
    /// AutoSizeFormClass 的另一个名字（文件传输窗体用）
    /// </summary>
    public class AutoSizeFormClassHelper : PelmeVex.TabletForms.AutoSizeFormClass
    {
    }
}
