namespace PelmeVex
{
    partial class ExitFrm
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
            this.btnOK = new SkinEx.Controls.ButtonEx();
            this.lblInfo = new SkinEx.Controls.LabelEx();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.tbPassword = new SkinEx.Controls.TextBoxEx();
            this.panelQR = new SkinEx.Controls.PanelEx();
            this.picQRCode = new SkinEx.Controls.PictureBoxEx();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.panelEx1 = new SkinEx.Controls.PanelEx();
            this.panelQR.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lblInfo);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.tbPassword);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(440, 130);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(20, 15);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(400, 20);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(20, 50);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 20);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(100, 48);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(200, 24);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(320, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelQR
            // 
            this.panelQR.Controls.Add(this.picQRCode);
            this.panelQR.Controls.Add(this.labelEx1);
            this.panelQR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQR.Name = "panelQR";
            this.panelQR.Visible = false;
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(120, 10);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(200, 200);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(20, 215);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(400, 20);
            // 
            // ExitFrm
            // 
            this.ClientSize = new System.Drawing.Size(440, 380);
            this.Controls.Add(this.panelQR);
            this.Controls.Add(this.panelEx1);
            this.Name = "ExitFrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExitFrm_FormClosing);
            this.Load += new System.EventHandler(this.ExitFrm_Load);
            this.panelQR.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.ButtonEx btnOK;
        private SkinEx.Controls.LabelEx lblInfo;
        private SkinEx.Controls.LabelEx labelEx2;
        private SkinEx.Controls.TextBoxEx tbPassword;
        private SkinEx.Controls.PanelEx panelQR;
        private SkinEx.Controls.PictureBoxEx picQRCode;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.PanelEx panelEx1;
    }
}
