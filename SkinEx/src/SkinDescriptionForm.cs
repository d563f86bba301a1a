/*
 * Builds a fixed 420×200 dialog showing the given text above a bottom OK button, which Enter also
 * presses.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SkinEx.Dialogs
{
    /// <summary>
    /// 说明对话框：标题为 title，显示 text
    /// </summary>
    public class SkinDescriptionForm : Form
    {
        public SkinDescriptionForm(string title, string text)
        {
            Text = title;
            ClientSize = new Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Close();
            // The fill label is added before the bottom-docked button. WinForms docks the control
            // added later first, so the label fills only the space left above the button.
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(12) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
