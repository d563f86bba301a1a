namespace PelmeVex.Forms
{
    partial class FullScreenFrm
    {
        private void InitializeComponent()
        {
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.pictureBoxEx1 = new SkinEx.Controls.PictureBoxEx();
            this.btnOK = new SkinEx.Controls.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(20, 20);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(760, 40);
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxEx1
            // 
            this.pictureBoxEx1.Location = new System.Drawing.Point(20, 70);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(760, 450);
            this.pictureBoxEx1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(340, 540);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 40);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FullScreenFrm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBoxEx1);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FullScreenFrm";
            this.Text = "FullScreenFrm";
            this.Load += new System.EventHandler(this.FullScreenFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
