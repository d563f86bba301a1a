/*
 * Snaps a form to the edges of the working area of its screen when it comes within 20 pixels of
 * them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 屏幕帮助类
    /// </summary>
    public static class ScreenHelper
    {
        /// <summary>
        /// 吸附距离（像素）
        /// </summary>
        private const int AdsorbDistance = 20;

        /// <summary>
        /// 自动吸附：窗体靠近所在屏幕工作区的边缘时贴到边上
        /// </summary>
        public static void AutoAdsorb(Form form)
        {
            Rectangle area = Screen.FromControl(form).WorkingArea;
            // Left is checked before right, so a form near both sides snaps left. A negative gap,
            // when the form hangs past the edge, also snaps it back.
            if (form.Left - area.Left < AdsorbDistance)
                form.Left = area.Left;
            else if (area.Right - form.Right < AdsorbDistance)
                form.Left = area.Right - form.Width;
            if (form.Top - area.Top < AdsorbDistance)
                form.Top = area.Top;
            else if (area.Bottom - form.Bottom < AdsorbDistance)
                form.Top = area.Bottom - form.Height;
        }
    }
}
