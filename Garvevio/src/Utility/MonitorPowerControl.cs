using System;
using System.Runtime.InteropServices;

namespace Garvevio.Utility
{    
    /// <summary>
    /// Turns the display off or on by sending SC_MONITORPOWER to the desktop window. Failures are
    /// swallowed.
    /// </summary>
    public class MonitorPowerControl
    {
        private const int SC_MONITORPOWER = 0xF170;
        private const UInt32 WM_SYSCOMMAND = 0x0112;
        private const int MONITOR_ON = -1;
        private const int MONITOR_OFF = 2;
        private const int MONITOR_STANBY = 1;
        
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        static extern IntPtr GetDesktopWindow();

        public static void MonitorOff(IntPtr hWnd)
        {
            try
            {
                // SendMessage blocks until the desktop window has handled the message.
                SendMessage(GetDesktopWindow(), WM_SYSCOMMAND, (IntPtr)SC_MONITORPOWER, (IntPtr)MONITOR_OFF);
            }
            catch
            { }
        }

        public static void MonitorOn(IntPtr hWnd)
        {
            try
            {
                SendMessage(GetDesktopWindow(), WM_SYSCOMMAND, (IntPtr)SC_MONITORPOWER, (IntPtr)MONITOR_ON);
            }
            catch
            { }           
        }
    }
}
