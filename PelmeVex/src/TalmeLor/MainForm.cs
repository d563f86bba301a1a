using System.Windows.Forms;

namespace TalmeLor
{
    /// <summary>
    /// 主窗口（Common.MForm 的类型）
    /// </summary>
    public class MainForm : Form
    {
    }
}
