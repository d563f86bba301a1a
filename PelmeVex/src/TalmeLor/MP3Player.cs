/*
 * Plays an MP3 by sending MCI command strings through winmm, discarding every return code. Pause
 * and Stop target the alias music, so they act only after Play has opened the file.
 */
using System.Linq;
using System.Runtime.InteropServices;

namespace TalmeLor
{
    /// <summary>
    /// MP3 播放器。
    /// </summary>
    public class MP3Player
    {

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath;

        /// <summary>
        /// 使用系统方法发送指令
        /// </summary>
        /// <param name="lpstrCommand">指令</param>
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string lpstrCommand, string lpstrReturnString, int uReturnLength, int hwndCallback);

        /// <summary>
        /// Quoting FilePath keeps a path with spaces as one argument, and the alias names the
        /// device for later commands.
        /// </summary>
        public void Play()
        {
            //打开文件
             mciSendString("open \"" + this.FilePath + "\" type mpegvideo alias music", null, 0, 0);
            //播放（从头开始）
            mciSendString("play music from 0", null, 0, 0);
        }
        public void Pause()
        {
            //暂停
            mciSendString("pause music", null, 0, 0);
        }
        /// <summary>
        /// Closes the device rather than pausing it, so the next Play reopens the file.
        /// </summary>
        public void Stop()
        {
            //停止
            mciSendString("close music", null, 0, 0);
        }
        public void StopAll()
        {
             // Closes every MCI device this process opened, not only music.
             mciSendString("close all", null, 0, 0);
        }
    }
}
