// Stand-in for Gma.System.MouseKeyHook (not served): no system-wide hook; MouseDownExt is raised from this program's own WM_LBUTTONDOWN/WM_RBUTTONDOWN messages, in screen coordinates.
using System;
using System.Windows.Forms;

namespace Gma.System.MouseKeyHook
{
    public static class Hook
    {
        public static IKeyboardMouseEvents GlobalEvents() => new MessageFilterEvents();
    }

    public interface IKeyboardMouseEvents : IDisposable
    {
        event EventHandler<MouseEventExtArgs> MouseDownExt;
    }

    public class MouseEventExtArgs : MouseEventArgs
    {
        public MouseEventExtArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
    }

    // 程序消息循环中的鼠标按下消息
    internal class MessageFilterEvents : IKeyboardMouseEvents, IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;

        public MessageFilterEvents() { Application.AddMessageFilter(this); }

        public event EventHandler<MouseEventExtArgs> MouseDownExt;

        public bool PreFilterMessage(ref Message m)
        {
            // Middle-button and X-button presses raise nothing here, while the library's global
            // hook raises MouseDownExt for them as well.
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN)
            {
                var p = Control.MousePosition;
                MouseDownExt?.Invoke(this, new MouseEventExtArgs(m.Msg == WM_LBUTTONDOWN ? MouseButtons.Left : MouseButtons.Right, 1, p.X, p.Y, 0));
            }
            return false;
        }

        public void Dispose() => Application.RemoveMessageFilter(this);
    }
}
