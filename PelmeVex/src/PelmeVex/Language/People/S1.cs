/*
 * Holds fixed interface strings for the batch copy screen: its title and its print confirmation
 * prompt.
 */
namespace PelmeVex.Language.People
{
    /// <summary>
    /// 界面文字
    /// </summary>
    public class S1
    {
        public string 扫描批量复印标题 => "批量复印";

        public string 扫描批量复印打印 => "请确认要打印的页面，点击“打印”开始打印";
    }
}
