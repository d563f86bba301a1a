/*
 * Opens a folder picker and returns the chosen path, or an empty string when the dialog is
 * cancelled or closed.
 */
using System.Windows.Forms;

namespace PelmeVex.Visits
{
    public static class Visit
    {
        /// <summary>
        /// 选择文件夹，返回所选的路径；取消时返回 ""
        /// </summary>
        public static string SelectFolder()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : "";
            }
        }
    }
}
