namespace PelmeVex
{
    partial class FrmLowerRightCorner
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成的表单设计器

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DSkin.DirectUI.DtColor dtColor1 = new DSkin.DirectUI.DtColor();
            this.btnCopy = new DSkin.Controls.DSkinButton();
            this.lblContent = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // btnCopy
            // 
            this.btnCopy.Activated = false;
            this.btnCopy.ActivedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            this.btnCopy.ActivedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCopy.ActivedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(177)))), ((int)(((byte)(79)))));
            this.btnCopy.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCopy.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCopy.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCopy.BackColorAngle = 90F;
            this.btnCopy.BackColorHit = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            this.btnCopy.BackColorLocked = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(177)))), ((int)(((byte)(79)))));
            this.btnCopy.BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            this.btnCopy.BackColorMouseHover = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            this.btnCopy.BackColorMouseHoverMax = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(162)))), ((int)(((byte)(0)))));
            this.btnCopy.BackColorMouseHoverMin = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btnCopy.BackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(177)))), ((int)(((byte)(79)))));
            this.btnCopy.BackGradientMode = DSkin.Common.GradientMode_Style.线性;
            this.btnCopy.BackRadialColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCopy.BackRectangle = new System.Drawing.RectangleF(0F, 0F, 0F, 0F);
            this.btnCopy.BackRoundMode = DSkin.DirectUI.RoundMode.全圆;
            this.btnCopy.Border = false;
            this.btnCopy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.btnCopy.BorderColorHit = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.btnCopy.BorderColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.btnCopy.BorderColorMouseHover = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.btnCopy.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.btnCopy.BorderDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.btnCopy.BorderMouseHover = false;
            this.btnCopy.BorderMouseHoverGradientMode = DSkin.DirectUI.DtGradientMode.None;
            this.btnCopy.BorderRadius = 50;
            this.btnCopy.BorderRound = 50;
            this.btnCopy.BorderRoundMode = DSkin.DirectUI.RoundMode.全圆;
            this.btnCopy.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.btnCopy.BorderSize = 1;
            this.btnCopy.BorderStyleHit = DSkin.DirectUI.DtDashStyle.Solid;
            this.btnCopy.BorderStyleMouseDown = DSkin.DirectUI.DtDashStyle.Solid;
            this.btnCopy.BorderStyleMouseHover = DSkin.DirectUI.DtDashStyle.Solid;
            this.btnCopy.BorderStyleSelected = DSkin.DirectUI.DtDashStyle.Solid;
            this.btnCopy.BorderWidth = 1;
            this.btnCopy.CausesValidation = false;
            this.btnCopy.ControlState = DSkin.DirectUI.ControlState.Normal;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            dtColor1.ActivedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            dtColor1.ActivedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dtColor1.ActivedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dtColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(177)))), ((int)(((byte)(79)))));
            dtColor1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dtColor1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dtColor1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dtColor1.BackColorAngle = 90F;
            dtColor1.BackColorHit = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            dtColor1.BackColorLocked = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(177)))), ((int)(((byte)(79)))));
            dtColor1.BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            dtColor1.BackColorMouseHover = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            dtColor1.BackColorMouseHoverMax = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(162)))), ((int)(((byte)(0)))));
            dtColor1.BackColorMouseHoverMin = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            dtColor1.BackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(177)))), ((int)(((byte)(79)))));
            dtColor1.BackGradientMode = DSkin.Common.GradientMode_Style.线性;
            dtColor1.BackRadialColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dtColor1.BackRectangle = new System.Drawing.RectangleF(0F, 0F, 0F, 0F);
            dtColor1.BackRoundMode = DSkin.DirectUI.RoundMode.全圆;
            dtColor1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.BorderColorHit = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.BorderColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.BorderColorMouseHover = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.BorderDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.BorderMouseHover = false;
            dtColor1.BorderMouseHoverGradientMode = DSkin.DirectUI.DtGradientMode.None;
            dtColor1.BorderRadius = 50;
            dtColor1.BorderRound = 50;
            dtColor1.BorderRoundMode = DSkin.DirectUI.RoundMode.全圆;
            dtColor1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            dtColor1.BorderStyleHit = DSkin.DirectUI.DtDashStyle.Solid;
            dtColor1.BorderStyleMouseDown = DSkin.DirectUI.DtDashStyle.Solid;
            dtColor1.BorderStyleMouseHover = DSkin.DirectUI.DtDashStyle.Solid;
            dtColor1.BorderStyleSelected = DSkin.DirectUI.DtDashStyle.Solid;
            dtColor1.ControlState = DSkin.DirectUI.ControlState.Normal;
            dtColor1.DialogResult = System.Windows.Forms.DialogResult.None;
            dtColor1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dtColor1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeColorHit = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeColorMouseHover = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.ForeDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            dtColor1.HitTest = false;
            dtColor1.MouseDown = false;
            dtColor1.MouseHover = false;
            this.btnCopy.HighEdition = dtColor1;
            this.btnCopy.IsDrawGlass = false;
            this.btnCopy.Location = new System.Drawing.Point(85, 37);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btnCopy.MaximumSize2 = new System.Drawing.Size(0, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Radius = new DSkin.DirectUI.Radius(50, 50, 50, 50);
            this.btnCopy.Size = new System.Drawing.Size(75, 33);
            this.btnCopy.TabIndex = 17;
            this.btnCopy.Text = "复制";
            this.btnCopy.Transparent = false;
            this.btnCopy.Visible = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.BackColor = System.Drawing.Color.Transparent;
            this.lblContent.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblContent.Location = new System.Drawing.Point(10, 15);
            this.lblContent.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(68, 17);
            this.lblContent.TabIndex = 18;
            this.lblContent.Text = "通知内容";
            this.lblContent.UseVisualStyleBackColor = false;
            // 
            // FrmLowerRightCorner
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = SkinEx.Forms.FormBorderStyleEx.None;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.btnCopy);
            this.DrawerStyle = PelmeVex.Controls.Style.Fade;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "FrmLowerRightCorner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "信息提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLowerRightCorner_FormClosing);
            this.Load += new System.EventHandler(this.FrmLowerRightCorner_Load);
            this.Controls.SetChildIndex(this.btnCopy, 0);
            this.Controls.SetChildIndex(this.lblContent, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DSkin.Controls.DSkinButton btnCopy;
        private DSkin.Controls.DSkinLabel lblContent;
    }
}
