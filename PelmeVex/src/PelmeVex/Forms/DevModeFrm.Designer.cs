namespace PelmeVex.Forms
{
    partial class DevModeFrm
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
            this.labelEx5 = new SkinEx.Controls.LabelEx();
            this.cbPrinters = new DSkin.Controls.DSkinComboBox();
            this.btnDevMode = new DSkin.Controls.DSkinButton();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(20, 24);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(60, 20);
            this.labelEx5.Text = "打印机";
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.Location = new System.Drawing.Point(90, 20);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(250, 25);
            // 
            // btnDevMode
            // 
            this.btnDevMode.Location = new System.Drawing.Point(90, 64);
            this.btnDevMode.Name = "btnDevMode";
            this.btnDevMode.Size = new System.Drawing.Size(120, 32);
            this.btnDevMode.Text = "打印机首选项";
            this.btnDevMode.Click += new System.EventHandler(this.btnDevMode_Click);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.Location = new System.Drawing.Point(220, 64);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.Size = new System.Drawing.Size(120, 32);
            this.dSkinButton1.Text = "恢复打印设置";
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // DevModeFrm
            // 
            this.ClientSize = new System.Drawing.Size(370, 120);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.cbPrinters);
            this.Controls.Add(this.btnDevMode);
            this.Controls.Add(this.dSkinButton1);
            this.Name = "DevModeFrm";
            this.Text = "打印机设置";
            this.Load += new System.EventHandler(this.DevModeFrm_Load);
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinComboBox cbPrinters;
        private SkinEx.Controls.LabelEx labelEx5;
        private DSkin.Controls.DSkinButton btnDevMode;
        private DSkin.Controls.DSkinButton dSkinButton1;
    }
}
