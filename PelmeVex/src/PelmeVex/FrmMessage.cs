/*
 * Builds a small always-on-top message window, centered on screen. The caption reads error when
 * type is 2 and notice otherwise, and the text fills a centered label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelmeVex
{
    /// <summary>
    /// 提示窗体（type 为 2 时是错误提示）
    /// </summary>
    public class FrmMessage : Form
    {
        public FrmMessage(string text, int type)
        {
            Name = "FrmMessage";
            Text = type == 2 ? "错误" : "提示";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(360, 120);
            Controls.Add(new SkinEx.Controls.LabelEx { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
