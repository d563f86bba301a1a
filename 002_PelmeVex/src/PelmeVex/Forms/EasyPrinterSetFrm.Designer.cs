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
