namespace PelmeVex.Forms
{
    partial class BatchIDCartFrm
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
            this.components = new System.ComponentModel.Container();
            this.panelEx2 = new SkinEx.Controls.PanelEx();
            this.labelEx4 = new SkinEx.Controls.LabelEx();
            this.btnManager = new SkinEx.Controls.ButtonEx();
            this.userControlBox1 = new SkinEx.Controls.UserControlBox();
            this.panelEx1 = new SkinEx.Controls.PanelEx();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.cbPrinterNames = new DSkin.Controls.DSkinComboBox();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.rbCS = new DSkin.Controls.DSkinRadioButton();
            this.rbHB = new DSkin.Controls.DSkinRadioButton();
            this.labelEx3 = new SkinEx.Controls.LabelEx();
            this.numCopy = new DSkin.Controls.DSkinNumericUpDown();
            this.label10 = new SkinEx.Controls.LabelEx();
            this.lblActualPayPrice = new SkinEx.Controls.LabelEx();
            this.btnPay = new SkinEx.Controls.ButtonEx();
            this.panelEx3 = new SkinEx.Controls.PanelEx();
            this.lblNames = new SkinEx.Controls.LabelEx();
            this.lbNames = new SkinEx.Controls.ListBoxEx();
            this.dSkinMiniblink1 = new DSkin.Controls.DSkinMiniblink();
            this.plQR = new SkinEx.Controls.PanelEx();
            this.pictureBoxEx2 = new SkinEx.Controls.PictureBoxEx();
            this.pictureBoxEx3 = new SkinEx.Controls.PictureBoxEx();
            this.picQRCode = new SkinEx.Controls.PictureBoxEx();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dSkinContextMenuStrip1 = new DSkin.Controls.DSkinContextMenuStrip();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numCopy)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.plQR.SuspendLayout();
            this.dSkinContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.btnManager);
            this.panelEx2.Controls.Add(this.userControlBox1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(720, 40);
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.labelEx4.Location = new System.Drawing.Point(12, 8);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(200, 26);
            this.labelEx4.Text = "证件合成";
            // 
            // btnManager
            // 
            this.btnManager.Location = new System.Drawing.Point(600, 6);
            this.btnManager.Name = "btnManager";
            this.btnManager.Size = new System.Drawing.Size(70, 28);
            this.btnManager.Text = "管理";
            this.btnManager.Click += new System.EventHandler(this.btnManager_Click);
            // 
            // userControlBox1
            // 
            this.userControlBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.userControlBox1.Name = "userControlBox1";
            this.userControlBox1.Size = new System.Drawing.Size(40, 40);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.cbPrinterNames);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.rbCS);
            this.panelEx1.Controls.Add(this.rbHB);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.numCopy);
            this.panelEx1.Controls.Add(this.label10);
            this.panelEx1.Controls.Add(this.lblActualPayPrice);
            this.panelEx1.Controls.Add(this.btnPay);
            this.panelEx1.Location = new System.Drawing.Point(10, 50);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(330, 390);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(10, 16);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(60, 20);
            this.labelEx1.Text = "打印机";
            // 
            // cbPrinterNames
            // 
            this.cbPrinterNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterNames.Location = new System.Drawing.Point(80, 12);
            this.cbPrinterNames.Name = "cbPrinterNames";
            this.cbPrinterNames.Size = new System.Drawing.Size(230, 25);
            this.cbPrinterNames.SelectedIndexChanged += new System.EventHandler(this.cbPrinterNames_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(10, 56);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(60, 20);
            this.labelEx2.Text = "颜色";
            // 
            // rbCS
            // 
            this.rbCS.Location = new System.Drawing.Point(80, 53);
            this.rbCS.Name = "rbCS";
            this.rbCS.Size = new System.Drawing.Size(70, 24);
            this.rbCS.Text = "彩色";
            this.rbCS.CheckedChanged += new System.EventHandler(this.rbCS_CheckedChanged);
            // 
            // rbHB
            // 
            this.rbHB.Checked = true;
            this.rbHB.Location = new System.Drawing.Point(160, 53);
            this.rbHB.Name = "rbHB";
            this.rbHB.Size = new System.Drawing.Size(70, 24);
            this.rbHB.Text = "黑白";
            this.rbHB.CheckedChanged += new System.EventHandler(this.rbHB_CheckedChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(10, 96);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(60, 20);
            this.labelEx3.Text = "份数";
            // 
            // numCopy
            // 
            this.numCopy.Location = new System.Drawing.Point(80, 93);
            this.numCopy.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numCopy.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCopy.Name = "numCopy";
            this.numCopy.Size = new System.Drawing.Size(80, 25);
            this.numCopy.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCopy.ValueChanged += new System.EventHandler(this.numCopy_ValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 20);
            this.label10.Text = "金额";
            // 
            // lblActualPayPrice
            // 
            this.lblActualPayPrice.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblActualPayPrice.Location = new System.Drawing.Point(80, 136);
            this.lblActualPayPrice.Name = "lblActualPayPrice";
            this.lblActualPayPrice.Size = new System.Drawing.Size(150, 20);
            // 
            // btnPay
            // 
            this.btnPay.Location = new System.Drawing.Point(80, 320);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(150, 40);
            this.btnPay.Text = "打印";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.lblNames);
            this.panelEx3.Controls.Add(this.lbNames);
            this.panelEx3.Controls.Add(this.dSkinMiniblink1);
            this.panelEx3.Location = new System.Drawing.Point(350, 50);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(360, 390);
            // 
            // lblNames
            // 
            this.lblNames.Location = new System.Drawing.Point(10, 10);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new System.Drawing.Size(340, 110);
            // 
            // lbNames
            // 
            this.lbNames.Location = new System.Drawing.Point(10, 125);
            this.lbNames.Name = "lbNames";
            this.lbNames.Size = new System.Drawing.Size(340, 30);
            // 
            // dSkinMiniblink1
            // 
            this.dSkinMiniblink1.Location = new System.Drawing.Point(10, 160);
            this.dSkinMiniblink1.Name = "dSkinMiniblink1";
            this.dSkinMiniblink1.Size = new System.Drawing.Size(340, 220);
            this.dSkinMiniblink1.DocumentReady += new System.EventHandler<DSkin.DirectUI.DuiMiniBlink.DocumentReadyEventArgs>(this.dSkinMiniblink1_DocumentReady);
            // 
            // plQR
            // 
            this.plQR.BackColor = System.Drawing.Color.White;
            this.plQR.Controls.Add(this.pictureBoxEx2);
            this.plQR.Controls.Add(this.pictureBoxEx3);
            this.plQR.Controls.Add(this.picQRCode);
            this.plQR.Controls.Add(this.dSkinLabel2);
            this.plQR.Location = new System.Drawing.Point(0, 40);
            this.plQR.Name = "plQR";
            this.plQR.Size = new System.Drawing.Size(720, 420);
            // 
            // pictureBoxEx2
            // 
            this.pictureBoxEx2.Image = SkinEx.ResourceHelper.Img("pay");
            this.pictureBoxEx2.Location = new System.Drawing.Point(260, 20);
            this.pictureBoxEx2.Name = "pictureBoxEx2";
            this.pictureBoxEx2.Size = new System.Drawing.Size(200, 40);
            this.pictureBoxEx2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureBoxEx3
            // 
            this.pictureBoxEx3.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBoxEx3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxEx3.Image = SkinEx.ResourceHelper.Img("close");
            this.pictureBoxEx3.Location = new System.Drawing.Point(680, 10);
            this.pictureBoxEx3.Name = "pictureBoxEx3";
            this.pictureBoxEx3.Size = new System.Drawing.Size(28, 28);
            this.pictureBoxEx3.Click += new System.EventHandler(this.CancelPrint_Click);
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(260, 70);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(200, 200);
            this.picQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Location = new System.Drawing.Point(200, 360);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(320, 24);
            this.dSkinLabel2.Text = "请使用微信或支付宝扫码支付";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dSkinContextMenuStrip1
            // 
            this.dSkinContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.删除ToolStripMenuItem });
            this.dSkinContextMenuStrip1.Name = "dSkinContextMenuStrip1";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // BatchIDCartFrm
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(720, 460);
            this.Controls.Add(this.plQR);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BatchIDCartFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "证件合成";
            this.Load += new System.EventHandler(this.BatchIDCartFrm_Load);
            // 顾客的打印（不是管理员）先下单支付，支付后打印
            this.OnStartPrint += isManagerPrint => this.StartPrint(!isManagerPrint);
            this.OnCancelPrint += new PelmeVex.Forms.CancelPrintHandler(this.CancelPrint);
            ((System.ComponentModel.ISupportInitialize)(this.numCopy)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.plQR.ResumeLayout(false);
            this.dSkinContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SkinEx.Controls.PanelEx panelEx2;
        private SkinEx.Controls.ButtonEx btnManager;
        private DSkin.Controls.DSkinRadioButton rbCS;
        private DSkin.Controls.DSkinRadioButton rbHB;
        private DSkin.Controls.DSkinComboBox cbPrinterNames;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinNumericUpDown numCopy;
        private SkinEx.Controls.LabelEx labelEx4;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.LabelEx label10;
        private SkinEx.Controls.LabelEx labelEx3;
        private SkinEx.Controls.LabelEx labelEx2;
        private SkinEx.Controls.PanelEx panelEx1;
        private SkinEx.Controls.LabelEx lblNames;
        private SkinEx.Controls.PanelEx panelEx3;
        private SkinEx.Controls.ListBoxEx lbNames;
        private System.Windows.Forms.Timer timer1;
        private SkinEx.Controls.UserControlBox userControlBox1;
        private DSkin.Controls.DSkinContextMenuStrip dSkinContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private SkinEx.Controls.PanelEx plQR;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx2;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx3;
        private SkinEx.Controls.PictureBoxEx picQRCode;
        private SkinEx.Controls.LabelEx lblActualPayPrice;
        private SkinEx.Controls.ButtonEx btnPay;
        private DSkin.Controls.DSkinMiniblink dSkinMiniblink1;
    }
}
