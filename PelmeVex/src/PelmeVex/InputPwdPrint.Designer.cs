namespace PelmeVex
{
    partial class InputPwdPrint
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
            this.btnCancel = new SkinEx.Controls.ButtonEx();
            this.tbPassword = new SkinEx.Controls.TextBoxEx();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.picQRCode = new SkinEx.Controls.PictureBoxEx();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.panelQR = new SkinEx.Controls.PanelEx();
            this.panelPwd = new SkinEx.Controls.PanelEx();
            this.panelQR.SuspendLayout();
            this.panelPwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPwd
            // 
            this.panelPwd.Controls.Add(this.labelEx1);
            this.panelPwd.Controls.Add(this.tbPassword);
            this.panelPwd.Controls.Add(this.btnOK);
            this.panelPwd.Controls.Add(this.btnCancel);
            this.panelPwd.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPwd.Name = "panelPwd";
            this.panelPwd.Size = new System.Drawing.Size(468, 130);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(20, 20);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(90, 20);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(110, 18);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(320, 24);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(250, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(350, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelQR
            // 
            this.panelQR.Controls.Add(this.picQRCode);
            this.panelQR.Controls.Add(this.labelEx2);
            this.panelQR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQR.Name = "panelQR";
            this.panelQR.Visible = false;
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(134, 10);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(200, 200);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(20, 215);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(428, 20);
            // 
            // InputPwdPrint
            // 
            this.ClientSize = new System.Drawing.Size(468, 240);
            this.Controls.Add(this.panelQR);
            this.Controls.Add(this.panelPwd);
            this.Name = "InputPwdPrint";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputPwdPrint_FormClosing);
            this.Load += new System.EventHandler(this.InputPwdPrint_Load);
            this.panelQR.ResumeLayout(false);
            this.panelPwd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.ButtonEx btnOK;
        private SkinEx.Controls.ButtonEx btnCancel;
        private SkinEx.Controls.TextBoxEx tbPassword;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.PictureBoxEx picQRCode;
        private SkinEx.Controls.LabelEx labelEx2;
        private SkinEx.Controls.PanelEx panelQR;
        private SkinEx.Controls.PanelEx panelPwd;
    }
}
