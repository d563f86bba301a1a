using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DSkin.DirectUI;

namespace SkinEx.DUIControls
{
    /// <summary>
    /// 可勾选的按钮：点击切换 Checked，文字前画出勾选框
    /// </summary>
    public class DuiButtonEx : DuiButton
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set { _checked = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(2, (Height - 13) / 2), _checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(18, 0, Width - 18, Height), ForeColor, TextFormatFlags.VerticalCenter);
        }
    }
}
