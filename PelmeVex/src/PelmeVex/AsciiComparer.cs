/*
 * Compares strings by ordinal UTF-16 code-unit value with no culture rules, so "B" sorts before
 * "a".
 */
using System.Collections.Generic;
using System.Globalization;

namespace PelmeVex
{
    /// <summary>
    /// Ascii排序
    /// </summary>
    public class AsciiComparer : IComparer<string>
    {
        public int Compare(string a, string b)
        {
            CompareInfo cp = CultureInfo.InvariantCulture.CompareInfo;
            return cp.Compare(a, b, CompareOptions.Ordinal);
        }
    }
}
