// Stand-in for the commercial DSkin WinForms skin library, which no registry serves: its DirectUI controls are ordinary child controls here.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public enum RoundMode { 全圆 }
    public enum DtGradientMode { None }
    public enum DtDashStyle { Solid }
    public enum ControlState { Normal }
    public enum DuiDropShadowShape { Rectangle }

    public struct Radius
    {
        public Radius(int topLeft, int topRight, int bottomRight, int bottomLeft) { TopLeft = topLeft; TopRight = topRight; BottomRight = bottomRight; BottomLeft = bottomLeft; }
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomRight { get; set; }
        public int BottomLeft { get; set; }
    }

    // 按钮各状态的配色（只保存，不参与绘制）
    public class DtColor
    {
        public Color ActivedBackColor { get; set; } public Color ActivedBorderColor { get; set; } public Color ActivedForeColor { get; set; }
        public Color BackColor { get; set; } public Color BackColor1 { get; set; } public Color BackColor2 { get; set; } public Color BackColor3 { get; set; }
        public float BackColorAngle { get; set; } public Color BackColorHit { get; set; } public Color BackColorLocked { get; set; }
        public Color BackColorMouseDown { get; set; } public Color BackColorMouseHover { get; set; } public Color BackColorMouseHoverMax { get; set; }
        public Color BackColorMouseHoverMin { get; set; } public Color BackColorSelected { get; set; } public Common.GradientMode_Style BackGradientMode { get; set; }
        public Color BackRadialColor { get; set; } public RectangleF BackRectangle { get; set; } public RoundMode BackRoundMode { get; set; }
        public Color BorderColor { get; set; } public Color BorderColorHit { get; set; } public Color BorderColorMouseDown { get; set; }
        public Color BorderColorMouseHover { get; set; } public Color BorderColorSelected { get; set; } public Color BorderDisabledColor { get; set; }
        public bool BorderMouseHover { get; set; } public DtGradientMode BorderMouseHoverGradientMode { get; set; } public int BorderRadius { get; set; }
        public int BorderRound { get; set; } public RoundMode BorderRoundMode { get; set; } public DashStyle BorderStyle { get; set; }
        public DtDashStyle BorderStyleHit { get; set; } public DtDashStyle BorderStyleMouseDown { get; set; } public DtDashStyle BorderStyleMouseHover { get; set; }
        public DtDashStyle BorderStyleSelected { get; set; } public ControlState ControlState { get; set; } public DialogResult DialogResult { get; set; }
        public Font Font { get; set; } public Color ForeColor { get; set; } public Color ForeColorBorder { get; set; } public Color ForeColorHit { get; set; }
        public Color ForeColorMouseDown { get; set; } public Color ForeColorMouseHover { get; set; } public Color ForeColorOut { get; set; }
        public Color ForeColorSelected { get; set; } public Color ForeDisabledColor { get; set; }
        public bool HitTest { get; set; } public bool MouseDown { get; set; } public bool MouseHover { get; set; }
    }

    // 阴影装饰（只保存）
    public class ShadowDecoration
    {
        public DuiDropShadowShape Shape { get; set; }
        public Color BorderRingColor { get; set; }
    }

    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
    }

    // DirectUI 控件：这里是普通的子控件，点击时引发 MouseClick(DuiMouseEventArgs)
    public class DuiBaseControl : Control
    {
        public DuiBaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public new event EventHandler<DuiMouseEventArgs> MouseClick;
        public bool BorderRound { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            MouseClick?.Invoke(this, new DuiMouseEventArgs(e));
        }
    }

    // DirectUI 按钮：画出背景图和文字
    public class DuiButton : DuiBaseControl
    {
        public Image EventBackgroundImage { get; set; }
        public Image PressBackgroundImage { get; set; }
        public Image OverBackgroundImage { get; set; }
        protected override Size DefaultSize => new Size(75, 23);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    // DSkinForm.DUIControls：Add 把控件放进窗体的 Controls
    public class DuiControlCollection
    {
        private readonly Control _owner;
        public DuiControlCollection(Control owner) { _owner = owner; }
        public void Add(DuiBaseControl control) => _owner.Controls.Add(control);
    }
}

namespace DSkin.DirectUI.DuiMiniBlink
{
    public class DocumentReadyEventArgs : EventArgs { }
}

namespace DSkin.Common
{
    public enum GradientMode_Style { 线性 }
}
