/*
 * Covers the screen it opens on and rescales its controls whenever its size changes. The
 * constructor wires SizeChanged and creates the AutoSizeFormClass helper, then the Load handler
 * records the initial control sizes that later resizes scale from.
 */
using SkinEx.Controls;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PelmeVex.TabletForms;

namespace PelmeVex.Forms
{
    public partial class FullScreenFrm : FrmPadBase
    {
        private AutoSizeFormClass asc;
        private System.ComponentModel.IContainer components;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.ButtonEx btnOK;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx1;

        public FullScreenFrm()
        {
            InitializeComponent();
            this.SizeChanged += new EventHandler(this.FullScreenFrm_SizeChanged);
            asc = new AutoSizeFormClass(this);
        }

        #region 函数调用
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int Width, int Height, int flags);
        #endregion

        protected override void OnDoubleClick(EventArgs e)
        {
            // Double-clicking toggles between a borderless window and a sizable frame.
            if (this.FormBorderStyle == FormBorderStyle.None)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.None;
            }
        }


        private void FullScreenFrm_Load(object sender, EventArgs e)
        {
            // Uses the full screen bounds, not the working area, so the form also covers the
            // taskbar region.
            this.Bounds = Screen.FromControl(this).Bounds;
            asc.controllInitializeSize(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {           
            this.Close();
        }

        private void FullScreenFrm_SizeChanged(object sender, EventArgs e)
        {
            asc.controlAutoSize(this);
        }
    }
}
