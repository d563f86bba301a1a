namespace PelmeVex.Forms
{
    partial class EasyPrinterSetFrm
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
            this.cbPrinterList = new DSkin.Controls.DSkinComboBox();
            this.buttonCancel1 = new PelmeVex.Controls.ButtonCancel();
            this.buttonOK1 = new PelmeVex.Controls.ButtonOK();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.labelEx3 = new SkinEx.Controls.LabelEx();
            this.listDuplex = new SkinEx.Controls.ListBoxEx();
            this.label10 = new SkinEx.Controls.LabelEx();
            this.listColor = new SkinEx.Controls.ListBoxEx();
            this.labelEx4 = new SkinEx.Controls.LabelEx();
            this.txtCopies = new SkinEx.Controls.TextBoxEx();
            this.btnReduction = new DSkin.Controls.DSkinButton();
            this.btnIncrease = new DSkin.Controls.DSkinButton();
            this.labelEx5 = new SkinEx.Controls.LabelEx();
            this.labelEx6 = new SkinEx.Controls.LabelEx();
            this.cbNup = new DSkin.Controls.DSkinComboBox();
            this.lblHighSet = new SkinEx.Controls.LabelEx();
            this.cbPaperKind = new DSkin.Controls.DSkinComboBox();
            this.cbRange = new DSkin.Controls.DSkinComboBox();
            this.picAds = new SkinEx.Controls.PictureBoxEx();
            this.dSkinToolTip1 = new DSkin.Controls.DSkinToolTip();
            this.txtEndPage = new SkinEx.Controls.TextBoxEx();
            this.txtStartPage = new SkinEx.Controls.TextBoxEx();
            this.labelEx11 = new SkinEx.Controls.LabelEx();
            this.pnlRange = new SkinEx.Controls.PanelEx();
            this.cbXLSScale = new DSkin.Controls.DSkinComboBox();
            this.txtTargetPage = new SkinEx.Controls.TextBoxEx();
            this.pnlRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(20, 22);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(80, 20);
            this.labelEx1.Text = "打印机";
            // 
            // cbPrinterList
            // 
            this.cbPrinterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterList.Location = new System.Drawing.Point(110, 18);
            this.cbPrinterList.Name = "cbPrinterList";
            this.cbPrinterList.Size = new System.Drawing.Size(320, 25);
            this.cbPrinterList.SelectedIndexChanged += new System.EventHandler(this.cbPrinterList_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(20, 62);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 20);
            this.labelEx2.Text = "纸张";
            // 
            // cbPaperKind
            // 
            this.cbPaperKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaperKind.Location = new System.Drawing.Point(110, 58);
            this.cbPaperKind.Name = "cbPaperKind";
            this.cbPaperKind.Size = new System.Drawing.Size(200, 25);
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(20, 102);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 20);
            this.labelEx5.Text = "打印范围";
            // 
            // cbRange
            // 
            this.cbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRange.Location = new System.Drawing.Point(110, 98);
            this.cbRange.Name = "cbRange";
            this.cbRange.Size = new System.Drawing.Size(150, 25);
            this.cbRange.SelectedIndexChanged += new System.EventHandler(this.cbRange_SelectedIndexChanged);
            // 
            // pnlRange
            // 
            this.pnlRange.Controls.Add(this.txtStartPage);
            this.pnlRange.Controls.Add(this.labelEx11);
            this.pnlRange.Controls.Add(this.txtEndPage);
            this.pnlRange.Controls.Add(this.txtTargetPage);
            this.pnlRange.Location = new System.Drawing.Point(270, 96);
            this.pnlRange.Name = "pnlRange";
            this.pnlRange.Size = new System.Drawing.Size(170, 30);
            this.pnlRange.Visible = false;
            // 
            // txtStartPage
            // 
            this.txtStartPage.Location = new System.Drawing.Point(0, 3);
            this.txtStartPage.Name = "txtStartPage";
            this.txtStartPage.Size = new System.Drawing.Size(60, 24);
            this.txtStartPage.Text = "1";
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(62, 6);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(20, 20);
            this.labelEx11.Text = "-";
            // 
            // txtEndPage
            // 
            this.txtEndPage.Location = new System.Drawing.Point(84, 3);
            this.txtEndPage.Name = "txtEndPage";
            this.txtEndPage.Size = new System.Drawing.Size(60, 24);
            this.txtEndPage.Text = "1";
            // 
            // txtTargetPage
            // 
            this.txtTargetPage.Location = new System.Drawing.Point(0, 3);
            this.txtTargetPage.Name = "txtTargetPage";
            this.txtTargetPage.Size = new System.Drawing.Size(160, 24);
            this.dSkinToolTip1.SetToolTip(this.txtTargetPage, "如 1,3,5-8");
            // 
            // cbXLSScale
            // 
            this.cbXLSScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbXLSScale.Location = new System.Drawing.Point(110, 138);
            this.cbXLSScale.Name = "cbXLSScale";
            this.cbXLSScale.Size = new System.Drawing.Size(200, 25);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(20, 180);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 20);
            this.labelEx3.Text = "打印模式";
            // 
            // listDuplex
            // 
            this.listDuplex.Location = new System.Drawing.Point(110, 178);
            this.listDuplex.Name = "listDuplex";
            this.listDuplex.Size = new System.Drawing.Size(100, 70);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(240, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 20);
            this.label10.Text = "颜色";
            // 
            // listColor
            // 
            this.listColor.Location = new System.Drawing.Point(310, 178);
            this.listColor.Name = "listColor";
            this.listColor.Size = new System.Drawing.Size(100, 50);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(20, 264);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 20);
            this.labelEx4.Text = "份数";
            // 
            // btnReduction
            // 
            this.btnReduction.Location = new System.Drawing.Point(110, 260);
            this.btnReduction.Name = "btnReduction";
            this.btnReduction.Size = new System.Drawing.Size(30, 26);
            this.btnReduction.Text = "-";
            this.btnReduction.Click += new System.EventHandler(this.btnReduction_Click);
            // 
            // txtCopies
            // 
            this.txtCopies.Location = new System.Drawing.Point(145, 261);
            this.txtCopies.Name = "txtCopies";
            this.txtCopies.Size = new System.Drawing.Size(50, 24);
            this.txtCopies.Text = "1";
            this.txtCopies.TextChanged += new System.EventHandler(this.txtCopies_TextChanged);
            // 
            // btnIncrease
            // 
            this.btnIncrease.Location = new System.Drawing.Point(200, 260);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.Size = new System.Drawing.Size(30, 26);
            this.btnIncrease.Text = "+";
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(240, 264);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(80, 20);
            this.labelEx6.Text = "每版页数";
            // 
            // cbNup
            // 
            this.cbNup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNup.Location = new System.Drawing.Point(330, 260);
            this.cbNup.Name = "cbNup";
            this.cbNup.Size = new System.Drawing.Size(80, 25);
            // 
            // lblHighSet
            // 
            this.lblHighSet.Location = new System.Drawing.Point(20, 310);
            this.lblHighSet.Name = "lblHighSet";
            this.lblHighSet.Size = new System.Drawing.Size(80, 20);
            this.lblHighSet.Text = "高级设置";
            this.lblHighSet.Click += new System.EventHandler(this.lblHighSet_Click);
            // 
            // picAds
            // 
            this.picAds.Location = new System.Drawing.Point(110, 300);
            this.picAds.Name = "picAds";
            this.picAds.Size = new System.Drawing.Size(300, 50);
            this.picAds.MouseHover += new System.EventHandler(this.picAds_MouseHover);
            this.picAds.MouseLeave += new System.EventHandler(this.picAds_MouseLeave);
            // 
            // buttonOK1
            // 
            this.buttonOK1.Location = new System.Drawing.Point(230, 370);
            this.buttonOK1.Name = "buttonOK1";
            this.buttonOK1.Size = new System.Drawing.Size(90, 32);
            this.buttonOK1.Click += new System.EventHandler(this.buttonOK1_Click);
            // 
            // buttonCancel1
            // 
            this.buttonCancel1.Location = new System.Drawing.Point(340, 370);
            this.buttonCancel1.Name = "buttonCancel1";
            this.buttonCancel1.Size = new System.Drawing.Size(90, 32);
            this.buttonCancel1.Click += new System.EventHandler(this.buttonCancel1_Click);
            // 
            // EasyPrinterSetFrm
            // 
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.cbPrinterList);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cbPaperKind);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.cbRange);
            this.Controls.Add(this.pnlRange);
            this.Controls.Add(this.cbXLSScale);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.listDuplex);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.listColor);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.btnReduction);
            this.Controls.Add(this.txtCopies);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.cbNup);
            this.Controls.Add(this.lblHighSet);
            this.Controls.Add(this.picAds);
            this.Controls.Add(this.buttonOK1);
            this.Controls.Add(this.buttonCancel1);
            this.Name = "EasyPrinterSetFrm";
            this.Text = "打印设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EasyPrinterSetFrm_FormClosing);
            this.Load += new System.EventHandler(this.EasyPrinterSetFrm_Load);
            this.pnlRange.ResumeLayout(false);
            this.pnlRange.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkin.Controls.DSkinComboBox cbPrinterList;
        private PelmeVex.Controls.ButtonCancel buttonCancel1;
        private PelmeVex.Controls.ButtonOK buttonOK1;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.LabelEx labelEx2;
        private SkinEx.Controls.LabelEx labelEx3;
        private SkinEx.Controls.ListBoxEx listDuplex;
        private SkinEx.Controls.LabelEx label10;
        private SkinEx.Controls.ListBoxEx listColor;
        private SkinEx.Controls.LabelEx labelEx4;
        private SkinEx.Controls.TextBoxEx txtCopies;
        private DSkin.Controls.DSkinButton btnReduction;
        private DSkin.Controls.DSkinButton btnIncrease;
        private SkinEx.Controls.LabelEx labelEx5;
        private SkinEx.Controls.LabelEx labelEx6;
        private DSkin.Controls.DSkinComboBox cbNup;
        private SkinEx.Controls.LabelEx lblHighSet;
        private DSkin.Controls.DSkinComboBox cbPaperKind;
        private DSkin.Controls.DSkinComboBox cbRange;
        private SkinEx.Controls.PictureBoxEx picAds;
        private DSkin.Controls.DSkinToolTip dSkinToolTip1;
        private SkinEx.Controls.TextBoxEx txtEndPage;
        private SkinEx.Controls.TextBoxEx txtStartPage;
        private SkinEx.Controls.LabelEx labelEx11;
        private SkinEx.Controls.PanelEx pnlRange;
        private DSkin.Controls.DSkinComboBox cbXLSScale;
        private SkinEx.Controls.TextBoxEx txtTargetPage;
    }
}
