/*
 * Shows an HTML description file as plain text by stripping tags with a regex and decoding
 * entities. A missing file shows a not-found message instead.
 */
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace PelmeVex.InfoShow
{
    /// <summary>
    /// 说明窗口：显示说明页 htmlPath 的文字（去掉 HTML 标签），窗口宽 width
    /// </summary>
    public class DesciptForm : SkinEx.Dialogs.SkinDescriptionForm
    {
        /// <summary>
        /// The pattern removes every run from '&lt;' to the next '&gt;', so text inside a tag never
        /// reaches the window.
        /// </summary>
        public DesciptForm(string title, string htmlPath, int width)
            : base(title, File.Exists(htmlPath) ? WebUtility.HtmlDecode(Regex.Replace(File.ReadAllText(htmlPath), "<[^>]*>", "")) : "找不到说明页：" + htmlPath)
        {
            Width = width;
            Height = 600;
        }

        /// <summary>
        /// 说明页是否为 PDF
        /// </summary>
        public bool PDF { get; set; }
    }
}
