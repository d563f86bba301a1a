namespace PelmeVex
{
    partial class EditPriceFrm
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
            this.label1 = new SkinEx.Controls.LabelEx();
            this.lblFileName = new SkinEx.Controls.LabelEx();
            this.txtPrice = new SkinEx.Controls.TextBoxEx();
            this.label3 = new SkinEx.Controls.LabelEx();
            this.btnOK = new SkinEx.Controls.ButtonEx();
            this.btnClose = new SkinEx.Controls.ButtonEx();
            this.combRemark = new System.Windows.Forms.ComboBox();
            this.label4 = new SkinEx.Controls.LabelEx();
            this.label5 = new SkinEx.Controls.LabelEx();
            this.label2 = new SkinEx.Controls.LabelEx();
            this.label6 = new SkinEx.Controls.LabelEx();
            this.label7 = new SkinEx.Controls.LabelEx();
            this.label8 = new SkinEx.Controls.LabelEx();
            this.lblTotalPages = new SkinEx.Controls.LabelEx();
            this.label9 = new SkinEx.Controls.LabelEx();
            this.lblCopies = new SkinEx.Controls.LabelEx();
            this.label10 = new SkinEx.Controls.LabelEx();
            this.label11 = new SkinEx.Controls.LabelEx();
            this.label12 = new SkinEx.Controls.LabelEx();
            this.label13 = new SkinEx.Controls.LabelEx();
            this.label14 = new SkinEx.Controls.LabelEx();
            this.label15 = new SkinEx.Controls.LabelEx();
            this.label16 = new SkinEx.Controls.LabelEx();
            this.label17 = new SkinEx.Controls.LabelEx();
            this.lblPaperKind = new SkinEx.Controls.LabelEx();
            this.numHeiBai = new DSkin.Controls.DSkinNumericUpDown();
            this.numCaiSe = new DSkin.Controls.DSkinNumericUpDown();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(100, 50);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(300, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            // 
            // lblTotalPages
            // 
            this.lblTotalPages.Location = new System.Drawing.Point(100, 80);
            this.lblTotalPages.Name = "lblTotalPages";
            this.lblTotalPages.Size = new System.Drawing.Size(100, 20);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(220, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            // 
            // lblCopies
            // 
            this.lblCopies.Location = new System.Drawing.Point(300, 80);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(100, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            // 
            // numHeiBai
            // 
            this.numHeiBai.Location = new System.Drawing.Point(100, 110);
            this.numHeiBai.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numHeiBai.Name = "numHeiBai";
            this.numHeiBai.Size = new System.Drawing.Size(100, 24);
            this.numHeiBai.ValueChanged += new System.EventHandler(this.numHeiBai_ValueChanged);
            this.numHeiBai.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numHeiBai_KeyUp);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(220, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            // 
            // numCaiSe
            // 
            this.numCaiSe.Location = new System.Drawing.Point(300, 110);
            this.numCaiSe.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numCaiSe.Name = "numCaiSe";
            this.numCaiSe.Size = new System.Drawing.Size(100, 24);
            this.numCaiSe.ValueChanged += new System.EventHandler(this.numCaiSe_ValueChanged);
            this.numCaiSe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaiSe_KeyUp);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(100, 145);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 24);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            // 
            // combRemark
            // 
            this.combRemark.Location = new System.Drawing.Point(100, 180);
            this.combRemark.Name = "combRemark";
            this.combRemark.Size = new System.Drawing.Size(300, 24);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 215);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(220, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 240);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(220, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 265);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(180, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(220, 265);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(180, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(20, 290);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(180, 20);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(220, 290);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(180, 20);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(20, 315);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(180, 20);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(220, 315);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(180, 20);
            // 
            // lblPaperKind
            // 
            this.lblPaperKind.Location = new System.Drawing.Point(20, 345);
            this.lblPaperKind.Name = "lblPaperKind";
            this.lblPaperKind.Size = new System.Drawing.Size(380, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(220, 380);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(320, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // EditPriceFrm
            // 
            this.ClientSize = new System.Drawing.Size(430, 430);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTotalPages);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblCopies);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numHeiBai);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numCaiSe);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.combRemark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblPaperKind);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Name = "EditPriceFrm";
            this.Load += new System.EventHandler(this.EditPriceFrm_Load);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.LabelEx label1;
        private SkinEx.Controls.LabelEx lblFileName;
        private SkinEx.Controls.TextBoxEx txtPrice;
        private SkinEx.Controls.LabelEx label3;
        private SkinEx.Controls.ButtonEx btnOK;
        private SkinEx.Controls.ButtonEx btnClose;
        private System.Windows.Forms.ComboBox combRemark;
        private SkinEx.Controls.LabelEx label4;
        private SkinEx.Controls.LabelEx label5;
        private SkinEx.Controls.LabelEx label2;
        private SkinEx.Controls.LabelEx label6;
        private SkinEx.Controls.LabelEx label7;
        private SkinEx.Controls.LabelEx label8;
        private SkinEx.Controls.LabelEx lblTotalPages;
        private SkinEx.Controls.LabelEx label9;
        private SkinEx.Controls.LabelEx lblCopies;
        private SkinEx.Controls.LabelEx label10;
        private SkinEx.Controls.LabelEx label11;
        private SkinEx.Controls.LabelEx label12;
        private SkinEx.Controls.LabelEx label13;
        private SkinEx.Controls.LabelEx label14;
        private SkinEx.Controls.LabelEx label15;
        private SkinEx.Controls.LabelEx label16;
        private SkinEx.Controls.LabelEx label17;
        private SkinEx.Controls.LabelEx lblPaperKind;
        private DSkin.Controls.DSkinNumericUpDown numHeiBai;
        private DSkin.Controls.DSkinNumericUpDown numCaiSe;
    }
}
