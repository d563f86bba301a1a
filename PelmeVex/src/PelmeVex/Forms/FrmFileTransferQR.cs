/*
 * Shows a floating, draggable window with a QR code that is scanned to send files to this program.
 * On load it places the code below the hint label, starts a delayed background rescale through
 * AutoSizeFormClassHelper, and encodes either a colon-joined string of the FTP settings or a
 * configured override text. A close by the user only hides the window; it stays alive until
 * Windows shuts down, Application.Exit runs or a menu item disposes it.
 */
using DSkin.Forms;
using PelmeVex.Class;
using PelmeVex.Helper;
using PelmeVex.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;


namespace PelmeVex.Forms
{
    public partial class FrmFileTransferQR : DSkinForm
    {
        /// <summary>
        /// Records control sizes for proportional scaling; it is initialized 500 ms after load on a
        /// separate thread.
        /// </summary>
        AutoSizeFormClassHelper asc = new AutoSizeFormClassHelper();
        /// <summary>
        /// Cursor position at mouse-down in form coordinates, used as the drag anchor.
        /// </summary>
        private System.Drawing.Point point;
        private System.ComponentModel.IContainer components;
        private SkinEx.Controls.LabelEx labelEx2;
        private SkinEx.Controls.PictureBoxEx picQRCode;
        private DSkin.Controls.DSkinContextMenuStrip dSkinContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx1;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx2;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx3;

        #region 从窗口句柄获取窗口类名
        [DllImport("user32.dll")]
        private static extern int GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern int GetClassName(int hWnd, StringBuilder lpClassName, int nMaxCount);

        /// <summary>
        /// Copies the foreground window's class name into sb, at most 256 characters.
        /// </summary>
        public void GetActiveWindow()
        {
            int hwnd = GetForegroundWindow();
            StringBuilder sb = new StringBuilder(256);
            GetClassName(hwnd, sb, 256);
        }

        #endregion




        /// <summary>
        /// 文件助手二维码对象.
        /// </summary>
        public FrmFileTransferQR()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 启动时,执行界面处理代码.
        /// 二维码图片生成处理.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFileTransferQR_Load(object sender, EventArgs e)
        {
            PlaceQRCode();
            labelEx2.Text = "扫码可传输文档," + System.Environment.NewLine + "注意请浏览器使用‘系统默认’";
            //启动线程自动缩放.
            new Thread(() =>
            {
                // The delay lets the form finish showing before control sizes are recorded.
                Thread.Sleep(500);
                asc.controllInitializeSize(this);
            }).Start();

            #region 生成二维码
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            // Each module is drawn 4 pixels wide. Version 8 fixes the symbol at 49×49 modules, and
            // level M recovers about 15% damage, which limits how long the text can be.
            qrCodeEncoder.QRCodeScale = 4;
            qrCodeEncoder.QRCodeVersion = 8;
            qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            // Fields are joined with colons and not escaped, so a colon inside any setting shifts
            // the fields that follow it.
            String qrText = "scp:" + Settings.Default.FTPipcode + ":" + Settings.Default.FTPport + ":" + Settings.Default.FTPdirectory + ":" + Settings.Default.FTPusername + ":" + Settings.Default.FTPpassword;

            // The override replaces the FTP string unless it is empty or the literal "无".
            if (Settings.Default.EnUrlQRCode != "" && Settings.Default.EnUrlQRCode != "无")
            {
                qrText = Settings.Default.EnUrlQRCode;
            }
            picQRCode.Image = qrCodeEncoder.Encode(qrText.ToUtf8());
            #endregion
        }

        /// <summary>
        /// 二维码放在提示文字下方.
        /// </summary>
        private void PlaceQRCode()
        {
            // The code sits 4 px right of the label's parent's left edge and 4 px below the
            // label's bottom.
            picQRCode.Left = this.labelEx2.Parent.Left + 4;
            picQRCode.Top = this.labelEx2.Top + this.labelEx2.Height + 4;
        }

        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #region 鼠标事件
        private void FrmFileTransferQR_MouseDown(object sender, MouseEventArgs e)
        {
            point = new System.Drawing.Point(e.X, e.Y);
        }
        private void FrmFileTransferQR_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.X is relative to the form, which moves with each step, so adding the offset
                // from the anchor keeps the grabbed point under the cursor.
                Left += e.X - point.X;
                Top += e.Y - point.Y;
                ScreenHelper.AutoAdsorb(this);
            }
        }
        #endregion

        private void FrmFileTransferQR_Paint(object sender, PaintEventArgs e)
        {
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dispose is called directly instead of Close, ending the window that FormClosing
            // would otherwise only hide.
            this.Dispose();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void FrmFileTransferQR_SizeChanged(object sender, EventArgs e)
        {

        }

        private void FrmFileTransferQR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Windows shutdown or Application.Exit lets the close proceed; any other close
            // is cancelled and the window hidden, so the same instance can be shown again.
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.ApplicationExitCall)
            {
            }
            else
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
