/*
 * Holds the program-wide state in one instance: the device configuration, the current login and
 * the main process form. The configuration is read once when the instance is built and again on
 * RefreshYpcmpb. Process forms are found by class name through reflection and created on request.
 * Commands and shutdown go to every open PelmeVexProcessForm, walked through a fresh list of the
 * open forms. The static classes at the end supply a command name and helpers for the screen, the
 * cursor and hit tests used by menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelmeVex.DeviceClass;
using PelmeVex.Entity;
using PelmeVex.Log;

namespace PelmeVex
{
    /// <summary>
    /// 应用程序对象：配置、登录信息和进程窗口
    /// </summary>
    public class SkinApplication
    {
        private static readonly SkinApplication _instance = new SkinApplication();

        private SkinApplication()
        {
            // ComConfig's property initializer runs before this constructor body, so the object
            // already exists here.
            ComConfig.LoadConfig();
        }

        public static SkinApplication GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 设备配置
        /// </summary>
        public ComConfig ComConfig { get; } = new ComConfig();

        /// <summary>
        /// 当前登录信息
        /// </summary>
        public LoginInfo LoginInfo { get; } = new LoginInfo();

        /// <summary>
        /// 打开的窗口
        /// </summary>
        public IEnumerable<Form> OpenForms
        {
            // ToList copies the open forms, so closing one while looping over this list does not
            // change the collection being walked.
            get { return Application.OpenForms.Cast<Form>().ToList(); }
        }

        /// <summary>
        /// 主进程窗口（没有时为 null）
        /// </summary>
        public PelmeVexProcessForm MainForm { get; set; }

        /// <summary>
        /// 创建类名为 processKey 的进程窗口，没有该窗口时返回 null
        /// </summary>
        public PelmeVexProcessForm OpenProcess(string processKey)
        {
            // Matches the simple class name exactly and case-sensitively, among types that are
            // PelmeVexProcessForm or derive from it; if two namespaces hold the same name, the
            // first one found wins.
            Type type = typeof(PelmeVexProcessForm).Assembly.GetTypes().FirstOrDefault(t => t.Name == processKey && typeof(PelmeVexProcessForm).IsAssignableFrom(t));
            if (type == null)
            {
                LogHelper.LogOfClient.Info("没有进程窗口：" + processKey);
                return null;
            }
            // The type needs a public parameterless constructor, otherwise this throws.
            var frm = (PelmeVexProcessForm)Activator.CreateInstance(type);
            frm.Name = processKey;
            frm.ProcessKey = processKey;
            return frm;
        }

        /// <summary>
        /// 退出前移除菜单的鼠标钩子，关闭所有进程窗口
        /// </summary>
        public void ExitApp(Form form)
        {
            LogHelper.LogOfClient.Info("退出程序：" + form.Name);
            (form as IYTContextMenuFrm)?.RemoveMouseDownExt();
            // Only process forms are closed; other windows stay open, including form itself if it
            // is not a process form.
            foreach (var frm in OpenForms.OfType<PelmeVexProcessForm>())
            {
                frm.Close();
            }
        }

        /// <summary>
        /// 向所有打开的进程窗口发送指令
        /// </summary>
        public void SendCmd(string cmd)
        {
            LogHelper.LogOfClient.Info("发送指令：" + cmd);
            foreach (var frm in OpenForms.OfType<PelmeVexProcessForm>())
            {
                frm.ExecCmd(cmd);
            }
        }

        /// <summary>
        /// 重新读取缓存的设备配置
        /// </summary>
        public void RefreshYpcmpb()
        {
            ComConfig.LoadConfig();
        }
    }

    /// <summary>
    /// 进程间指令
    /// </summary>
    public static class PelmeVexProcess
    {
        /// <summary>
        /// 刷新数据
        /// </summary>
        public const string CMD_REFRESH_DATA = "CMD_REFRESH_DATA";
    }

    /// <summary>
    /// 菜单位置和屏幕
    /// </summary>
    public static class PelmeVexApplication
    {
        /// <summary>
        /// 主屏幕
        /// </summary>
        public static Rectangle OrigScreen
        {
            get { return Screen.PrimaryScreen.Bounds; }
        }

        /// <summary>
        /// 菜单显示位置：光标处
        /// </summary>
        public static Point GetMenuLocation()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// 点 (x, y) 是否在区域内
        /// </summary>
        public static bool IsClickRangeArea(int x, int y, Rectangle area)
        {
            return area.Contains(x, y);
        }
    }
}
