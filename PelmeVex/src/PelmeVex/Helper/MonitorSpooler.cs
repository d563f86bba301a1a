/*
 * Holds the pieces of a spooler watcher: a parameterless reset callback, an interval, a process id
 * and a thread slot. In this code the constructor, StartMonitor and Monitor do nothing and
 * GetSpoolerProId returns 0, so no thread starts and ResetPrinterMonitor is never invoked.
 */
using TalmeLor;
using System.Management;
using System.Runtime.CompilerServices;
using System.Threading;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 监控spooler状态 spooler进程挂掉时就fix Printer队列
    /// </summary>
    public class MonitorSpooler
    {
        public delegate void ResetPrinterMonitorDelegate();
        public ResetPrinterMonitorDelegate ResetPrinterMonitor;
        public int MonitorInterval = 100000;
        private int ProId = 0;
        private Thread monitorThread = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MonitorSpooler()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetSpoolerProId()
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartMonitor()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Monitor()
        {
        }

    }
}
