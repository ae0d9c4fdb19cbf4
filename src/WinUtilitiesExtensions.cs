/*
 * Broadcasts a setting-change message naming "Environment" to all top-level windows so running
 * programs can reload environment variables.
 */
using System;
using System.Runtime.InteropServices;

namespace Installer.Extensions
{
    public class WinUtilitiesExtensions
    {
        private const int HWND_BROADCAST = 0xffff;
        private const int WM_WININICHANGE = 0x001A;
        /// <summary>
        /// Shares its value with WM_WININICHANGE because Windows uses one message id for both.
        /// </summary>
        private const int WM_SETTINGCHANGE = 0x001A;

        // The SendMessageTimeout function sends the specified message to one or more windows.
        [DllImport("user32.dll", SetLastError = false)]
        static extern IntPtr SendMessageTimeout
            (
                IntPtr hWnd,
                uint wMsg,
                IntPtr wParam,
                string lParam,
                uint fuFlags,
                uint timeout,
                out IntPtr result
            );

        public void SendMessageSettingChangeEnvironment()
        {
            // Each window gets up to 5000 ms; the return value and result are discarded, so
            // unresponsive windows cause no error.
            SendMessageTimeout(HWND_BROADCAST,
                WM_SETTINGCHANGE, 
                IntPtr.Zero, "Environment", 0, 5000, out _);
        }
    }
}
