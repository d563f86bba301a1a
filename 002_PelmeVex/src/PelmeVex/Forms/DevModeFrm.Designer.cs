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

        private DSkin.Controls.DSkinComboBox cbPrinters;
        private SkinEx.Controls.LabelEx labelEx5;
        private DSkin.Controls.DSkinButton btnDevMode;
        private DSkin.Controls.DSkinButton dSkinButton1;
    }
}
