namespace PelmeVex.Forms
{
    partial class FrmSystemSet
    {
        private void InitializeComponent()
        {
            this.tabControlEx1 = new SkinEx.Controls.TabControlEx();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage4 = new DSkin.Controls.DSkinTabPage();
            this.tabPrinterError = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabPage5 = new DSkin.Controls.DSkinTabPage();
            this.labelEx6 = new SkinEx.Controls.LabelEx();
            this.rbDefault = new DSkin.Controls.DSkinRadioButton();
            this.rbPDF = new DSkin.Controls.DSkinRadioButton();
            this.labelEx5 = new SkinEx.Controls.LabelEx();
            this.ckIsPDFImagePrint = new DSkin.Controls.DSkinCheckBox();
            this.labelEx44 = new SkinEx.Controls.LabelEx();
            this.dSkinButton5 = new DSkin.Controls.DSkinButton();
            this.dckOrderPage = new DSkin.Controls.DSkinCheckBox();
            this.labelEx41 = new SkinEx.Controls.LabelEx();
            this.dcbOrderColor = new DSkin.Controls.DSkinComboBox();
            this.labelEx27 = new SkinEx.Controls.LabelEx();
            this.dckCard = new DSkin.Controls.DSkinCheckBox();
            this.labelEx14 = new SkinEx.Controls.LabelEx();
            this.labelEx39 = new SkinEx.Controls.LabelEx();
            this.txtJumpTime = new SkinEx.Controls.TextBoxEx();
            this.labelEx15 = new SkinEx.Controls.LabelEx();
            this.labelEx43 = new SkinEx.Controls.LabelEx();
            this.cbRestartTimer = new DSkin.Controls.DSkinComboBox();
            this.chkOrderPayVoice = new DSkin.Controls.DSkinCheckBox();
            this.labelEx45 = new SkinEx.Controls.LabelEx();
            this.labelEx42 = new SkinEx.Controls.LabelEx();
            this.btnDevMode = new DSkin.Controls.DSkinButton();
            this.labelEx31 = new SkinEx.Controls.LabelEx();
            this.dSkinButton4 = new DSkin.Controls.DSkinButton();
            this.labelEx46 = new SkinEx.Controls.LabelEx();
            this.btnUpdateNet4 = new DSkin.Controls.DSkinButton();
            this.dSkinButton6 = new DSkin.Controls.DSkinButton();
            this.dSkinButton7 = new DSkin.Controls.DSkinButton();
            this.dSkinButton8 = new DSkin.Controls.DSkinButton();
            this.labelEx4 = new SkinEx.Controls.LabelEx();
            this.rb0 = new DSkin.Controls.DSkinRadioButton();
            this.rb1 = new DSkin.Controls.DSkinRadioButton();
            this.rb2 = new DSkin.Controls.DSkinRadioButton();
            this.btnSetBG = new SkinEx.Controls.ButtonEx();
            this.cbIsShowQR = new DSkin.Controls.DSkinCheckBox();
            this.labelEx16 = new SkinEx.Controls.LabelEx();
            this.cbNav = new DSkin.Controls.DSkinCheckBox();
            this.labelEx17 = new SkinEx.Controls.LabelEx();
            this.cbIsUseCardDevice = new DSkin.Controls.DSkinCheckBox();
            this.labelEx18 = new SkinEx.Controls.LabelEx();
            this.cbQuJian = new DSkin.Controls.DSkinCheckBox();
            this.labelEx20 = new SkinEx.Controls.LabelEx();
            this.cbUnis = new DSkin.Controls.DSkinCheckBox();
            this.labelEx19 = new SkinEx.Controls.LabelEx();
            this.cbUPan = new DSkin.Controls.DSkinCheckBox();
            this.labelEx21 = new SkinEx.Controls.LabelEx();
            this.cbIDCard = new DSkin.Controls.DSkinCheckBox();
            this.labelEx22 = new SkinEx.Controls.LabelEx();
            this.cbCopyPrint = new DSkin.Controls.DSkinCheckBox();
            this.labelEx25 = new SkinEx.Controls.LabelEx();
            this.cbIsPayComplete = new DSkin.Controls.DSkinCheckBox();
            this.labelEx34 = new SkinEx.Controls.LabelEx();
            this.cbPingPrinter = new DSkin.Controls.DSkinCheckBox();
            this.labelEx40 = new SkinEx.Controls.LabelEx();
            this.cbIsShowFSForm = new DSkin.Controls.DSkinCheckBox();
            this.labelEx49 = new SkinEx.Controls.LabelEx();
            this.cbIsSharePrinterNoPay = new DSkin.Controls.DSkinCheckBox();
            this.labelEx26 = new SkinEx.Controls.LabelEx();
            this.cbIsMac = new DSkin.Controls.DSkinCheckBox();
            this.labelEx38 = new SkinEx.Controls.LabelEx();
            this.chkIsVerticalMode = new DSkin.Controls.DSkinCheckBox();
            this.labelEx52 = new SkinEx.Controls.LabelEx();
            this.labelEx23 = new SkinEx.Controls.LabelEx();
            this.txtCardPayTimeout = new SkinEx.Controls.TextBoxEx();
            this.labelEx24 = new SkinEx.Controls.LabelEx();
            this.labelEx47 = new SkinEx.Controls.LabelEx();
            this.txtScreensaverTime = new SkinEx.Controls.TextBoxEx();
            this.labelEx48 = new SkinEx.Controls.LabelEx();
            this.labelEx50 = new SkinEx.Controls.LabelEx();
            this.txtOrderFileStorageTime = new SkinEx.Controls.TextBoxEx();
            this.labelEx51 = new SkinEx.Controls.LabelEx();
            this.dSkinButton9 = new DSkin.Controls.DSkinButton();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.txtDir = new SkinEx.Controls.TextBoxEx();
            this.btnSelect = new DSkin.Controls.DSkinButton();
            this.cbDel = new DSkin.Controls.DSkinCheckBox();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.labelEx30 = new SkinEx.Controls.LabelEx();
            this.cbkBW = new DSkin.Controls.DSkinCheckBox();
            this.labelEx29 = new SkinEx.Controls.LabelEx();
            this.ckScanRemoveGray = new DSkin.Controls.DSkinCheckBox();
            this.labelEx32 = new SkinEx.Controls.LabelEx();
            this.chkEasyPrintSet = new DSkin.Controls.DSkinCheckBox();
            this.labelEx33 = new SkinEx.Controls.LabelEx();
            this.chkDocumentPrint = new DSkin.Controls.DSkinCheckBox();
            this.labelEx11 = new SkinEx.Controls.LabelEx();
            this.cbIsHighScan = new DSkin.Controls.DSkinCheckBox();
            this.labelEx28 = new SkinEx.Controls.LabelEx();
            this.btnCheckHighScan = new DSkin.Controls.DSkinButton();
            this.dSkinButton3 = new DSkin.Controls.DSkinButton();
            this.labelEx9 = new SkinEx.Controls.LabelEx();
            this.txtInterval = new SkinEx.Controls.TextBoxEx();
            this.labelEx10 = new SkinEx.Controls.LabelEx();
            this.labelEx37 = new SkinEx.Controls.LabelEx();
            this.txtColorFuzz = new SkinEx.Controls.TextBoxEx();
            this.labelEx35 = new SkinEx.Controls.LabelEx();
            this.txtHighCropOffset = new SkinEx.Controls.TextBoxEx();
            this.labelEx36 = new SkinEx.Controls.LabelEx();
            this.btnCopyPrintConfig = new DSkin.Controls.DSkinButton();
            this.btnBlank = new DSkin.Controls.DSkinButton();
            this.labelEx3 = new SkinEx.Controls.LabelEx();
            this.txtFeeder = new SkinEx.Controls.TextBoxEx();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.txtFlatbed = new SkinEx.Controls.TextBoxEx();
            this.dSkinCheckBox1 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox2 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox3 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox4 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox5 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox6 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox7 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox8 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox9 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox10 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox11 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox12 = new DSkin.Controls.DSkinCheckBox();
            this.dSkinCheckBox13 = new DSkin.Controls.DSkinCheckBox();
            this.labelEx7 = new SkinEx.Controls.LabelEx();
            this.txtPushPrinerErrorTime = new SkinEx.Controls.TextBoxEx();
            this.labelEx8 = new SkinEx.Controls.LabelEx();
            this.labelEx12 = new SkinEx.Controls.LabelEx();
            this.listPaperKind = new SkinEx.Controls.ListBoxEx();
            this.labelEx13 = new SkinEx.Controls.LabelEx();
            this.txtPaperSet = new SkinEx.Controls.TextBoxEx();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.glPageKind = new SkinEx.Controls.GridListEx();
            this.btnOk = new DSkin.Controls.DSkinButton();
            this.lblExit = new SkinEx.Controls.LabelEx();
            this.tabControlEx1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            this.dSkinTabPage3.SuspendLayout();
            this.dSkinTabPage4.SuspendLayout();
            this.tabPrinterError.SuspendLayout();
            this.dSkinTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.Controls.Add(this.dSkinTabPage1);
            this.tabControlEx1.Controls.Add(this.dSkinTabPage2);
            this.tabControlEx1.Controls.Add(this.dSkinTabPage3);
            this.tabControlEx1.Controls.Add(this.dSkinTabPage4);
            this.tabControlEx1.Controls.Add(this.tabPrinterError);
            this.tabControlEx1.Controls.Add(this.dSkinTabPage5);
            this.tabControlEx1.Location = new System.Drawing.Point(10, 10);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.Size = new System.Drawing.Size(740, 470);
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.Controls.Add(this.labelEx6);
            this.dSkinTabPage1.Controls.Add(this.rbDefault);
            this.dSkinTabPage1.Controls.Add(this.rbPDF);
            this.dSkinTabPage1.Controls.Add(this.labelEx5);
            this.dSkinTabPage1.Controls.Add(this.ckIsPDFImagePrint);
            this.dSkinTabPage1.Controls.Add(this.labelEx44);
            this.dSkinTabPage1.Controls.Add(this.dSkinButton5);
            this.dSkinTabPage1.Controls.Add(this.dckOrderPage);
            this.dSkinTabPage1.Controls.Add(this.labelEx41);
            this.dSkinTabPage1.Controls.Add(this.dcbOrderColor);
            this.dSkinTabPage1.Controls.Add(this.labelEx27);
            this.dSkinTabPage1.Controls.Add(this.dckCard);
            this.dSkinTabPage1.Controls.Add(this.labelEx14);
            this.dSkinTabPage1.Controls.Add(this.labelEx39);
            this.dSkinTabPage1.Controls.Add(this.txtJumpTime);
            this.dSkinTabPage1.Controls.Add(this.labelEx15);
            this.dSkinTabPage1.Controls.Add(this.labelEx43);
            this.dSkinTabPage1.Controls.Add(this.cbRestartTimer);
            this.dSkinTabPage1.Controls.Add(this.chkOrderPayVoice);
            this.dSkinTabPage1.Controls.Add(this.labelEx45);
            this.dSkinTabPage1.Controls.Add(this.labelEx42);
            this.dSkinTabPage1.Controls.Add(this.btnDevMode);
            this.dSkinTabPage1.Controls.Add(this.labelEx31);
            this.dSkinTabPage1.Controls.Add(this.dSkinButton4);
            this.dSkinTabPage1.Controls.Add(this.labelEx46);
            this.dSkinTabPage1.Controls.Add(this.btnUpdateNet4);
            this.dSkinTabPage1.Controls.Add(this.dSkinButton6);
            this.dSkinTabPage1.Controls.Add(this.dSkinButton7);
            this.dSkinTabPage1.Controls.Add(this.dSkinButton8);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Text = "基本设置";
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.Controls.Add(this.labelEx4);
            this.dSkinTabPage2.Controls.Add(this.rb0);
            this.dSkinTabPage2.Controls.Add(this.rb1);
            this.dSkinTabPage2.Controls.Add(this.rb2);
            this.dSkinTabPage2.Controls.Add(this.btnSetBG);
            this.dSkinTabPage2.Controls.Add(this.cbIsShowQR);
            this.dSkinTabPage2.Controls.Add(this.labelEx16);
            this.dSkinTabPage2.Controls.Add(this.cbNav);
            this.dSkinTabPage2.Controls.Add(this.labelEx17);
            this.dSkinTabPage2.Controls.Add(this.cbIsUseCardDevice);
            this.dSkinTabPage2.Controls.Add(this.labelEx18);
            this.dSkinTabPage2.Controls.Add(this.cbQuJian);
            this.dSkinTabPage2.Controls.Add(this.labelEx20);
            this.dSkinTabPage2.Controls.Add(this.cbUnis);
            this.dSkinTabPage2.Controls.Add(this.labelEx19);
            this.dSkinTabPage2.Controls.Add(this.cbUPan);
            this.dSkinTabPage2.Controls.Add(this.labelEx21);
            this.dSkinTabPage2.Controls.Add(this.cbIDCard);
            this.dSkinTabPage2.Controls.Add(this.labelEx22);
            this.dSkinTabPage2.Controls.Add(this.cbCopyPrint);
            this.dSkinTabPage2.Controls.Add(this.labelEx25);
            this.dSkinTabPage2.Controls.Add(this.cbIsPayComplete);
            this.dSkinTabPage2.Controls.Add(this.labelEx34);
            this.dSkinTabPage2.Controls.Add(this.cbPingPrinter);
            this.dSkinTabPage2.Controls.Add(this.labelEx40);
            this.dSkinTabPage2.Controls.Add(this.cbIsShowFSForm);
            this.dSkinTabPage2.Controls.Add(this.labelEx49);
            this.dSkinTabPage2.Controls.Add(this.cbIsSharePrinterNoPay);
            this.dSkinTabPage2.Controls.Add(this.labelEx26);
            this.dSkinTabPage2.Controls.Add(this.cbIsMac);
            this.dSkinTabPage2.Controls.Add(this.labelEx38);
            this.dSkinTabPage2.Controls.Add(this.chkIsVerticalMode);
            this.dSkinTabPage2.Controls.Add(this.labelEx52);
            this.dSkinTabPage2.Controls.Add(this.labelEx23);
            this.dSkinTabPage2.Controls.Add(this.txtCardPayTimeout);
            this.dSkinTabPage2.Controls.Add(this.labelEx24);
            this.dSkinTabPage2.Controls.Add(this.labelEx47);
            this.dSkinTabPage2.Controls.Add(this.txtScreensaverTime);
            this.dSkinTabPage2.Controls.Add(this.labelEx48);
            this.dSkinTabPage2.Controls.Add(this.labelEx50);
            this.dSkinTabPage2.Controls.Add(this.txtOrderFileStorageTime);
            this.dSkinTabPage2.Controls.Add(this.labelEx51);
            this.dSkinTabPage2.Controls.Add(this.dSkinButton9);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Text = "界面设置";
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.Controls.Add(this.labelEx2);
            this.dSkinTabPage3.Controls.Add(this.txtDir);
            this.dSkinTabPage3.Controls.Add(this.btnSelect);
            this.dSkinTabPage3.Controls.Add(this.cbDel);
            this.dSkinTabPage3.Controls.Add(this.dSkinButton1);
            this.dSkinTabPage3.Controls.Add(this.labelEx30);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Text = "文件传输";
            // 
            // dSkinTabPage4
            // 
            this.dSkinTabPage4.Controls.Add(this.cbkBW);
            this.dSkinTabPage4.Controls.Add(this.labelEx29);
            this.dSkinTabPage4.Controls.Add(this.ckScanRemoveGray);
            this.dSkinTabPage4.Controls.Add(this.labelEx32);
            this.dSkinTabPage4.Controls.Add(this.chkEasyPrintSet);
            this.dSkinTabPage4.Controls.Add(this.labelEx33);
            this.dSkinTabPage4.Controls.Add(this.chkDocumentPrint);
            this.dSkinTabPage4.Controls.Add(this.labelEx11);
            this.dSkinTabPage4.Controls.Add(this.cbIsHighScan);
            this.dSkinTabPage4.Controls.Add(this.labelEx28);
            this.dSkinTabPage4.Controls.Add(this.btnCheckHighScan);
            this.dSkinTabPage4.Controls.Add(this.dSkinButton3);
            this.dSkinTabPage4.Controls.Add(this.labelEx9);
            this.dSkinTabPage4.Controls.Add(this.txtInterval);
            this.dSkinTabPage4.Controls.Add(this.labelEx10);
            this.dSkinTabPage4.Controls.Add(this.labelEx37);
            this.dSkinTabPage4.Controls.Add(this.txtColorFuzz);
            this.dSkinTabPage4.Controls.Add(this.labelEx35);
            this.dSkinTabPage4.Controls.Add(this.txtHighCropOffset);
            this.dSkinTabPage4.Controls.Add(this.labelEx36);
            this.dSkinTabPage4.Controls.Add(this.btnCopyPrintConfig);
            this.dSkinTabPage4.Controls.Add(this.btnBlank);
            this.dSkinTabPage4.Controls.Add(this.labelEx3);
            this.dSkinTabPage4.Controls.Add(this.txtFeeder);
            this.dSkinTabPage4.Controls.Add(this.labelEx1);
            this.dSkinTabPage4.Controls.Add(this.txtFlatbed);
            this.dSkinTabPage4.Name = "dSkinTabPage4";
            this.dSkinTabPage4.Text = "复印扫描";
            // 
            // tabPrinterError
            // 
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox1);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox2);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox3);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox4);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox5);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox6);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox7);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox8);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox9);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox10);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox11);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox12);
            this.tabPrinterError.Controls.Add(this.dSkinCheckBox13);
            this.tabPrinterError.Controls.Add(this.labelEx7);
            this.tabPrinterError.Controls.Add(this.txtPushPrinerErrorTime);
            this.tabPrinterError.Controls.Add(this.labelEx8);
            this.tabPrinterError.Name = "tabPrinterError";
            this.tabPrinterError.Text = "打印机错误通知";
            // 
            // dSkinTabPage5
            // 
            this.dSkinTabPage5.Controls.Add(this.labelEx12);
            this.dSkinTabPage5.Controls.Add(this.listPaperKind);
            this.dSkinTabPage5.Controls.Add(this.labelEx13);
            this.dSkinTabPage5.Controls.Add(this.txtPaperSet);
            this.dSkinTabPage5.Controls.Add(this.dSkinButton2);
            this.dSkinTabPage5.Controls.Add(this.glPageKind);
            this.dSkinTabPage5.Name = "dSkinTabPage5";
            this.dSkinTabPage5.Text = "纸张设置";
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(20, 24);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.AutoSize = true;
            this.labelEx6.Text = "打印方式：";
            // 
            // rbDefault
            // 
            this.rbDefault.Location = new System.Drawing.Point(120, 20);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.AutoSize = true;
            this.rbDefault.Text = "驱动默认";
            this.rbDefault.Checked = true;
            // 
            // rbPDF
            // 
            this.rbPDF.Location = new System.Drawing.Point(230, 20);
            this.rbPDF.Name = "rbPDF";
            this.rbPDF.AutoSize = true;
            this.rbPDF.Text = "PDF 方式";
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(340, 24);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.AutoSize = true;
            this.labelEx5.Text = "（PDF 方式：文件转为 PDF 后打印）";
            // 
            // ckIsPDFImagePrint
            // 
            this.ckIsPDFImagePrint.Location = new System.Drawing.Point(20, 55);
            this.ckIsPDFImagePrint.Name = "ckIsPDFImagePrint";
            this.ckIsPDFImagePrint.AutoSize = true;
            this.ckIsPDFImagePrint.Text = "图片直接打印";
            // 
            // labelEx44
            // 
            this.labelEx44.Location = new System.Drawing.Point(230, 59);
            this.labelEx44.Name = "labelEx44";
            this.labelEx44.AutoSize = true;
            this.labelEx44.Text = "图片不转换，直接送打印机";
            // 
            // dSkinButton5
            // 
            this.dSkinButton5.Location = new System.Drawing.Point(500, 53);
            this.dSkinButton5.Name = "dSkinButton5";
            this.dSkinButton5.Size = new System.Drawing.Size(75, 28);
            this.dSkinButton5.Text = "说明";
            this.dSkinButton5.Click += new System.EventHandler(this.dSkinButton5_Click);
            // 
            // dckOrderPage
            // 
            this.dckOrderPage.Location = new System.Drawing.Point(20, 90);
            this.dckOrderPage.Name = "dckOrderPage";
            this.dckOrderPage.AutoSize = true;
            this.dckOrderPage.Text = "打印订单页";
            // 
            // labelEx41
            // 
            this.labelEx41.Location = new System.Drawing.Point(230, 94);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.AutoSize = true;
            this.labelEx41.Text = "订单页颜色：";
            // 
            // dcbOrderColor
            // 
            this.dcbOrderColor.Location = new System.Drawing.Point(330, 90);
            this.dcbOrderColor.Name = "dcbOrderColor";
            this.dcbOrderColor.Size = new System.Drawing.Size(100, 23);
            this.dcbOrderColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelEx27
            // 
            this.labelEx27.Location = new System.Drawing.Point(450, 94);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.AutoSize = true;
            this.labelEx27.Text = "订单页随文件一起打印";
            // 
            // dckCard
            // 
            this.dckCard.Location = new System.Drawing.Point(20, 125);
            this.dckCard.Name = "dckCard";
            this.dckCard.AutoSize = true;
            this.dckCard.Text = "证件纸打印";
            this.dckCard.Enabled = false;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(230, 129);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.AutoSize = true;
            this.labelEx14.Text = "打印机有 SYGA4 纸张时可选";
            // 
            // labelEx39
            // 
            this.labelEx39.Location = new System.Drawing.Point(20, 164);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.AutoSize = true;
            this.labelEx39.Text = "无操作返回首页：";
            // 
            // txtJumpTime
            // 
            this.txtJumpTime.Location = new System.Drawing.Point(150, 160);
            this.txtJumpTime.Name = "txtJumpTime";
            this.txtJumpTime.Size = new System.Drawing.Size(80, 23);
            this.txtJumpTime.Text = "60";
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(235, 164);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.AutoSize = true;
            this.labelEx15.Text = "秒";
            // 
            // labelEx43
            // 
            this.labelEx43.Location = new System.Drawing.Point(20, 199);
            this.labelEx43.Name = "labelEx43";
            this.labelEx43.AutoSize = true;
            this.labelEx43.Text = "定时重启：";
            // 
            // cbRestartTimer
            // 
            this.cbRestartTimer.Location = new System.Drawing.Point(150, 195);
            this.cbRestartTimer.Name = "cbRestartTimer";
            this.cbRestartTimer.Size = new System.Drawing.Size(100, 23);
            this.cbRestartTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkOrderPayVoice
            // 
            this.chkOrderPayVoice.Location = new System.Drawing.Point(20, 230);
            this.chkOrderPayVoice.Name = "chkOrderPayVoice";
            this.chkOrderPayVoice.AutoSize = true;
            this.chkOrderPayVoice.Text = "订单支付语音播报";
            this.chkOrderPayVoice.Click += new System.EventHandler(this.chkOrderPayVoice_Click);
            this.chkOrderPayVoice.CheckedChanged += new System.EventHandler(this.chkOrderPayVoice_CheckedChanged);
            // 
            // labelEx45
            // 
            this.labelEx45.Location = new System.Drawing.Point(230, 234);
            this.labelEx45.Name = "labelEx45";
            this.labelEx45.AutoSize = true;
            this.labelEx45.Text = "语音内容在系统目录的语音库文件夹中";
            // 
            // labelEx42
            // 
            this.labelEx42.Location = new System.Drawing.Point(20, 270);
            this.labelEx42.Name = "labelEx42";
            this.labelEx42.AutoSize = true;
            this.labelEx42.Text = "打印机驱动设置：";
            // 
            // btnDevMode
            // 
            this.btnDevMode.Location = new System.Drawing.Point(150, 265);
            this.btnDevMode.Name = "btnDevMode";
            this.btnDevMode.Size = new System.Drawing.Size(100, 28);
            this.btnDevMode.Text = "打印首选项";
            this.btnDevMode.Click += new System.EventHandler(this.btnDevMode_Click);
            // 
            // labelEx31
            // 
            this.labelEx31.Location = new System.Drawing.Point(20, 305);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.AutoSize = true;
            this.labelEx31.Text = "文件目录诊断：";
            // 
            // dSkinButton4
            // 
            this.dSkinButton4.Location = new System.Drawing.Point(150, 300);
            this.dSkinButton4.Name = "dSkinButton4";
            this.dSkinButton4.Size = new System.Drawing.Size(100, 28);
            this.dSkinButton4.Text = "诊断";
            this.dSkinButton4.Click += new System.EventHandler(this.dSkinButton4_Click);
            // 
            // labelEx46
            // 
            this.labelEx46.Location = new System.Drawing.Point(20, 340);
            this.labelEx46.Name = "labelEx46";
            this.labelEx46.AutoSize = true;
            this.labelEx46.Text = "修复工具：";
            // 
            // btnUpdateNet4
            // 
            this.btnUpdateNet4.Location = new System.Drawing.Point(150, 335);
            this.btnUpdateNet4.Name = "btnUpdateNet4";
            this.btnUpdateNet4.Size = new System.Drawing.Size(100, 28);
            this.btnUpdateNet4.Text = "Net4 修复";
            this.btnUpdateNet4.Click += new System.EventHandler(this.btnUpdateNet4_Click);
            // 
            // dSkinButton6
            // 
            this.dSkinButton6.Location = new System.Drawing.Point(260, 335);
            this.dSkinButton6.Name = "dSkinButton6";
            this.dSkinButton6.Size = new System.Drawing.Size(100, 28);
            this.dSkinButton6.Text = "打印机修复";
            this.dSkinButton6.Click += new System.EventHandler(this.dSkinButton6_Click);
            // 
            // dSkinButton7
            // 
            this.dSkinButton7.Location = new System.Drawing.Point(370, 335);
            this.dSkinButton7.Name = "dSkinButton7";
            this.dSkinButton7.Size = new System.Drawing.Size(120, 28);
            this.dSkinButton7.Text = "打印机检测修复";
            this.dSkinButton7.Click += new System.EventHandler(this.dSkinButton7_Click);
            // 
            // dSkinButton8
            // 
            this.dSkinButton8.Location = new System.Drawing.Point(500, 335);
            this.dSkinButton8.Name = "dSkinButton8";
            this.dSkinButton8.Size = new System.Drawing.Size(75, 28);
            this.dSkinButton8.Click += new System.EventHandler(this.dSkinButton8_Click);
            this.dSkinButton8.Visible = false;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(20, 19);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.AutoSize = true;
            this.labelEx4.Text = "界面皮肤：";
            // 
            // rb0
            // 
            this.rb0.Location = new System.Drawing.Point(110, 15);
            this.rb0.Name = "rb0";
            this.rb0.AutoSize = true;
            this.rb0.Text = "默认";
            this.rb0.Checked = true;
            this.rb0.Tag = "0";
            // 
            // rb1
            // 
            this.rb1.Location = new System.Drawing.Point(220, 15);
            this.rb1.Name = "rb1";
            this.rb1.AutoSize = true;
            this.rb1.Text = "蓝色";
            this.rb1.Tag = "1";
            // 
            // rb2
            // 
            this.rb2.Location = new System.Drawing.Point(330, 15);
            this.rb2.Name = "rb2";
            this.rb2.AutoSize = true;
            this.rb2.Text = "橙色";
            this.rb2.Tag = "2";
            // 
            // btnSetBG
            // 
            this.btnSetBG.Location = new System.Drawing.Point(440, 13);
            this.btnSetBG.Name = "btnSetBG";
            this.btnSetBG.Size = new System.Drawing.Size(90, 28);
            this.btnSetBG.Text = "背景图片";
            this.btnSetBG.Click += new System.EventHandler(this.btnSetBG_Click);
            // 
            // cbIsShowQR
            // 
            this.cbIsShowQR.Location = new System.Drawing.Point(20, 50);
            this.cbIsShowQR.Name = "cbIsShowQR";
            this.cbIsShowQR.AutoSize = true;
            this.cbIsShowQR.Text = "显示二维码";
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(180, 54);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.AutoSize = true;
            this.labelEx16.Text = "首页显示文件传输二维码";
            // 
            // cbNav
            // 
            this.cbNav.Location = new System.Drawing.Point(20, 80);
            this.cbNav.Name = "cbNav";
            this.cbNav.AutoSize = true;
            this.cbNav.Text = "切换导航";
            // 
            // labelEx17
            // 
            this.labelEx17.Location = new System.Drawing.Point(180, 84);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.AutoSize = true;
            this.labelEx17.Text = "首页显示导航栏";
            // 
            // cbIsUseCardDevice
            // 
            this.cbIsUseCardDevice.Location = new System.Drawing.Point(20, 110);
            this.cbIsUseCardDevice.Name = "cbIsUseCardDevice";
            this.cbIsUseCardDevice.AutoSize = true;
            this.cbIsUseCardDevice.Text = "使用刷卡设备";
            // 
            // labelEx18
            // 
            this.labelEx18.Location = new System.Drawing.Point(180, 114);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.AutoSize = true;
            this.labelEx18.Text = "连接刷卡支付设备";
            // 
            // cbQuJian
            // 
            this.cbQuJian.Location = new System.Drawing.Point(20, 140);
            this.cbQuJian.Name = "cbQuJian";
            this.cbQuJian.AutoSize = true;
            this.cbQuJian.Text = "取件设置";
            // 
            // labelEx20
            // 
            this.labelEx20.Location = new System.Drawing.Point(180, 144);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.AutoSize = true;
            this.labelEx20.Text = "开启取件码取件";
            // 
            // cbUnis
            // 
            this.cbUnis.Location = new System.Drawing.Point(20, 170);
            this.cbUnis.Name = "cbUnis";
            this.cbUnis.AutoSize = true;
            this.cbUnis.Text = "紫光身份证设备";
            // 
            // labelEx19
            // 
            this.labelEx19.Location = new System.Drawing.Point(180, 174);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.AutoSize = true;
            this.labelEx19.Text = "uniStar设置方法";
            this.labelEx19.Click += new System.EventHandler(this.labelEx19_Click);
            this.labelEx19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEx19.ForeColor = System.Drawing.Color.Blue;
            // 
            // cbUPan
            // 
            this.cbUPan.Location = new System.Drawing.Point(20, 200);
            this.cbUPan.Name = "cbUPan";
            this.cbUPan.AutoSize = true;
            this.cbUPan.Text = "U盘打印";
            // 
            // labelEx21
            // 
            this.labelEx21.Location = new System.Drawing.Point(180, 204);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.AutoSize = true;
            this.labelEx21.Text = "首页显示 U 盘打印";
            // 
            // cbIDCard
            // 
            this.cbIDCard.Location = new System.Drawing.Point(20, 230);
            this.cbIDCard.Name = "cbIDCard";
            this.cbIDCard.AutoSize = true;
            this.cbIDCard.Text = "身份证复印";
            // 
            // labelEx22
            // 
            this.labelEx22.Location = new System.Drawing.Point(180, 234);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.AutoSize = true;
            this.labelEx22.Text = "首页显示身份证复印";
            // 
            // cbCopyPrint
            // 
            this.cbCopyPrint.Location = new System.Drawing.Point(380, 50);
            this.cbCopyPrint.Name = "cbCopyPrint";
            this.cbCopyPrint.AutoSize = true;
            this.cbCopyPrint.Text = "复印打印";
            // 
            // labelEx25
            // 
            this.labelEx25.Location = new System.Drawing.Point(540, 54);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.AutoSize = true;
            this.labelEx25.Text = "首页显示复印打印";
            // 
            // cbIsPayComplete
            // 
            this.cbIsPayComplete.Location = new System.Drawing.Point(380, 80);
            this.cbIsPayComplete.Name = "cbIsPayComplete";
            this.cbIsPayComplete.AutoSize = true;
            this.cbIsPayComplete.Text = "支付完成提示";
            // 
            // labelEx34
            // 
            this.labelEx34.Location = new System.Drawing.Point(540, 84);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.AutoSize = true;
            this.labelEx34.Text = "立即回调";
            this.labelEx34.Click += new System.EventHandler(this.labelEx34_Click);
            this.labelEx34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEx34.ForeColor = System.Drawing.Color.Blue;
            // 
            // cbPingPrinter
            // 
            this.cbPingPrinter.Location = new System.Drawing.Point(380, 110);
            this.cbPingPrinter.Name = "cbPingPrinter";
            this.cbPingPrinter.AutoSize = true;
            this.cbPingPrinter.Text = "检测打印机连接";
            // 
            // labelEx40
            // 
            this.labelEx40.Location = new System.Drawing.Point(540, 114);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.AutoSize = true;
            this.labelEx40.Text = "打印前 Ping 网络打印机";
            // 
            // cbIsShowFSForm
            // 
            this.cbIsShowFSForm.Location = new System.Drawing.Point(380, 140);
            this.cbIsShowFSForm.Name = "cbIsShowFSForm";
            this.cbIsShowFSForm.AutoSize = true;
            this.cbIsShowFSForm.Text = "全屏提示窗口";
            // 
            // labelEx49
            // 
            this.labelEx49.Location = new System.Drawing.Point(540, 144);
            this.labelEx49.Name = "labelEx49";
            this.labelEx49.AutoSize = true;
            this.labelEx49.Text = "提示以全屏窗口显示";
            // 
            // cbIsSharePrinterNoPay
            // 
            this.cbIsSharePrinterNoPay.Location = new System.Drawing.Point(380, 170);
            this.cbIsSharePrinterNoPay.Name = "cbIsSharePrinterNoPay";
            this.cbIsSharePrinterNoPay.AutoSize = true;
            this.cbIsSharePrinterNoPay.Text = "共享打印免支付";
            // 
            // labelEx26
            // 
            this.labelEx26.Location = new System.Drawing.Point(540, 174);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.AutoSize = true;
            this.labelEx26.Text = "共享打印机的任务不收费";
            // 
            // cbIsMac
            // 
            this.cbIsMac.Location = new System.Drawing.Point(380, 200);
            this.cbIsMac.Name = "cbIsMac";
            this.cbIsMac.AutoSize = true;
            this.cbIsMac.Text = "按 Mac 地址识别";
            // 
            // labelEx38
            // 
            this.labelEx38.Location = new System.Drawing.Point(540, 204);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.AutoSize = true;
            this.labelEx38.Text = "终端以网卡 Mac 地址识别";
            // 
            // chkIsVerticalMode
            // 
            this.chkIsVerticalMode.Location = new System.Drawing.Point(380, 230);
            this.chkIsVerticalMode.Name = "chkIsVerticalMode";
            this.chkIsVerticalMode.AutoSize = true;
            this.chkIsVerticalMode.Text = "竖屏模式";
            // 
            // labelEx52
            // 
            this.labelEx52.Location = new System.Drawing.Point(540, 234);
            this.labelEx52.Name = "labelEx52";
            this.labelEx52.AutoSize = true;
            this.labelEx52.Text = "界面按竖屏布局";
            // 
            // labelEx23
            // 
            this.labelEx23.Location = new System.Drawing.Point(20, 275);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.AutoSize = true;
            this.labelEx23.Text = "刷卡支付超时：";
            // 
            // txtCardPayTimeout
            // 
            this.txtCardPayTimeout.Location = new System.Drawing.Point(150, 271);
            this.txtCardPayTimeout.Name = "txtCardPayTimeout";
            this.txtCardPayTimeout.Size = new System.Drawing.Size(80, 23);
            this.txtCardPayTimeout.Text = "3";
            // 
            // labelEx24
            // 
            this.labelEx24.Location = new System.Drawing.Point(235, 275);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.AutoSize = true;
            this.labelEx24.Text = "分钟";
            // 
            // labelEx47
            // 
            this.labelEx47.Location = new System.Drawing.Point(20, 310);
            this.labelEx47.Name = "labelEx47";
            this.labelEx47.AutoSize = true;
            this.labelEx47.Text = "屏保时间：";
            // 
            // txtScreensaverTime
            // 
            this.txtScreensaverTime.Location = new System.Drawing.Point(150, 306);
            this.txtScreensaverTime.Name = "txtScreensaverTime";
            this.txtScreensaverTime.Size = new System.Drawing.Size(80, 23);
            this.txtScreensaverTime.Text = "0";
            // 
            // labelEx48
            // 
            this.labelEx48.Location = new System.Drawing.Point(235, 310);
            this.labelEx48.Name = "labelEx48";
            this.labelEx48.AutoSize = true;
            this.labelEx48.Text = "分钟，0 为不启用";
            // 
            // labelEx50
            // 
            this.labelEx50.Location = new System.Drawing.Point(20, 345);
            this.labelEx50.Name = "labelEx50";
            this.labelEx50.AutoSize = true;
            this.labelEx50.Text = "订单文件保存：";
            // 
            // txtOrderFileStorageTime
            // 
            this.txtOrderFileStorageTime.Location = new System.Drawing.Point(150, 341);
            this.txtOrderFileStorageTime.Name = "txtOrderFileStorageTime";
            this.txtOrderFileStorageTime.Size = new System.Drawing.Size(80, 23);
            this.txtOrderFileStorageTime.Text = "3";
            // 
            // labelEx51
            // 
            this.labelEx51.Location = new System.Drawing.Point(235, 345);
            this.labelEx51.Name = "labelEx51";
            this.labelEx51.AutoSize = true;
            this.labelEx51.Text = "天";
            // 
            // dSkinButton9
            // 
            this.dSkinButton9.Location = new System.Drawing.Point(300, 340);
            this.dSkinButton9.Name = "dSkinButton9";
            this.dSkinButton9.Size = new System.Drawing.Size(75, 28);
            this.dSkinButton9.Text = "说明";
            this.dSkinButton9.Click += new System.EventHandler(this.dSkinButton9_Click);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(20, 24);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.AutoSize = true;
            this.labelEx2.Text = "保存目录：";
            // 
            // txtDir
            // 
            this.txtDir.Location = new System.Drawing.Point(110, 20);
            this.txtDir.Name = "txtDir";
            this.txtDir.Size = new System.Drawing.Size(400, 23);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(520, 18);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 28);
            this.btnSelect.Text = "选择";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cbDel
            // 
            this.cbDel.Location = new System.Drawing.Point(110, 55);
            this.cbDel.Name = "cbDel";
            this.cbDel.AutoSize = true;
            this.cbDel.Text = "打印后删除原文件";
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.Location = new System.Drawing.Point(110, 90);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.Size = new System.Drawing.Size(100, 28);
            this.dSkinButton1.Text = "目录诊断";
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // labelEx30
            // 
            this.labelEx30.Location = new System.Drawing.Point(220, 96);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.AutoSize = true;
            this.labelEx30.Text = "检查保存目录能否读写";
            // 
            // cbkBW
            // 
            this.cbkBW.Location = new System.Drawing.Point(20, 20);
            this.cbkBW.Name = "cbkBW";
            this.cbkBW.AutoSize = true;
            this.cbkBW.Text = "复印默认黑白";
            // 
            // labelEx29
            // 
            this.labelEx29.Location = new System.Drawing.Point(180, 24);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.AutoSize = true;
            this.labelEx29.Text = "复印件按黑白打印";
            // 
            // ckScanRemoveGray
            // 
            this.ckScanRemoveGray.Location = new System.Drawing.Point(20, 50);
            this.ckScanRemoveGray.Name = "ckScanRemoveGray";
            this.ckScanRemoveGray.AutoSize = true;
            this.ckScanRemoveGray.Text = "扫描件去灰底";
            // 
            // labelEx32
            // 
            this.labelEx32.Location = new System.Drawing.Point(180, 54);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.AutoSize = true;
            this.labelEx32.Text = "黑白扫描件去掉灰色底纹";
            // 
            // chkEasyPrintSet
            // 
            this.chkEasyPrintSet.Location = new System.Drawing.Point(20, 80);
            this.chkEasyPrintSet.Name = "chkEasyPrintSet";
            this.chkEasyPrintSet.AutoSize = true;
            this.chkEasyPrintSet.Text = "简易打印设置";
            // 
            // labelEx33
            // 
            this.labelEx33.Location = new System.Drawing.Point(180, 84);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.AutoSize = true;
            this.labelEx33.Text = "文档打印前选择打印参数";
            // 
            // chkDocumentPrint
            // 
            this.chkDocumentPrint.Location = new System.Drawing.Point(20, 110);
            this.chkDocumentPrint.Name = "chkDocumentPrint";
            this.chkDocumentPrint.AutoSize = true;
            this.chkDocumentPrint.Text = "文档打印";
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(180, 114);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.AutoSize = true;
            this.labelEx11.Text = "首页显示文档打印";
            // 
            // cbIsHighScan
            // 
            this.cbIsHighScan.Location = new System.Drawing.Point(20, 140);
            this.cbIsHighScan.Name = "cbIsHighScan";
            this.cbIsHighScan.AutoSize = true;
            this.cbIsHighScan.Text = "深色背景扫描";
            // 
            // labelEx28
            // 
            this.labelEx28.Location = new System.Drawing.Point(180, 144);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.AutoSize = true;
            this.labelEx28.Text = "扫描深色背景的证件时裁边";
            // 
            // btnCheckHighScan
            // 
            this.btnCheckHighScan.Location = new System.Drawing.Point(420, 138);
            this.btnCheckHighScan.Name = "btnCheckHighScan";
            this.btnCheckHighScan.Size = new System.Drawing.Size(120, 28);
            this.btnCheckHighScan.Text = "深色背景默认值";
            this.btnCheckHighScan.Click += new System.EventHandler(this.btnCheckHighScan_Click);
            // 
            // dSkinButton3
            // 
            this.dSkinButton3.Location = new System.Drawing.Point(550, 138);
            this.dSkinButton3.Name = "dSkinButton3";
            this.dSkinButton3.Size = new System.Drawing.Size(90, 28);
            this.dSkinButton3.Text = "测试方法";
            this.dSkinButton3.Click += new System.EventHandler(this.dSkinButton3_Click);
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(20, 184);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.AutoSize = true;
            this.labelEx9.Text = "条码间隔：";
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(140, 180);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(80, 23);
            this.txtInterval.Text = "5";
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(225, 184);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.AutoSize = true;
            this.labelEx10.Text = "秒";
            // 
            // labelEx37
            // 
            this.labelEx37.Location = new System.Drawing.Point(20, 219);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.AutoSize = true;
            this.labelEx37.Text = "颜色容差：";
            // 
            // txtColorFuzz
            // 
            this.txtColorFuzz.Location = new System.Drawing.Point(140, 215);
            this.txtColorFuzz.Name = "txtColorFuzz";
            this.txtColorFuzz.Size = new System.Drawing.Size(80, 23);
            this.txtColorFuzz.Text = "10";
            // 
            // labelEx35
            // 
            this.labelEx35.Location = new System.Drawing.Point(20, 254);
            this.labelEx35.Name = "labelEx35";
            this.labelEx35.AutoSize = true;
            this.labelEx35.Text = "裁边偏移：";
            // 
            // txtHighCropOffset
            // 
            this.txtHighCropOffset.Location = new System.Drawing.Point(140, 250);
            this.txtHighCropOffset.Name = "txtHighCropOffset";
            this.txtHighCropOffset.Size = new System.Drawing.Size(80, 23);
            this.txtHighCropOffset.Text = "0";
            // 
            // labelEx36
            // 
            this.labelEx36.Location = new System.Drawing.Point(225, 254);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.AutoSize = true;
            this.labelEx36.Text = "像素";
            // 
            // btnCopyPrintConfig
            // 
            this.btnCopyPrintConfig.Location = new System.Drawing.Point(140, 283);
            this.btnCopyPrintConfig.Name = "btnCopyPrintConfig";
            this.btnCopyPrintConfig.Size = new System.Drawing.Size(100, 28);
            this.btnCopyPrintConfig.Text = "恢复默认";
            this.btnCopyPrintConfig.Click += new System.EventHandler(this.btnCopyPrintConfig_Click);
            // 
            // btnBlank
            // 
            this.btnBlank.Location = new System.Drawing.Point(250, 283);
            this.btnBlank.Name = "btnBlank";
            this.btnBlank.Size = new System.Drawing.Size(130, 28);
            this.btnBlank.Text = "扫描件设置方法";
            this.btnBlank.Click += new System.EventHandler(this.btnBlank_Click);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(20, 329);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.AutoSize = true;
            this.labelEx3.Text = "进纸器扫描仪：";
            // 
            // txtFeeder
            // 
            this.txtFeeder.Location = new System.Drawing.Point(140, 325);
            this.txtFeeder.Name = "txtFeeder";
            this.txtFeeder.Size = new System.Drawing.Size(250, 23);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(20, 364);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.AutoSize = true;
            this.labelEx1.Text = "平板扫描仪：";
            // 
            // txtFlatbed
            // 
            this.txtFlatbed.Location = new System.Drawing.Point(140, 360);
            this.txtFlatbed.Name = "txtFlatbed";
            this.txtFlatbed.Size = new System.Drawing.Size(250, 23);
            // 
            // dSkinCheckBox1
            // 
            this.dSkinCheckBox1.Location = new System.Drawing.Point(20, 20);
            this.dSkinCheckBox1.Name = "dSkinCheckBox1";
            this.dSkinCheckBox1.AutoSize = true;
            this.dSkinCheckBox1.Text = "卡纸";
            this.dSkinCheckBox1.Tag = "PaperJam";
            // 
            // dSkinCheckBox2
            // 
            this.dSkinCheckBox2.Location = new System.Drawing.Point(260, 20);
            this.dSkinCheckBox2.Name = "dSkinCheckBox2";
            this.dSkinCheckBox2.AutoSize = true;
            this.dSkinCheckBox2.Text = "缺纸";
            this.dSkinCheckBox2.Tag = "PaperOut";
            // 
            // dSkinCheckBox3
            // 
            this.dSkinCheckBox3.Location = new System.Drawing.Point(500, 20);
            this.dSkinCheckBox3.Name = "dSkinCheckBox3";
            this.dSkinCheckBox3.AutoSize = true;
            this.dSkinCheckBox3.Text = "纸张错误";
            this.dSkinCheckBox3.Tag = "PaperProblem";
            // 
            // dSkinCheckBox4
            // 
            this.dSkinCheckBox4.Location = new System.Drawing.Point(20, 50);
            this.dSkinCheckBox4.Name = "dSkinCheckBox4";
            this.dSkinCheckBox4.AutoSize = true;
            this.dSkinCheckBox4.Text = "需要手动进纸";
            this.dSkinCheckBox4.Tag = "ManualFeed";
            // 
            // dSkinCheckBox5
            // 
            this.dSkinCheckBox5.Location = new System.Drawing.Point(260, 50);
            this.dSkinCheckBox5.Name = "dSkinCheckBox5";
            this.dSkinCheckBox5.AutoSize = true;
            this.dSkinCheckBox5.Text = "碳粉不足";
            this.dSkinCheckBox5.Tag = "TonerLow";
            // 
            // dSkinCheckBox6
            // 
            this.dSkinCheckBox6.Location = new System.Drawing.Point(500, 50);
            this.dSkinCheckBox6.Name = "dSkinCheckBox6";
            this.dSkinCheckBox6.AutoSize = true;
            this.dSkinCheckBox6.Text = "碳粉用尽";
            this.dSkinCheckBox6.Tag = "NoToner";
            // 
            // dSkinCheckBox7
            // 
            this.dSkinCheckBox7.Location = new System.Drawing.Point(20, 80);
            this.dSkinCheckBox7.Name = "dSkinCheckBox7";
            this.dSkinCheckBox7.AutoSize = true;
            this.dSkinCheckBox7.Text = "机盖打开";
            this.dSkinCheckBox7.Tag = "DoorOpen";
            // 
            // dSkinCheckBox8
            // 
            this.dSkinCheckBox8.Location = new System.Drawing.Point(260, 80);
            this.dSkinCheckBox8.Name = "dSkinCheckBox8";
            this.dSkinCheckBox8.AutoSize = true;
            this.dSkinCheckBox8.Text = "脱机";
            this.dSkinCheckBox8.Tag = "Offline";
            // 
            // dSkinCheckBox9
            // 
            this.dSkinCheckBox9.Location = new System.Drawing.Point(500, 80);
            this.dSkinCheckBox9.Name = "dSkinCheckBox9";
            this.dSkinCheckBox9.AutoSize = true;
            this.dSkinCheckBox9.Text = "打印机错误";
            this.dSkinCheckBox9.Tag = "Error";
            // 
            // dSkinCheckBox10
            // 
            this.dSkinCheckBox10.Location = new System.Drawing.Point(20, 110);
            this.dSkinCheckBox10.Name = "dSkinCheckBox10";
            this.dSkinCheckBox10.AutoSize = true;
            this.dSkinCheckBox10.Text = "出纸盒已满";
            this.dSkinCheckBox10.Tag = "OutputBinFull";
            // 
            // dSkinCheckBox11
            // 
            this.dSkinCheckBox11.Location = new System.Drawing.Point(260, 110);
            this.dSkinCheckBox11.Name = "dSkinCheckBox11";
            this.dSkinCheckBox11.AutoSize = true;
            this.dSkinCheckBox11.Text = "需要人工处理";
            this.dSkinCheckBox11.Tag = "UserIntervention";
            // 
            // dSkinCheckBox12
            // 
            this.dSkinCheckBox12.Location = new System.Drawing.Point(500, 110);
            this.dSkinCheckBox12.Name = "dSkinCheckBox12";
            this.dSkinCheckBox12.AutoSize = true;
            this.dSkinCheckBox12.Text = "内存不足";
            this.dSkinCheckBox12.Tag = "OutOfMemory";
            // 
            // dSkinCheckBox13
            // 
            this.dSkinCheckBox13.Location = new System.Drawing.Point(20, 140);
            this.dSkinCheckBox13.Name = "dSkinCheckBox13";
            this.dSkinCheckBox13.AutoSize = true;
            this.dSkinCheckBox13.Text = "打印机不可用";
            this.dSkinCheckBox13.Tag = "NotAvailable";
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(20, 194);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.AutoSize = true;
            this.labelEx7.Text = "推送间隔：";
            // 
            // txtPushPrinerErrorTime
            // 
            this.txtPushPrinerErrorTime.Location = new System.Drawing.Point(110, 190);
            this.txtPushPrinerErrorTime.Name = "txtPushPrinerErrorTime";
            this.txtPushPrinerErrorTime.Size = new System.Drawing.Size(80, 23);
            this.txtPushPrinerErrorTime.Text = "10";
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(195, 194);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.AutoSize = true;
            this.labelEx8.Text = "分钟";
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(20, 15);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.AutoSize = true;
            this.labelEx12.Text = "纸张类型";
            // 
            // listPaperKind
            // 
            this.listPaperKind.Location = new System.Drawing.Point(20, 40);
            this.listPaperKind.Name = "listPaperKind";
            this.listPaperKind.Size = new System.Drawing.Size(200, 330);
            this.listPaperKind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(240, 44);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.AutoSize = true;
            this.labelEx13.Text = "页数：";
            // 
            // txtPaperSet
            // 
            this.txtPaperSet.Location = new System.Drawing.Point(290, 40);
            this.txtPaperSet.Name = "txtPaperSet";
            this.txtPaperSet.Size = new System.Drawing.Size(100, 23);
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.Location = new System.Drawing.Point(400, 38);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.Size = new System.Drawing.Size(75, 28);
            this.dSkinButton2.Text = "保存";
            this.dSkinButton2.Click += new System.EventHandler(this.dSkinButton2_Click);
            // 
            // glPageKind
            // 
            this.glPageKind.Location = new System.Drawing.Point(240, 80);
            this.glPageKind.Name = "glPageKind";
            this.glPageKind.Size = new System.Drawing.Size(470, 290);
            this.glPageKind.ReadOnly = true;
            this.glPageKind.RowHeadersVisible = false;
            this.glPageKind.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.glPageKind.Columns.Add("PaperKind", "纸张类型");
            this.glPageKind.Columns.Add("PrintPages", "页数");
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(540, 495);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblExit
            // 
            this.lblExit.Location = new System.Drawing.Point(660, 501);
            this.lblExit.Name = "lblExit";
            this.lblExit.AutoSize = true;
            this.lblExit.Text = "退出";
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // FrmSystemSet
            // 
            this.ClientSize = new System.Drawing.Size(760, 540);
            this.Controls.Add(this.tabControlEx1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblExit);
            this.Name = "FrmSystemSet";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FrmSystemSet_Load);
            this.tabControlEx1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.dSkinTabPage1.PerformLayout();
            this.dSkinTabPage2.ResumeLayout(false);
            this.dSkinTabPage2.PerformLayout();
            this.dSkinTabPage3.ResumeLayout(false);
            this.dSkinTabPage3.PerformLayout();
            this.dSkinTabPage4.ResumeLayout(false);
            this.dSkinTabPage4.PerformLayout();
            this.tabPrinterError.ResumeLayout(false);
            this.tabPrinterError.PerformLayout();
            this.dSkinTabPage5.ResumeLayout(false);
            this.dSkinTabPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SkinEx.Controls.TextBoxEx txtPaperSet;
    }
}
