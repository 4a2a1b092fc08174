using System;
using System.Runtime.InteropServices;

namespace TaxOfficerWPFBrowserApp
{
    /// <summary>
    /// user32 functions the pages use to close the top-level window.
    /// </summary>
    public static class WinAPI
    {
        public enum GetAncestorFlags
        {
            GetRoot = 2
        }

        [DllImport("user32", ExactSpelling = true)]
        public static extern IntPtr GetAncestor(IntPtr hwnd, GetAncestorFlags flags);
        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
    }
}
