/*
 * Two preset buttons that differ from ButtonEx only by their caption, OK and Cancel in Chinese.
 */
using SkinEx.Controls;

namespace PelmeVex.Controls
{
    /// <summary>
    /// 确定按钮
    /// </summary>
    public class ButtonOK : ButtonEx
    {
        public ButtonOK()
        {
            Text = "确定";
        }
    }

    /// <summary>
    /// 取消按钮
    /// </summary>
    public class ButtonCancel : ButtonEx
    {
        public ButtonCancel()
        {
            Text = "取消";
        }
    }
}
