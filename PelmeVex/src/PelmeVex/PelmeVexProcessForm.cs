/*
 * Defines a base process window that carries a key, a verification flag and a status, and takes
 * text commands through an overridable ExecCmd that does nothing by default. The log window
 * overrides ExecCmd to reload the log on the refresh command and runs that command from its
 * constructor, so it opens already filled. The admin and cloud print windows only set their
 * titles.
 */
using System.Windows.Forms;
using TalmeLor;

namespace PelmeVex
{
    /// <summary>
    /// 进程窗口：由 SkinApplication.OpenProcess 按类名打开
    /// </summary>
    public class PelmeVexProcessForm : Form
    {
        /// <summary>
        /// 打开时的进程名
        /// </summary>
        public string ProcessKey { get; set; }

        /// <summary>
        /// 是否需要验证
        /// </summary>
        public bool NeedVerification { get; set; }

        /// <summary>
        /// 状态（随主窗口）
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 执行 SkinApplication.SendCmd 发来的指令
        /// </summary>
        public virtual void ExecCmd(string cmd)
        {
        }
    }

    /// <summary>
    /// 日志窗口：显示今天的日志
    /// </summary>
    public class PelmeVexLogForm : PelmeVexProcessForm
    {
        private readonly TextBox tbLog = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public PelmeVexLogForm()
        {
            // The title shows which log file is being displayed.
            this.Text = "日志 " + Logger.LogFileName();
            this.Size = new System.Drawing.Size(800, 600);
            this.Controls.Add(tbLog);
            ExecCmd(PelmeVexProcess.CMD_REFRESH_DATA);
        }

        public override void ExecCmd(string cmd)
        {
            if (cmd == PelmeVexProcess.CMD_REFRESH_DATA)
            {
                // Each refresh replaces the whole text with a fresh read rather than appending to
                // it.
                tbLog.Text = Logger.ReadLog(Common.FILEINFO);
            }
        }
    }

    /// <summary>
    /// 售药员管理
    /// </summary>
    public class PelmeVexAdminForm : PelmeVexProcessForm
    {
        public PelmeVexAdminForm()
        {
            this.Text = "售药员管理";
        }
    }

    /// <summary>
    /// 云打印订单管理
    /// </summary>
    public class CloudPrinterForm : PelmeVexProcessForm
    {
        public CloudPrinterForm()
        {
            this.Text = "云打印订单管理";
        }
    }
}
