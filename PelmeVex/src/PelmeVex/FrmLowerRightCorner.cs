/*
 * Shows a small notice at the lower-right corner of the primary screen that slides up, waits,
 * slides down and closes. SetInfo fills the title and text before the form is shown. On Load the
 * form is sized to the measured text, and a background task raises it 2 pixels every 10 ms until
 * fully visible. The task then waits Config.PrintConfig.TipsTimeOut seconds and lowers it while
 * the mouse is outside it. The click handlers raise OpenIDCartWindow, passing true from
 * dSkinButton1_Click and false from btnCopy_Click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PelmeVex
{
    public partial class FrmLowerRightCorner : Controls.FrmBase
    {
        public delegate void OpenIDCartWindowHandler(object sender, Boolean isOpenType, EventArgs args);

        private OpenIDCartWindowHandler _openIDCartWindow;

        /// <summary>
        /// add and remove only combine the private delegate field. The click handlers invoke that
        /// field directly, so a subscriber must be attached before a click.
        /// </summary>
        public event OpenIDCartWindowHandler OpenIDCartWindow
        {

            add
            {

                _openIDCartWindow += value;

            }

            remove
            {
                _openIDCartWindow -= value;
            }
        }
        public FrmLowerRightCorner()
        {
            InitializeComponent();
        }
        public void SetInfo( string title, string content)
        {
            Text = title;
            lblContent.Text = content;
        }

        private void FrmLowerRightCorner_Load(object sender, EventArgs e)
        {
            var size = TextRenderer.MeasureText(lblContent.Text,lblContent.Font);
            // The measured text width plus 100 pixels sets both form and label width; the height
            // is the label's AutoSize height plus 50.
            Width = size.Width+100;
            lblContent.Width = size.Width +100;
            Height = lblContent.Height+50;


            var rect = Screen.PrimaryScreen.WorkingArea;
            StartPosition = FormStartPosition.Manual;
            var startLeft = rect.Right - Width;
            var endTop = rect.Bottom - Height;
            // The form starts with its top at the bottom edge of the working area, just
            // off-screen, and rises until its top reaches endTop, ending flush in the corner.
            StartLocation = new Point(startLeft, rect.Bottom);
            // The task moves and closes the notice through Invoke, on the UI thread.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                var index = 0;
                while (true)
                {
                    if (!Visible)
                    {
                        break;
                    }
                    if (Top <= endTop)
                    {
                        break;
                    }
                    Invoke(new Action(() => Top = Top - 2));
                    index++;
                    Thread.Sleep(10);
                }
                // TipsTimeOut is in seconds; a value of 5 keeps the raised notice up for five
                // seconds.
                Thread.Sleep(Config.PrintConfig.TipsTimeOut*1000);
                // index stays 0 if the form was already at or above endTop or hidden before
                // rising, and then this task neither lowers nor closes it.
                if (index > 0)
                {
                    while (Visible && Top < rect.Bottom)
                    {
                        // Lowering pauses while the mouse pointer is inside the client area and
                        // resumes once it leaves.
                        var p = (Point)Invoke(new Func<Point>(() => PointToClient(Control.MousePosition)));
                        if (!ClientRectangle.Contains(p))
                        {
                            Invoke(new Action(() => Top = Top + 2));
                            Thread.Sleep(10);
                        }
                    }

                    Invoke(new Action(Close));
                }
            });
        }
        private void FrmLowerRightCorner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭时先隐藏：滑动的任务见到 Visible 为 false 就停下
            Visible = false;
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            _openIDCartWindow(sender,true, e);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            _openIDCartWindow(sender, false, e);
        }
    }
}
