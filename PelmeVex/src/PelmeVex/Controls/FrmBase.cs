/*
 * Form base that adds StartLocation as an alias for Location, plus an optional fade-in when the
 * form is first shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelmeVex.Controls
{
    /// <summary>
    /// 窗体出现的样式
    /// </summary>
    public enum Style
    {
        None,
        Fade
    }

    /// <summary>
    /// 窗体基类：StartLocation 是窗体出现的位置；DrawerStyle 为 Fade 时窗体淡入
    /// </summary>
    public class FrmBase : SkinEx.Forms.FrmBase
    {
        public Point StartLocation
        {
            get => Location;
            set => Location = value;
        }

        public Style DrawerStyle { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (DrawerStyle == Style.Fade)
            {
                // Starting fully transparent, each 30 ms tick adds 0.1 opacity, so the form is
                // opaque after about ten ticks, roughly 300 ms.
                Opacity = 0;
                Timer timer = new Timer { Interval = 30 };
                timer.Tick += (s, a) =>
                {
                    Opacity = Math.Min(1, Opacity + 0.1);
                    // Disposing the timer stops it, so the handler stops firing once the form is
                    // opaque.
                    if (Opacity >= 1) timer.Dispose();
                };
                timer.Start();
            }
        }
    }
}
