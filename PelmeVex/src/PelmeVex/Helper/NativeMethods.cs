using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PelmeVex.Helper
{
    /// <summary>
    /// Declare Windows API in .net 
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr WindowFromPoint(POINT Point);
        /// <summary>
        /// Get the application module file name from the given window handle 
        /// </summary>
        /// <param name="hwnd">Window handle</param>
        /// <param name="lpszFileName">Returning module file name, not the full file name</param> 
        /// <param name="cchFileNameMax">Count of characters to hold the returned file name.</param> 
        /// <returns>Zero if succeeded, else error code is returned.</returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern uint GetWindowModuleFileName(IntPtr hwnd, StringBuilder lpszFileName, uint cchFileNameMax);
        [DllImport("user32", CallingConvention = CallingConvention.StdCall)]
        public static extern bool GetCursorPos(out POINT lpPoint);
        /// <summary> 
        /// The GetWindowThreadProcessId function retrieves the identifier of the thread 
        /// that created the specified window and, optionally, the identifier of the 
        /// process that created the window. 
        /// Param: hwnd  
        /// handle of window 
        /// Param: id  
        /// address of variable for process identifier 
        /// If the function succeeds, the return value is the identifier of the thread  
        /// that created the window. 
        /// </summary> 
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out Int32 ID);

        /// <summary> 
        /// POINT Structure 
        /// </summary> 
        public struct POINT
        {
            /// <summary> 
            /// Point X 
            /// </summary> 
            public int X;
            /// <summary> 
            /// Point Y 
            /// </summary> 
            public int Y;

            public POINT(int x, int y)
            {
                X = x;
                Y = y;
            }

            /// <summary> 
            /// Overloads convert POINT to System.Drawing.Point. 
            /// </summary> 
            /// <param name="p">POINT</param> 
            /// <returns>System.Drawing.Point</returns> 
            public static implicit operator Point(POINT p)
            {
                return new Point(p.X, p.Y);
            }

            /// <summary> 
            /// Overloads convert System.Drawing.Point to POINT. 
            /// </summary> 
            /// <param name="p">System.Drawing.Point</param> 
            /// <returns>POINT</returns> 
            public static implicit operator POINT(Point p)
            {
                POINT result = new POINT();
                result.X = p.X;
                result.Y = p.Y;
                return result;
            }
        }

        /// <summary> 
        /// RECT Structure 
        /// </summary> 
        public struct RECT
        {
            /// <summary> 
            /// Left 
            /// </summary> 
            public int Left;
            /// <summary> 
            /// Top 
            /// </summary> 
            public int Top;
            /// <summary> 
            /// Right 
            /// </summary> 
            public int Right;
            /// <summary> 
            /// Bottom 
            /// </summary> 
            public int Bottom;
        }
    }
}
