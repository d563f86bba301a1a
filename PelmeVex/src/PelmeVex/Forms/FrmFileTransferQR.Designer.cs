namespace PelmeVex.Forms
{
    partial class FrmFileTransferQR
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxEx1 = new SkinEx.Controls.PictureBoxEx();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.picQRCode = new SkinEx.Controls.PictureBoxEx();
            this.pictureBoxEx2 = new SkinEx.Controls.PictureBoxEx();
            this.pictureBoxEx3 = new SkinEx.Controls.PictureBoxEx();
            this.dSkinContextMenuStrip1 = new DSkin.Controls.DSkinContextMenuStrip();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxEx1.SuspendLayout();
            this.dSkinContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxEx1: the title strip holding the hint; dragging it moves the window
            // 
            this.pictureBoxEx1.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.pictureBoxEx1.Controls.Add(this.labelEx2);
            this.pictureBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(236, 44);
            this.pictureBoxEx1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmFileTransferQR_MouseDown);
            this.pictureBoxEx1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmFileTransferQR_MouseMove);
            // 
            // labelEx2
            // 
            this.labelEx2.ForeColor = System.Drawing.Color.White;
            this.labelEx2.Location = new System.Drawing.Point(4, 4);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(228, 36);
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelEx2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmFileTransferQR_MouseDown);
            this.labelEx2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmFileTransferQR_MouseMove);
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(4, 44);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(228, 228);
            this.picQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureBoxEx2
            // 
            this.pictureBoxEx2.Location = new System.Drawing.Point(4, 276);
            this.pictureBoxEx2.Name = "pictureBoxEx2";
            this.pictureBoxEx2.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxEx2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureBoxEx3
            // 
            this.pictureBoxEx3.Location = new System.Drawing.Point(208, 276);
            this.pictureBoxEx3.Name = "pictureBoxEx3";
            this.pictureBoxEx3.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxEx3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // dSkinContextMenuStrip1
            // 
            this.dSkinContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.退出ToolStripMenuItem});
            this.dSkinContextMenuStrip1.Name = "dSkinContextMenuStrip1";
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "关闭";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // FrmFileTransferQR
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(236, 304);
            this.ContextMenuStrip = this.dSkinContextMenuStrip1;
            this.Controls.Add(this.picQRCode);
            this.Controls.Add(this.pictureBoxEx1);
            this.Controls.Add(this.pictureBoxEx2);
            this.Controls.Add(this.pictureBoxEx3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFileTransferQR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件传输";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFileTransferQR_FormClosing);
            this.Load += new System.EventHandler(this.FrmFileTransferQR_Load);
            this.SizeChanged += new System.EventHandler(this.FrmFileTransferQR_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmFileTransferQR_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmFileTransferQR_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmFileTransferQR_MouseMove);
            this.pictureBoxEx1.ResumeLayout(false);
            this.dSkinContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
