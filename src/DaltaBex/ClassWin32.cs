using System;
using System.Runtime.InteropServices;

namespace DaltaBex
{
    public class ClassWin32
    {
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Where user32.dll or its entry is missing, as under Mono, the window stays where it is.
        /// </summary>
        public static void BringToFront(IntPtr hWnd)
        {
            try
            {
                SetForegroundWindow(hWnd);
            }
            catch
            {
            }
        }
    }
}
