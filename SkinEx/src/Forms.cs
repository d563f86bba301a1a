/*
 * Provides a form base that can outline its client area with a one-pixel line, and a centered
 * dialog base without minimize or maximize boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SkinEx.Forms
{
    /// <summary>
    /// 窗体边框样式
    /// </summary>
    public enum FormBorderStyleEx
    {
        None,
        BorderLine
    }

    /// <summary>
    /// 窗体基类：BorderStyle 为 BorderLine 时沿窗体四周画一条细线
    /// </summary>
    public class FrmBase : Form
    {
        private FormBorderStyleEx _borderStyle;

        public FormBorderStyleEx BorderStyle
        {
            get => _borderStyle;
            // Invalidate makes the outline appear or disappear on the next paint.
            set { _borderStyle = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderStyle == FormBorderStyleEx.BorderLine)
            {
                // DrawRectangle covers its width plus one pixel, so subtracting 1 keeps the right
                // and bottom edges on the last visible pixel: a 300-wide area spans 0 to 299.
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }

    /// <summary>
    /// 对话框基类：FormContextMenuStrip 为右击窗体时弹出的菜单
    /// </summary>
    public class FrmDialogBase : FrmBase
    {
        public FrmDialogBase()
        {
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public ContextMenuStrip FormContextMenuStrip
        {
            get => ContextMenuStrip;
            set => ContextMenuStrip = value;
        }
    }
}
