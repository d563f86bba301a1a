// Stand-in for the commercial DSkin WinForms skin library, which no registry serves: each control is the WinForms control it stands for; style-only properties are kept and do nothing else.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.DirectUI.DuiMiniBlink;

namespace DSkin.Controls
{
    public class DSkinButton : Button
    {
        public bool Activated { get; set; } public Color ActivedBackColor { get; set; } public Color ActivedBorderColor { get; set; } public Color ActivedForeColor { get; set; }
        public Color BackColor1 { get; set; } public Color BackColor2 { get; set; } public Color BackColor3 { get; set; }
        public float BackColorAngle { get; set; } public Color BackColorHit { get; set; } public Color BackColorLocked { get; set; }
        public Color BackColorMouseDown { get; set; } public Color BackColorMouseHover { get; set; } public Color BackColorMouseHoverMax { get; set; }
        public Color BackColorMouseHoverMin { get; set; } public Color BackColorSelected { get; set; } public Common.GradientMode_Style BackGradientMode { get; set; }
        public Color BackRadialColor { get; set; } public RectangleF BackRectangle { get; set; } public RoundMode BackRoundMode { get; set; }
        public bool Border { get; set; } public Color BorderColor { get; set; } public Color BorderColorHit { get; set; } public Color BorderColorMouseDown { get; set; }
        public Color BorderColorMouseHover { get; set; } public Color BorderColorSelected { get; set; } public Color BorderDisabledColor { get; set; }
        public bool BorderMouseHover { get; set; } public DtGradientMode BorderMouseHoverGradientMode { get; set; } public int BorderRadius { get; set; }
        public int BorderRound { get; set; } public RoundMode BorderRoundMode { get; set; } public DashStyle BorderStyle { get; set; } public int BorderSize { get; set; }
        public DtDashStyle BorderStyleHit { get; set; } public DtDashStyle BorderStyleMouseDown { get; set; } public DtDashStyle BorderStyleMouseHover { get; set; }
        public DtDashStyle BorderStyleSelected { get; set; } public int BorderWidth { get; set; } public ControlState ControlState { get; set; }
        public DtColor HighEdition { get; set; } public bool IsDrawGlass { get; set; } public Size MaximumSize2 { get; set; } public Radius Radius { get; set; } public bool Transparent { get; set; }
    }

    public class DSkinLabel : Label
    {
        public bool UseVisualStyleBackColor { get; set; }
    }

    // 显示 Context（HTML）去掉标签后的文字
    public class DSkinHtmlLabel : Label
    {
        private string _context;
        public bool CanGotFocus { get; set; }
        public string Context
        {
            get => _context;
            set { _context = value; Text = Regex.Replace(value ?? "", "<[^>]*>", ""); }
        }
    }

    public class ImageCheckBox
    {
        public Image BackGroudImage { get; set; }
    }

    public class DSkinCheckBox : CheckBox
    {
        public ImageCheckBox ImageCheckBox { get; } = new ImageCheckBox();
        // 用 ImageCheckBox 的图片立即重绘
        public void ForcetoRefresh()
        {
            Image = ImageCheckBox.BackGroudImage;
            Refresh();
        }
    }

    public class DSkinRadioButton : RadioButton { }
    public class DSkinComboBox : ComboBox { }
    public class DSkinPanel : Panel { }
    public class DSkinTabPage : TabPage { }
    public class DSkinTabBar : TabControl { }
    public class DSkinDateTimePicker : DateTimePicker { }
    public class DSkinContextMenuStrip : ContextMenuStrip { }
    public class DSkinToolTip : ToolTip { }

    public class DSkinNumericUpDown : NumericUpDown
    {
        public int IntegerValue { get => (int)Value; set => Value = value; }
    }

    // 表格：行在 Items/Rows 中，AddItem 添加一行
    public class DSkinGridList : DataGridView
    {
        public DSkinGridList() { AllowUserToAddRows = false; }
        public DataGridViewRowCollection Items => Rows;
        public DSkinGridListRow AddItem() => new DSkinGridListRow(Rows[Rows.Add()]);
    }

    public class DSkinGridListRow
    {
        private readonly DataGridViewRow _row;
        public DSkinGridListRow(DataGridViewRow row) { _row = row; Index = row.Index; }
        public int Index { get; set; }
        public object this[DataGridViewColumn column]
        {
            get => _row.Cells[column.Index].Value;
            set => _row.Cells[column.Index].Value = value;
        }
    }

    public class DSkinGridListCell : DataGridViewTextBoxCell
    {
        public Color ForeColor { get => Style.ForeColor; set => Style.ForeColor = value; }
    }

    public class DSkinGridListMouseEventArgs : EventArgs { }

    // 内嵌浏览器（渲染器）的替身：保存 Url，加载后引发 DocumentReady，记录打印选项和调用的脚本
    public class DSkinMiniblink : Control
    {
        private string _url;
        public event EventHandler<DocumentReadyEventArgs> DocumentReady;
        public string Url
        {
            get => _url;
            // Setting Url only queues DocumentReady onto the UI thread, or leaves it to
            // OnHandleCreated when no handle exists yet. No page is requested, whereas the
            // library's browser control raises DocumentReady only after it has loaded the page at
            // Url.
            set { _url = value; if (IsHandleCreated) BeginInvoke(new Action(RaiseReady)); }
        }
        // The page's print options and scripts: no page is rendered here, so both do nothing.
        public void SetPrintOption(string printer, bool isPrintColor) { }
        public object InvokeScript(string name, params string[] args) => null;
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_url != null) BeginInvoke(new Action(RaiseReady));
        }
        private void RaiseReady() => DocumentReady?.Invoke(this, new DocumentReadyEventArgs());
    }

    public static class DSkinMessageBox
    {
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
    }
}
