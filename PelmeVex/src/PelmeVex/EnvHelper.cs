/*
 * Collects static helpers for the host machine: finding, killing and starting processes, running
 * one shell command, looking up local addresses, changing proxy and wallpaper settings, setting
 * the system clock, checking the .NET Framework registry and trimming the working set. Several of
 * them call Win32 through the P/Invoke declarations at the top of the class. The methods share no
 * state and can be called in any order. Setting the clock needs the system-time privilege.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PelmeVex
{
    public class EnvHelper
    {
        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME layout; sequential layout keeps the field order the
        /// kernel32 calls expect.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }
        [DllImport("user32.dll")]
        public static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("kernel32.dll")]
        public static extern bool SetSystemTime(ref SystemTime sysTime);
        [DllImport("kernel32.dll")]
        public static extern void GetSystemTime(ref SystemTime sysTime);
        /// <summary>
        /// Passing -1 for both sizes asks Windows to remove as many pages as possible from the
        /// process working set; ClearMemory uses it that way.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(System.IntPtr process,
         int minSize, int maxSize);  //回收已关闭进程的内存占用与保留进程在内存中使用的页面数
         //define a constant for System call
        const int SPI_SETDESKWALLPAPER = 20;
        /// <summary>
        /// SPI_SETDESKWALLPAPER with SPIF_UPDATEINIFILE makes the wallpaper change persist in the
        /// user profile.
        /// </summary>
        const int SPIF_UPDATEINIFILE = 1;


        /// <summary>
        /// 杀掉指定名称的进程
        /// </summary>
        /// <param name="processName">进程名，不带exe</param>
        public static void KillProcess(string processName)
        {
            // Takes a fresh snapshot on each pass and stops only when no process of that name is
            // left, so copies started during the kill are also caught. Kill throws if a process
            // cannot be ended, which leaves the loop with an exception.
            while (true)
            {
                Process[] proList = Process.GetProcesses();
                if (!proList.Any(t => t.ProcessName == processName))
                    break;
                foreach (Process process in proList)
                {
                    if (process.ProcessName == processName)
                    {
                        process.Kill();
                    }
                }
            }
        }

        /// <summary>
        /// 判断指定名称的进程是否存在
        /// </summary>
        /// <param name="processName">进程名</param>
        /// <returns></returns>
        public static bool IsExistProcess(string processName)
        {
            // The name is compared exactly and case-sensitively, without the ".exe" extension.
            foreach (Process process in Process.GetProcesses())
            {
                if (process.ProcessName == processName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取主程序的当前版本号
        /// 注意编译平台需要和Debug.Net 版本匹配
        /// </summary>
        /// <returns></returns>
        public static string GetVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().
                GetName().Version.ToString();
        }

        /// <summary>
        /// 获取本过进程当前语句执行位置的函数名
        /// </summary>
        /// <returns></returns>
        public static string GetCallerMethodName()
        {
            //需要类添加引用 using System.Diagnostics;
            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(true);
            //获取堆栈帧，其false参数表示需不需要文件信息，比如源文件路径，行信息，列信息 
            System.Diagnostics.StackFrame stackFrame = stackTrace.GetFrame(1);
            //获取stackFrame,参数表示堆栈第几层，0表示本过程，即当前过程，1表示调用本过程的上层过程
            return stackFrame.GetMethod().Name;
            //获取Frame中的method，即函数信息，你还可以调用GetFileName()等方法获取文件信息。
        }

        /// <summary>
        /// 设置桌面壁纸
        /// </summary>
        public static void SetBackground()
        {
            // Expects logo.png next to the executable; BaseDirectory already ends with a
            // separator.
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, AppDomain.CurrentDomain.BaseDirectory + "logo.png", SPIF_UPDATEINIFILE);
        }

        /// <summary>
        /// 执行指令
        /// </summary>
        public static void RunCmd(string cmdStr)
        {
            // The command is written to cmd's standard input and followed by "exit", so cmd ends
            // after running it once; its output is read and discarded.
            Process process = new Process();
            process.StartInfo.FileName = "cmd.exe";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine(cmdStr);
            process.StandardInput.AutoFlush = true;
            process.StandardInput.WriteLine("exit");
            //读完输出再等待，满了的管道不会让命令停住
            process.StandardError.ReadToEndAsync();
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            //关闭Shell的输入输出流
            process.StandardInput.Close();
            process.StandardOutput.Close();
            process.StandardError.Close();
            process.Close();
            process = null;
        }

        /// <summary>
        /// 获取文件名
        /// var file = @"C:\Directory\SubDirectory\File.FileType";
        /// //file
        /// var result2 = System.IO.Path.GetFileName(file);
        /// </summary>
        public static string GetFileName(string document)
        {
            return System.IO.Path.GetFileName(document);
        }

        /// <summary>
        /// 获取本机Ipv4全部IP地址
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLocalIPv4()
        {
            List<string> listIp = new List<string>();
            // Resolves the machine's own host name and keeps only IPv4 entries; the list is empty
            // when there are none.
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    listIp.Add(ip.ToString());
                }
            }
            return listIp;
        }

        /// <summary>
        /// 获取本机Ipv6全部IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetLocalIPv6()
        {
            // Connecting a UDP socket sends no packet; it only makes the OS choose the local IPv6
            // address and port it would use toward that fixed public address. The result is
            // returned in "[address]:port" form, and the call throws when no IPv6 route exists.
            using (Socket socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, 0))
            {
                socket.Connect("2001:4860:4860::8888", 65530);
                return socket.LocalEndPoint.ToString();
            }
        }

        /// <summary>
        /// 强行关闭web代理
        /// </summary>
        public static void DisableProxy()
        {
            // OpenSubKey returns null when the key is absent, and the cast below throws if
            // ProxyEnable is missing or is not a DWORD.
            RegistryKey registry = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings", true);

            int enable = (int)registry.GetValue("ProxyEnable");
            if (enable != 0)
            {
                registry.SetValue("ProxyEnable", 0);
            }
            registry.Close();
        }

        /// <summary>
        /// 获取服务器时间并设置
        /// </summary>
        /// <param name="currentTime"></param>
        /// <returns></returns>
        public static bool SyncTime(DateTime currentTime)
        {
            // SetSystemTime takes UTC, so currentTime must already be UTC. Milliseconds stay 0,
            // and Windows ignores wDayOfWeek. The call returns false when the process lacks the
            // privilege.
            SystemTime updatedTime = new SystemTime
            {
                wYear = (ushort)currentTime.Year,
                wMonth = (ushort)currentTime.Month,
                wDay = (ushort)currentTime.Day,
                wHour = (ushort)currentTime.Hour,
                wMinute = (ushort)currentTime.Minute,
                wSecond = (ushort)currentTime.Second
            };
            return SetSystemTime(ref updatedTime);
        }

        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory()
        {
            // Collects garbage and waits for finalizers before trimming, so pages freed by
            // finalizers are released as well.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// 启动进程
        /// Print传入“PrintAuto”
        /// </summary>
        /// <param name="workDir">程序启动目录</param>
        /// <param name="runExe">运行文件名</param>
        /// <param name="args">命令行参数</param>
        /// <returns>true是启动，false是启动失败</returns>
        public static bool StartProcess(string workDir, string runExe, string args)
        {
            //遍历进程，有题进程结束
            foreach (Process process in Process.GetProcessesByName(runExe))
            {
                // GetProcessesByName already filters by name, so any match means a copy is running
                // and true is returned without starting another.
                if (process.ProcessName == runExe)
                {
                    return true;
                }
            }

            //启动进程
            Process p = new Process();
            // Start throws when the file cannot be found, so the true below only means that Start
            // returned.
            ProcessStartInfo pinfo = new ProcessStartInfo(runExe)
            {
                WorkingDirectory = workDir,
                UseShellExecute = true,
                Arguments = args
            };
            p.StartInfo = pinfo;
            p.Start();

            return true;
        }

        public static bool IsDotNetVersionMissing(string version)
        {
            // A missing key and a key without a "Version" value both count as missing.
            using (RegistryKey _registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v" + version))
            {
                return _registryKey == null || _registryKey.GetValue("Version") == null;
            }
        }
    }
}
