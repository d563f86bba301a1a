/*
 * Checks whether this machine has a given device module and enough paper, using settings read once
 * at type load. When a check fails, it shows a warning message box.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using PelmeVex.Language.People;

namespace PelmeVex
{
    /// <summary>
    /// 本机设备能力：装有的设备模块（如批量复印的扫描模块）和打印机中的纸张
    /// </summary>
    public static class DevCapHelper
    {
        /// <summary>
        /// 本机装有的设备模块（设置 DevModules，逗号分隔）
        /// </summary>
        public static string Modules = ConfigurationManager.AppSettings["DevModules"] ?? "";

        /// <summary>
        /// 打印机中的纸张数（设置 PaperCount）
        /// </summary>
        public static int PaperCount = int.Parse(ConfigurationManager.AppSettings["PaperCount"] ?? "0");

        /// <summary>
        /// 本机装有该设备模块时返回 true，否则提示并返回 false
        /// </summary>
        public static bool CheckModule(string module, S1 s1, Form owner)
        {
            // Entries are trimmed, so "scan, copy" matches module "copy". The comparison is
            // case-sensitive.
            if (Modules.Split(',').Any(m => m.Trim() == module))
            {
                return true;
            }
            SkinEx.Msg.ShowWarning("本机没有此功能的设备模块，请联系管理员");
            return false;
        }

        /// <summary>
        /// 打印机中的纸张不少于 count 张时返回 true，否则提示并返回 false
        /// </summary>
        public static bool CheckPaperLess(int count, S1 s1, Form owner)
        {
            // Equal counts pass: with PaperCount 5, a request for 5 sheets returns true and a
            // request for 6 returns false.
            if (PaperCount >= count)
            {
                return true;
            }
            SkinEx.Msg.ShowWarning("打印机纸张不足，请联系管理员");
            return false;
        }
    }
}
