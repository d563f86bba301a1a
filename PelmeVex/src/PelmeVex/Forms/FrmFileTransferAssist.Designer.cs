namespace PelmeVex.Forms
{
    partial class FrmFileTransferAssist
    {
        private System.Windows.Forms.DataGridViewColumn colFileName;
        private System.Windows.Forms.DataGridViewColumn colRename;
        private System.Windows.Forms.DataGridViewColumn colSize;
        private System.Windows.Forms.DataGridViewColumn colState;
        private System.Windows.Forms.DataGridViewColumn colView;
        private System.Windows.Forms.DataGridViewColumn colUser;

        private void InitializeComponent()
        {
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.pictureBoxEx1 = new SkinEx.Controls.PictureBoxEx();
            this.labelEx2 = new SkinEx.Controls.LabelEx();
            this.pictureBoxEx2 = new SkinEx.Controls.PictureBoxEx();
            this.pictureBoxEx3 = new SkinEx.Controls.PictureBoxEx();
            this.picQRCode = new SkinEx.Controls.PictureBoxEx();
            this.panelEx1 = new SkinEx.Controls.PanelEx();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.labelEx3 = new SkinEx.Controls.LabelEx();
            this.dSkinRadioButton1 = new DSkin.Controls.DSkinRadioButton();
            this.dSkinRadioButton2 = new DSkin.Controls.DSkinRadioButton();
            this.dSkinRadioButton3 = new DSkin.Controls.DSkinRadioButton();
            this.dSkinRadioButton4 = new DSkin.Controls.DSkinRadioButton();
            this.labelEx4 = new SkinEx.Controls.LabelEx();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.btnSaveDir = new DSkin.Controls.DSkinButton();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.grid = new SkinEx.Controls.GridListEx();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBoxEx4 = new SkinEx.Controls.PictureBoxEx();
            this.btnDel = new SkinEx.Controls.ButtonEx();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.Controls.Add(this.pictureBoxEx1);
            this.dSkinPanel1.Controls.Add(this.labelEx2);
            this.dSkinPanel1.Controls.Add(this.pictureBoxEx2);
            this.dSkinPanel1.Controls.Add(this.pictureBoxEx3);
            this.dSkinPanel1.Controls.Add(this.picQRCode);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new System.Drawing.Size(760, 60);
            // 
            // pictureBoxEx1
            // 
            this.pictureBoxEx1.Location = new System.Drawing.Point(10, 10);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxEx1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Microsoft YaHei", 14F);
            this.labelEx2.Location = new System.Drawing.Point(60, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(300, 40);
            this.labelEx2.Text = "文件传输助手";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxEx2
            // 
            this.pictureBoxEx2.Location = new System.Drawing.Point(580, 18);
            this.pictureBoxEx2.Name = "pictureBoxEx2";
            this.pictureBoxEx2.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxEx2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureBoxEx3
            // 
            this.pictureBoxEx3.Location = new System.Drawing.Point(610, 18);
            this.pictureBoxEx3.Name = "pictureBoxEx3";
            this.pictureBoxEx3.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxEx3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(700, 5);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(50, 50);
            this.picQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.Gainsboro;
            this.panelEx1.Location = new System.Drawing.Point(0, 60);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(760, 2);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.Controls.Add(this.labelEx3);
            this.dSkinPanel2.Controls.Add(this.dSkinRadioButton1);
            this.dSkinPanel2.Controls.Add(this.dSkinRadioButton2);
            this.dSkinPanel2.Controls.Add(this.dSkinRadioButton3);
            this.dSkinPanel2.Controls.Add(this.dSkinRadioButton4);
            this.dSkinPanel2.Controls.Add(this.labelEx4);
            this.dSkinPanel2.Controls.Add(this.dSkinButton1);
            this.dSkinPanel2.Controls.Add(this.btnSaveDir);
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 64);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.Size = new System.Drawing.Size(760, 80);
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(10, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 28);
            this.labelEx3.Text = "保存到：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinRadioButton1
            // 
            this.dSkinRadioButton1.Checked = true;
            this.dSkinRadioButton1.Location = new System.Drawing.Point(90, 8);
            this.dSkinRadioButton1.Name = "dSkinRadioButton1";
            this.dSkinRadioButton1.Size = new System.Drawing.Size(100, 28);
            this.dSkinRadioButton1.Text = "默认目录";
            // 
            // dSkinRadioButton2
            // 
            this.dSkinRadioButton2.Location = new System.Drawing.Point(200, 8);
            this.dSkinRadioButton2.Name = "dSkinRadioButton2";
            this.dSkinRadioButton2.Size = new System.Drawing.Size(100, 28);
            this.dSkinRadioButton2.Text = "临时目录";
            // 
            // dSkinRadioButton3
            // 
            this.dSkinRadioButton3.Location = new System.Drawing.Point(310, 8);
            this.dSkinRadioButton3.Name = "dSkinRadioButton3";
            this.dSkinRadioButton3.Size = new System.Drawing.Size(100, 28);
            this.dSkinRadioButton3.Text = "导入目录";
            // 
            // dSkinRadioButton4
            // 
            this.dSkinRadioButton4.Location = new System.Drawing.Point(420, 8);
            this.dSkinRadioButton4.Name = "dSkinRadioButton4";
            this.dSkinRadioButton4.Size = new System.Drawing.Size(100, 28);
            this.dSkinRadioButton4.Text = "辅助目录";
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(10, 44);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 28);
            this.labelEx4.Text = "扫描目录：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.Location = new System.Drawing.Point(90, 44);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.Size = new System.Drawing.Size(100, 28);
            this.dSkinButton1.Text = "图片目录";
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // btnSaveDir
            // 
            this.btnSaveDir.Location = new System.Drawing.Point(200, 44);
            this.btnSaveDir.Name = "btnSaveDir";
            this.btnSaveDir.Size = new System.Drawing.Size(100, 28);
            this.btnSaveDir.Text = "保存三天";
            this.btnSaveDir.Click += new System.EventHandler(this.btnSaveDir_Click);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(10, 150);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(200, 28);
            this.labelEx1.Text = "收到的文件";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid
            // 
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colRename,
            this.colSize,
            this.colState,
            this.colView,
            this.colUser});
            this.grid.Location = new System.Drawing.Point(10, 180);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(500, 300);
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 120;
            // 
            // colRename
            // 
            this.colRename.HeaderText = "服务器文件名";
            this.colRename.Name = "colRename";
            this.colRename.Width = 100;
            // 
            // colSize
            // 
            this.colSize.HeaderText = "大小";
            this.colSize.Name = "colSize";
            this.colSize.Width = 80;
            // 
            // colState
            // 
            this.colState.HeaderText = "状态";
            this.colState.Name = "colState";
            this.colState.Width = 50;
            // 
            // colView
            // 
            this.colView.HeaderText = "操作";
            this.colView.Name = "colView";
            this.colView.Width = 50;
            // 
            // colUser
            // 
            this.colUser.HeaderText = "用户";
            this.colUser.Name = "colUser";
            this.colUser.Width = 80;
            // 
            // pictureBoxEx4
            // 
            this.pictureBoxEx4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEx4.Location = new System.Drawing.Point(520, 180);
            this.pictureBoxEx4.Name = "pictureBoxEx4";
            this.pictureBoxEx4.Size = new System.Drawing.Size(230, 300);
            this.pictureBoxEx4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(10, 490);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmFileTransferAssist
            // 
            this.ClientSize = new System.Drawing.Size(760, 532);
            this.Controls.Add(this.dSkinPanel1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pictureBoxEx4);
            this.Controls.Add(this.btnDel);
            this.Name = "FrmFileTransferAssist";
            this.Text = "文件传输助手";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFileTransferAssist_FormClosing);
            this.Load += new System.EventHandler(this.FrmFileTransferAssist_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
