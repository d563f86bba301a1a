/*
 * Passes message text straight to the skin library's message display.
 */
namespace PelmeVex.InfoShow
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MessageBoxEx
    {
        public static void Show(string text)
        {
            SkinEx.Msg.Show(text);
        }
    }
}
