using System.Windows;
using System.Windows.Forms;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 关闭电脑帮助
    /// </summary>
    public class ShutdownHelper
    {
        /// <summary>
        /// 执行cmd dos命令
        /// </summary>
        /// <param name="command"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Exec(string command)
        {
        }

        /// <summary>
        /// 关机
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Shutdown()
        {
        }

        /// <summary>
        /// 重启
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Restart()
        {
        }
    }
}
