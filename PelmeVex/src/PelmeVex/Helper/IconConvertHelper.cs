/*
 * GetIcon returns the shared static _logo and ignores the icon passed in.
 */
using System.Drawing;

namespace PelmeVex.Helper
{
    public class IconConvertHelper
    {
        private static Icon _logo;

        public static Icon GetIcon(Icon icon)
        {
            return _logo;
        }
    }
}
