/*
 * Queues work on the thread pool through a wrapper that logs any exception. An unhandled exception
 * on a pool thread would otherwise end the process.
 */
using System;
using System.Threading;

namespace PelmeVex.Helper
{
    /// <summary>
    /// 线程池：任务中的异常写入日志，不让程序退出
    /// </summary>
    public static class ThreadPoolEx
    {
        public static bool QueueUserWorkItem(Action<object> callBack, object state)
        {
            return ThreadPool.QueueUserWorkItem(s =>
            {
                try
                {
                    callBack(s);
                }
                catch (Exception ex)
                {
                    LogHelper.Write("线程池任务失败", ex);
                }
            }, state);
        }
    }
}
