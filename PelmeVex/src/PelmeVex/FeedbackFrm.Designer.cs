namespace PelmeVex
{
    partial class FeedbackFrm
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
            this.label2 = new SkinEx.Controls.LabelEx();
            this.tbSoft = new SkinEx.Controls.TextBoxEx();
            this.label3 = new SkinEx.Controls.LabelEx();
            this.label4 = new SkinEx.Controls.LabelEx();
            this.tbDocument = new SkinEx.Controls.TextBoxEx();
            this.label5 = new SkinEx.Controls.LabelEx();
            this.tbRemark = new SkinEx.Controls.TextBoxEx();
            this.btnSubmit = new SkinEx.Controls.ButtonEx();
            this.btnQQ = new SkinEx.Controls.ButtonEx();
            this.dpTime = new DSkin.Controls.DSkinDateTimePicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            // 
            // tbSoft
            // 
            this.tbSoft.Location = new System.Drawing.Point(110, 78);
            this.tbSoft.Name = "tbSoft";
            this.tbSoft.Size = new System.Drawing.Size(300, 24);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            // 
            // tbDocument
            // 
            this.tbDocument.Location = new System.Drawing.Point(110, 113);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(300, 24);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            // 
            // dpTime
            // 
            this.dpTime.Location = new System.Drawing.Point(110, 148);
            this.dpTime.Name = "dpTime";
            this.dpTime.Size = new System.Drawing.Size(300, 24);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            // 
            // tbRemark
            // 
            this.tbRemark.Location = new System.Drawing.Point(110, 183);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(300, 100);
            // 
            // btnQQ
            // 
            this.btnQQ.Location = new System.Drawing.Point(110, 300);
            this.btnQQ.Name = "btnQQ";
            this.btnQQ.Size = new System.Drawing.Size(120, 30);
            this.btnQQ.Text = "QQ群";
            this.btnQQ.Click += new System.EventHandler(this.btnQQ_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(290, 300);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(120, 30);
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // FeedbackFrm
            // 
            this.ClientSize = new System.Drawing.Size(440, 350);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSoft);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDocument);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dpTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbRemark);
            this.Controls.Add(this.btnQQ);
            this.Controls.Add(this.btnSubmit);
            this.Name = "FeedbackFrm";
            this.Load += new System.EventHandler(this.FeedbackFrm_Load);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.LabelEx label1;
        private SkinEx.Controls.LabelEx label2;
        private SkinEx.Controls.TextBoxEx tbSoft;
        private SkinEx.Controls.LabelEx label3;
        private SkinEx.Controls.LabelEx label4;
        private SkinEx.Controls.TextBoxEx tbDocument;
        private SkinEx.Controls.LabelEx label5;
        private SkinEx.Controls.TextBoxEx tbRemark;
        private SkinEx.Controls.ButtonEx btnSubmit;
        private SkinEx.Controls.ButtonEx btnQQ;
        private DSkin.Controls.DSkinDateTimePicker dpTime;
    }
}
