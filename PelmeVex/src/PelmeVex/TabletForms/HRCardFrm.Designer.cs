namespace PelmeVex.TabletForms
{
    partial class HRCardFrm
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
            this.lblTitle = new SkinEx.Controls.LabelEx();
            this.tabControlEx1 = new SkinEx.Controls.TabControlEx();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.pnlLeft = new SkinEx.Controls.PanelEx();
            this.pic1Right90 = new SkinEx.Controls.PictureBoxEx();
            this.pic1 = new SkinEx.Controls.PictureBoxEx();
            this.btnScan1 = new SkinEx.Controls.ButtonEx();
            this.lblT1 = new SkinEx.Controls.LabelEx();
            this.panelEx1 = new SkinEx.Controls.PanelEx();
            this.pic2Right90 = new SkinEx.Controls.PictureBoxEx();
            this.pic2 = new SkinEx.Controls.PictureBoxEx();
            this.btnScan2 = new SkinEx.Controls.ButtonEx();
            this.lblT2 = new SkinEx.Controls.LabelEx();
            this.panelEx2 = new SkinEx.Controls.PanelEx();
            this.pic3Right90 = new SkinEx.Controls.PictureBoxEx();
            this.pic3 = new SkinEx.Controls.PictureBoxEx();
            this.buttonEx1 = new SkinEx.Controls.ButtonEx();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.panelEx3 = new SkinEx.Controls.PanelEx();
            this.pic4Right90 = new SkinEx.Controls.PictureBoxEx();
            this.pic4 = new SkinEx.Controls.PictureBoxEx();
            this.buttonEx2 = new SkinEx.Controls.ButtonEx();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.tabControlEx1.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            this.dSkinTabPage3.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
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
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "人员证照录入";
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.Controls.Add(this.dSkinTabPage2);
            this.tabControlEx1.Controls.Add(this.dSkinTabPage3);
            this.tabControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx1.Name = "tabControlEx1";
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.Controls.Add(this.panelEx1);
            this.dSkinTabPage2.Controls.Add(this.pnlLeft);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.Controls.Add(this.panelEx3);
            this.dSkinTabPage3.Controls.Add(this.panelEx2);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.pic1Right90);
            this.pnlLeft.Controls.Add(this.pic1);
            this.pnlLeft.Controls.Add(this.btnScan1);
            this.pnlLeft.Controls.Add(this.lblT1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            // 
            // pic1Right90
            // 
            this.pic1Right90.Name = "pic1Right90";
            this.pic1Right90.Visible = false;
            this.pic1Right90.Click += new System.EventHandler(this.pic1Right90_Click);
            // 
            // pic1
            // 
            this.pic1.Name = "pic1";
            // 
            // btnScan1
            // 
            this.btnScan1.Name = "btnScan1";
            this.btnScan1.Text = "拍照";
            this.btnScan1.Click += new System.EventHandler(this.btnScan1_Click);
            // 
            // lblT1
            // 
            this.lblT1.Name = "lblT1";
            this.lblT1.Text = "身份证";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.pic2Right90);
            this.panelEx1.Controls.Add(this.pic2);
            this.panelEx1.Controls.Add(this.btnScan2);
            this.panelEx1.Controls.Add(this.lblT2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            // 
            // pic2Right90
            // 
            this.pic2Right90.Name = "pic2Right90";
            this.pic2Right90.Visible = false;
            this.pic2Right90.Click += new System.EventHandler(this.pic2Right90_Click);
            // 
            // pic2
            // 
            this.pic2.Name = "pic2";
            // 
            // btnScan2
            // 
            this.btnScan2.Name = "btnScan2";
            this.btnScan2.Text = "拍照";
            this.btnScan2.Click += new System.EventHandler(this.btnScan2_Click);
            // 
            // lblT2
            // 
            this.lblT2.Name = "lblT2";
            this.lblT2.Text = "居住证";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.pic3Right90);
            this.panelEx2.Controls.Add(this.pic3);
            this.panelEx2.Controls.Add(this.buttonEx1);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Name = "panelEx2";
            // 
            // pic3Right90
            // 
            this.pic3Right90.Name = "pic3Right90";
            this.pic3Right90.Visible = false;
            this.pic3Right90.Click += new System.EventHandler(this.pictureBoxEx3_Click);
            // 
            // pic3
            // 
            this.pic3.Name = "pic3";
            // 
            // buttonEx1
            // 
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Text = "拍照";
            this.buttonEx1.Click += new System.EventHandler(this.buttonEx1_Click);
            // 
            // labelEx1
            // 
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Text = "驾驶证";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.pic4Right90);
            this.panelEx3.Controls.Add(this.pic4);
            this.panelEx3.Controls.Add(this.buttonEx2);
            this.panelEx3.Controls.Add(this.labelEx2);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Name = "panelEx3";
            // 
            // pic4Right90
            // 
            this.pic4Right90.Name = "pic4Right90";
            this.pic4Right90.Visible = false;
            this.pic4Right90.Click += new System.EventHandler(this.pictureBoxEx5_Click);
            // 
            // pic4
            // 
            this.pic4.Name = "pic4";
            // 
            // buttonEx2
            // 
            this.buttonEx2.Name = "buttonEx2";
            this.buttonEx2.Text = "拍照";
            this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
            // 
            // labelEx2
            // 
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Text = "学历证书";
            // 
            // HRCardFrm
            // 
            this.Controls.Add(this.tabControlEx1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.btnPrint);
            this.Name = "HRCardFrm";
            this.Text = "HRCardFrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HRCardFrm_FormClosing);
            this.Load += new System.EventHandler(this.HRCardFrm_Load);
            this.SizeChanged += new System.EventHandler(this.HRCardFrm_SizeChanged);
            // 布局：返回、标题在上，打印在下，页签占其余；每页两个半宽的证照栏（名称在上，拍照在下，照片居中，旋转钮在右上角）
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.lblBack.Dock = this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBack.Height = 36;
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Height = 44;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrint.Height = 56;
            this.dSkinTabPage2.Text = this.lblT1.Text + " / " + this.lblT2.Text;
            this.dSkinTabPage3.Text = this.labelEx1.Text + " / " + this.labelEx2.Text;
            this.pnlLeft.Width = this.panelEx1.Width = this.panelEx2.Width = this.panelEx3.Width = 496;
            this.lblT1.Dock = this.lblT2.Dock = this.labelEx1.Dock = this.labelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblT1.Height = this.lblT2.Height = this.labelEx1.Height = this.labelEx2.Height = 36;
            this.lblT1.TextAlign = this.lblT2.TextAlign = this.labelEx1.TextAlign = this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnScan1.Dock = this.btnScan2.Dock = this.buttonEx1.Dock = this.buttonEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnScan1.Height = this.btnScan2.Height = this.buttonEx1.Height = this.buttonEx2.Height = 56;
            this.pic1.Dock = this.pic2.Dock = this.pic3.Dock = this.pic4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic1.SizeMode = this.pic2.SizeMode = this.pic3.SizeMode = this.pic4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.BorderStyle = this.pic2.BorderStyle = this.pic3.BorderStyle = this.pic4.BorderStyle = this.pic1Right90.BorderStyle = this.pic2Right90.BorderStyle = this.pic3Right90.BorderStyle = this.pic4Right90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic1Right90.Bounds = this.pic2Right90.Bounds = this.pic3Right90.Bounds = this.pic4Right90.Bounds = new System.Drawing.Rectangle(446, 42, 40, 40);
            this.pic1Right90.Anchor = this.pic2Right90.Anchor = this.pic3Right90.Anchor = this.pic4Right90.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.dSkinTabPage3.ResumeLayout(false);
            this.dSkinTabPage2.ResumeLayout(false);
            this.tabControlEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.ButtonEx btnPrint;
        private SkinEx.Controls.LabelEx lblBack;
        private SkinEx.Controls.PanelEx panelEx1;
        private SkinEx.Controls.PictureBoxEx pic2Right90;
        private SkinEx.Controls.PictureBoxEx pic2;
        private SkinEx.Controls.ButtonEx btnScan2;
        private SkinEx.Controls.LabelEx lblT2;
        private SkinEx.Controls.PanelEx pnlLeft;
        private SkinEx.Controls.PictureBoxEx pic1Right90;
        private SkinEx.Controls.PictureBoxEx pic1;
        private SkinEx.Controls.ButtonEx btnScan1;
        private SkinEx.Controls.LabelEx lblT1;
        private SkinEx.Controls.LabelEx lblTitle;
        private SkinEx.Controls.TabControlEx tabControlEx1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private SkinEx.Controls.PanelEx panelEx2;
        private SkinEx.Controls.PictureBoxEx pic3Right90;
        private SkinEx.Controls.PictureBoxEx pic3;
        private SkinEx.Controls.ButtonEx buttonEx1;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.PanelEx panelEx3;
        private SkinEx.Controls.PictureBoxEx pic4Right90;
        private SkinEx.Controls.PictureBoxEx pic4;
        private SkinEx.Controls.ButtonEx buttonEx2;
        private SkinEx.Controls.LabelEx labelEx2;
    }
}
