using System.Windows.Forms;

namespace SkinEx.UI
{
    /// <summary>
    /// 消息框，交给 SkinEx.Msg
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// 提示消息
        /// </summary>
        public static void Notice(string text, Form owner) => Msg.Show(text);
    }
}
