// Stand-in for the commercial DSkin WinForms skin library, which no registry serves: its forms are plain WinForms forms.
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Forms
{
    // DUIControls 中的控件显示为窗体的子控件
    public class DSkinForm : Form
    {
        public DSkinForm() { DUIControls = new DuiControlCollection(this); }
        public DuiControlCollection DUIControls { get; }
    }
}

namespace DSkin
{
    // 诊断窗口的替身：标题为给定的参数，Start 显示它
    public class DiagnosticsForm : Form
    {
        public DiagnosticsForm(string target) { Text = target; }
        public void Start() => Show();
    }
}
