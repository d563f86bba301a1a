/*
 * Builds a small always-on-top modal window in code and returns how it closed. The timer firing
 * gives OK, while the optional button, Esc or the title-bar close give Cancel. SkinMessage passes
 * text straight on to SkinEx.Msg.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelmeVex
{
    /// <summary>
    /// 到时自动关闭的提示窗
    /// </summary>
    public class SuccesPopForm : Form
    {
        /// <summary>
        /// 显示提示，timeOut 毫秒后自动关闭并返回 OK；showCancel 时可点取消（返回 Cancel）；fontSize 为标题字号（像素）
        /// </summary>
        public static DialogResult ShowAndCloseWithMaskTimeOut(double timeOut, string title, string content, string tips, bool showCancel, int fontSize)
        {
            // timeOut is truncated to whole milliseconds, so 1500.9 waits 1500; a value under 1
            // makes the Interval setter throw.
            using (var frm = new SuccesPopForm())
            using (var timer = new Timer { Interval = (int)timeOut })
            {
                var font = new Font(SystemFonts.DefaultFont.FontFamily, fontSize, GraphicsUnit.Pixel);
                frm.Name = "SuccesPopForm";
                frm.Text = title;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowInTaskbar = false;
                frm.TopMost = true;
                // Width is the title text width plus 40. Height is the title strip (twice
                // fontSize) plus 80, so fontSize 20 gives a client area 120 high.
                frm.ClientSize = new Size(TextRenderer.MeasureText(title, font).Width + 40, fontSize * 2 + 80);
                // The filling label is added before the top and bottom docked controls, so they
                // take their edges first and it fills the rest.
                frm.Controls.Add(new Label { Text = string.IsNullOrEmpty(tips) ? content : content + "\n" + tips, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                frm.Controls.Add(new Label { Text = title, Font = font, Dock = DockStyle.Top, Height = fontSize * 2, TextAlign = ContentAlignment.MiddleCenter });
                if (showCancel)
                {
                    var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                    frm.Controls.Add(btnCancel);
                    frm.CancelButton = btnCancel;
                }
                timer.Tick += (s, e) =>
                {
                    // Stopping first keeps the tick from firing again; setting DialogResult then
                    // ends the modal loop.
                    timer.Stop();
                    frm.DialogResult = DialogResult.OK;
                };
                // Starting on Shown counts the time from when the window appears.
                frm.Shown += (s, e) => timer.Start();
                return frm.ShowDialog();
            }
        }
    }

    /// <summary>
    /// 消息框，交给 SkinEx.Msg
    /// </summary>
    public static class SkinMessage
    {
        public static void Msg(string text)
        {
            SkinEx.Msg.Show(text);
        }

        public static void Warn(string text)
        {
            SkinEx.Msg.ShowWarning(text);
        }
    }
}
