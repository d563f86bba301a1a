/*
 * Declares two RequireUIThread extension overloads on Control, and both bodies are empty, so
 * calling either returns without running the given action.
 */
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public static class ControlExtensions
    {
        /// <summary>
        /// NoInlining keeps each call a real method call instead of folding it into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void RequireUIThread(this System.Windows.Forms.Control control, System.Delegate action, params object[] args)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static void RequireUIThread(this System.Windows.Forms.Control control, System.Action action)
        {

        }

    }
}
