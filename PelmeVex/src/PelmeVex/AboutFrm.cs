/*
 * Fills the About dialog when it loads. The window title comes from Config.AppName. The serial box
 * shows the first Config.SN entry, decoded from Base64 with the system default encoding. The
 * version link shows the first line of version.txt under Config.DataFilePath, or else
 * CommonMethods.GetVersion. Each lookup has its own fallback, so one failure does not blank the
 * others, and any other exception is only logged. The context-menu copy item puts the serial on
 * the clipboard unless the box holds the unregistered message.
 */
using SkinEx.Controls;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PelmeVex
{
    public partial class AboutFrm : SkinEx.Forms.FrmDialogBase
    {
        public AboutFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The empty override does not call base.OnDoubleClick, so DoubleClick handlers on this
        /// form are never raised.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {

        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.printhub.example");
        }


        private void AboutFrm_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "关于 " + Config.AppName;
                try
                {
                    // A missing SN entry, an empty array or text that is not valid Base64 all land
                    // in the catch and show the unregistered message instead.
                    txtSN.Text = Encoding.Default.GetString(Convert.FromBase64String(Config.SN[0]));
                }
                catch (Exception)
                {

                    txtSN.Text ="此程序未注册！";
                }
                

                try
                {
                    // The path is built by plain concatenation, so Config.DataFilePath must
                    // already end with a path separator.
                    var versionFile = Config.DataFilePath + "version.txt";
                    if ( File.Exists(versionFile))
                    {
                        var lines = File.ReadAllLines(versionFile);
                        // Only the first line is shown; an empty file makes lines[0] throw, and
                        // the catch falls back to CommonMethods.GetVersion.
                        linkLabel1.Text = lines[0];
                    }
                    else
                    {
                        linkLabel1.Text = CommonMethods.GetVersion().ToString();
                    }
                }
                catch
                {
                    linkLabel1.Text = CommonMethods.GetVersion().ToString();
                }
      
                dSkinHtmlLabel1.Context= "<div><a href=\"https://www.printhub.example\">https://www.printhub.example</a></div>";
            }
            catch (Exception ex)
            {

                Logger.Error(ex.Message, ex);
            }
        }

        private void ToolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            // 注册 is part of the fallback text set in AboutFrm_Load, so an unregistered dialog
            // copies nothing; a decoded serial containing those characters is skipped too.
            if (!txtSN.Text.Contains("注册"))
            {
                Clipboard.SetDataObject(txtSN.Text);
            }
        }
    }
}
