/*
 * Shows a line of text that fills the window and plays a wav file when the window appears; Init
 * must run before the window is shown.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace TalmeLor
{
    /// <summary>
    /// 语音提示窗口：显示提示文字并播放 wav 文件
    /// </summary>
    public class FrmSoundCard : Form
    {
        private readonly Label lblInfo = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        private SoundPlayer player;

        public FrmSoundCard()
        {
            Controls.Add(lblInfo);
            FormClosed += (s, e) => player?.Dispose();
        }

        public void Init(string info, string filePath)
        {
            lblInfo.Text = info;
            player = new SoundPlayer(filePath);
            // Play is asynchronous, so the window stays responsive while the sound plays.
            Shown += (s, e) => player.Play();
        }
    }
}
