namespace PelmeVex.TabletForms
{
    partial class HRScanFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnPrint = new SkinEx.Controls.ButtonEx();
            this.lblBack = new SkinEx.Controls.LabelEx();
            this.pnlMain = new SkinEx.Controls.PanelEx();
            this.picRight90 = new SkinEx.Controls.PictureBoxEx();
            this.pic1 = new SkinEx.Controls.PictureBoxEx();
            this.btnScan = new SkinEx.Controls.ButtonEx();
            this.lblTitle = new SkinEx.Controls.LabelEx();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblBack
            // 
            this.lblBack.Name = "lblBack";
            this.lblBack.Text = "返回";
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.picRight90);
            this.pnlMain.Controls.Add(this.pic1);
            this.pnlMain.Controls.Add(this.btnScan);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            // 
            // picRight90
            // 
            this.picRight90.Name = "picRight90";
            this.picRight90.Visible = false;
            this.picRight90.Click += new System.EventHandler(this.picRight90_Click);
            // 
            // pic1
            // 
            this.pic1.Name = "pic1";
            // 
            // btnScan
            // 
            this.btnScan.Name = "btnScan";
            this.btnScan.Text = "拍照";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            // 
            // HRScanFrm
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.btnPrint);
            this.Name = "HRScanFrm";
            this.Text = "HRScanFrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HRScanFrm_FormClosing);
            this.Load += new System.EventHandler(this.HRScanFrm_Load);
            this.SizeChanged += new System.EventHandler(this.HRScanFrm_SizeChanged);
            // 布局：返回在上，打印在下，证照栏占其余（名称在上，拍照在下，照片居中，旋转钮在右上角）
            this.ClientSize = new System.Drawing.Size(560, 760);
            this.lblBack.Dock = this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBack.Height = 36;
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Height = 44;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Dock = this.btnScan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrint.Height = this.btnScan.Height = 56;
            this.pic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.BorderStyle = this.picRight90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Width = 560;
            this.picRight90.Bounds = new System.Drawing.Rectangle(510, 50, 40, 40);
            this.picRight90.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.ButtonEx btnPrint;
        private SkinEx.Controls.LabelEx lblBack;
        private SkinEx.Controls.PanelEx pnlMain;
        private SkinEx.Controls.PictureBoxEx picRight90;
        private SkinEx.Controls.PictureBoxEx pic1;
        private SkinEx.Controls.ButtonEx btnScan;
        private SkinEx.Controls.LabelEx lblTitle;
    }
}
