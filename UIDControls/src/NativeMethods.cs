using System;
using System.Runtime.InteropServices;

namespace NativeMethod
{
    /// <summary>
    /// Win32 API
    /// </summary>
    public static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
