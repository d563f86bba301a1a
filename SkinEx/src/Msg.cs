/*
 * Builds every message box on the fly from a label sized to the text and a row of buttons. Only
 * the wait box outlives its call: it is kept in _wait. Every Dialog call closes it first, so a
 * ShowWait hint is removed by the next Show, ShowWarning, ShowError or Confirm. A later ShowWait
 * then builds a fresh wait box.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SkinEx
{
    /// <summary>
    /// 消息框。每个消息框都是名为 "Msg" 的模态窗体（确定按钮为 AcceptButton，取消为 CancelButton）；
    /// ShowWait 的等待提示不阻塞，下一条消息出现时自动关闭
    /// </summary>
    public static class Msg
    {
        /// <summary>
        /// _wait is null before the first ShowWait and disposed once Dialog has closed it, so
        /// ShowWait has to check both.
        /// </summary>
        private static Form _wait;

        public static void Show(string text) => Dialog(text, "提示", false);

        public static void ShowWarning(string text) => Dialog(text, "警告", false);

        public static void ShowError(string text) => Dialog(text, "错误", false);

        /// <summary>
        /// 询问，用户点确定时返回 true；htmlHelper 为 true 时 text 按 HTML 显示（&lt;br/&gt; 换行，去掉标签）
        /// </summary>
        public static bool Confirm(string text, bool htmlHelper = false)
        {
            if (htmlHelper)
            {
                // Line breaks are replaced before the other tags are stripped. For example,
                // "a<br/>b<b>c</b>" becomes "a\nbc".
                text = Regex.Replace(Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "");
            }
            return Dialog(text, "确认", true) == DialogResult.OK;
        }

        /// <summary>
        /// 显示等待提示（不阻塞）；再次调用只换文字
        /// </summary>
        public static void ShowWait(string text)
        {
            if (_wait == null || _wait.IsDisposed)
            {
                _wait = NewForm("请稍候", text);
                _wait.Show();
            }
            // Controls[0] is the label, because NewForm adds no other control. The wait box is not
            // resized here, so a longer text than the first one is clipped.
            _wait.Controls[0].Text = text;
            _wait.Refresh();
        }

        private static DialogResult Dialog(string text, string caption, bool confirm)
        {
            // Closing a form shown with Show also disposes it, which is what ShowWait tests with
            // IsDisposed.
            _wait?.Close();
            using (Form form = NewForm(caption, text))
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                var ok = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK };
                buttons.Controls.Add(ok);
                form.AcceptButton = ok;
                // With only an OK button, Esc also returns OK. Confirm replaces this with the
                // cancel button, so Esc there returns Cancel and Confirm gives false.
                form.CancelButton = ok;
                if (confirm)
                {
                    var cancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel };
                    buttons.Controls.Add(cancel);
                    form.CancelButton = cancel;
                }
                form.Controls.Add(buttons);
                // NewForm sized the client area for the text alone, so the 36-pixel button row is
                // added on top.
                form.Height += buttons.Height;
                return form.ShowDialog();
            }
        }

        private static Form NewForm(string caption, string text)
        {
            var label = new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(12), TextAlign = ContentAlignment.MiddleLeft };
            var form = new Form
            {
                Name = "Msg",
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                TopMost = true,
            };
            // Text is wrapped at 400 pixels, and a height of 0 leaves the height unbounded. The 40
            // pixels added cover the label's 12-pixel padding on each side. For example, text that
            // measures 400×60 gives a 440×100 client area, and Dialog then grows it by 36.
            Size size = TextRenderer.MeasureText(text, label.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            form.ClientSize = new Size(size.Width + 40, size.Height + 40);
            form.Controls.Add(label);
            return form;
        }
    }
}
