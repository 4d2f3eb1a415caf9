/*
 * Calls Win32 APIs to end the Windows session and to change a window's extended style. Restart,
 * Shutdown and Logoff each pass force plus action flags to DoExitWin. DoExitWin enables
 * SeShutdownPrivilege on the current process token and then calls ExitWindowsEx. RemoveFromAltTab
 * reads GWL_EXSTYLE, adds WS_EX_TOOLWINDOW and writes the result back through SetWindowLong.
 * SetWindowLong chooses the 32-bit or 64-bit user32 entry point based on the process's pointer
 * size.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Garvevio.Utility
{
    public static class WinLogonControl
    {
        internal const int SE_PRIVILEGE_ENABLED = 0x00000002;
        internal const int TOKEN_QUERY = 0x00000008;
        internal const int TOKEN_ADJUST_PRIVILEGES = 0X00000020;
        internal const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

        internal const int EWX_LOGOFF = 0x00000000;
        internal const int EWX_SHUTDOWN = 0x00000001;
        internal const int EWX_REBOOT = 0x00000002;
        internal const int EWX_FORCE = 0x00000004;
        internal const int EWX_POWEROFF = 0x00000008;
        internal const int EWX_FORCEIFHUNG = 0x00000010;

        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GetCurrentProcess();

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);

        /// <summary>
        /// Mirrors TOKEN_PRIVILEGES holding a single LUID_AND_ATTRIBUTES entry. The long holds the
        /// 8-byte LUID, and Pack = 1 keeps the fields back to back: 4 + 8 + 4 = 16 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen);
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(int flg, int rea);

        [Flags]
        public enum ExtendedWindowStyles
        {
            WS_EX_TOOLWINDOW = 0x00000080,
        }
        public enum GetWindowLongFields
        {
            GWL_EXSTYLE = (-20),
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);


        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr", SetLastError = true)]
        private static extern IntPtr IntSetWindowLongPtr(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", SetLastError = true)]
        private static extern int IntSetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("kernel32.dll", EntryPoint = "SetLastError")]
        public static extern void SetLastError(int dwErrorCode);

        /// <summary>
        /// Each Win32 failure comes back as false in ok rather than as an exception, so the catch
        /// only sees managed exceptions, such as a DLL or entry point that cannot be found.
        /// </summary>
        private static void DoExitWin(int flg)
        {
            try
            {
                bool ok;
                IntPtr hproc = GetCurrentProcess();
                IntPtr htok = IntPtr.Zero;
                ok = OpenProcessToken(hproc, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);

                TokPriv1Luid tp;
                tp.Count = 1;
                tp.Luid = 0;
                tp.Attr = SE_PRIVILEGE_ENABLED;
                ok = LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);

                // Passing false for disall applies the entry in tp instead of disabling every
                // privilege. Length 0 and null pointers mean the previous state is not returned.
                ok = AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
                ok = ExitWindowsEx(flg, 0);
            }
            catch (Exception ex)
            {
                DBTrace.Write(ex);
            }
        }

        public static void Restart()
        {
            // EWX_FORCE makes Windows end running applications without first asking them to close.
            DoExitWin(EWX_FORCE | EWX_REBOOT);
        }

        public static void Shutdown()
        {
            DoExitWin(EWX_FORCE | EWX_SHUTDOWN);
        }

        public static void Logoff()
        {
            // EWX_LOGOFF is 0, so these flags are just EWX_FORCE.
            DoExitWin(EWX_FORCE | EWX_LOGOFF);
        }


        public static void RemoveFromAltTab(IntPtr handle)
        {
            // Extended styles fit in 32 bits, so casting the IntPtr to int keeps every style bit.
            var style = (int)WinLogonControl.GetWindowLong(handle, (int)WinLogonControl.GetWindowLongFields.GWL_EXSTYLE);
            style |= (int)WinLogonControl.ExtendedWindowStyles.WS_EX_TOOLWINDOW;
            WinLogonControl.SetWindowLong(handle, (int)WinLogonControl.GetWindowLongFields.GWL_EXSTYLE, (IntPtr)style);
        }

        /// <summary>
        /// Returns the previous value stored at nIndex. Zero can be a legitimate previous value,
        /// which is why the error code is cleared beforehand and checked afterwards.
        /// </summary>
        public static IntPtr SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
        {
            int error = 0;
            IntPtr result = IntPtr.Zero;
            // Win32 SetWindowLong doesn't clear error on success
            SetLastError(0);

            // A 4-byte IntPtr means a 32-bit process. There user32 exports only SetWindowLong,
            // because SetWindowLongPtr exists only on 64-bit.
            if (IntPtr.Size == 4)
            {
                // use SetWindowLong
                Int32 tempResult32 = IntSetWindowLong(hWnd, nIndex,
                    IntPtrToInt32(dwNewLong));
                error = Marshal.GetLastWin32Error();
                result = new IntPtr(tempResult32);
            }
            else
            {
                // use SetWindowLongPtr
                result = IntSetWindowLongPtr(hWnd, nIndex, dwNewLong);
                error = Marshal.GetLastWin32Error();
            }

            // The call is treated as failed only when the result is zero and an error was recorded
            // after the reset. A zero result with error 0 just means the previous value was 0.
            if ((result == IntPtr.Zero) && (error != 0))
            {
                throw new System.ComponentModel
                    .Win32Exception(error);
            }

            return result;

        }

        /// <summary>
        /// The conversion is unchecked, so the upper bits are dropped. Example: 0x100000080 becomes
        /// 0x80.
        /// </summary>
        private static int IntPtrToInt32(IntPtr intPtr)
        {
            return unchecked((int)intPtr.ToInt64());
        }

    }
}
