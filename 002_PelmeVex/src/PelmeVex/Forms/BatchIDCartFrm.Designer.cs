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
