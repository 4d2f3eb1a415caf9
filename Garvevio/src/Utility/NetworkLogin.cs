using System;
using System.Runtime.InteropServices;

namespace Garvevio.Utility
{
    /// <summary>
    /// WNetConn
    /// </summary>
    public class NetworkLogin
    {
        [DllImport("mpr.dll", EntryPoint = "WNetAddConnection2")]
        public static extern int WNetAddConnection2(ref NETRESOURCE netResource, string password, string username, int flags);
        [DllImport("mpr.dll", EntryPoint = "WNetCancelConnection2")]
        public static extern int WNetCancelConnection2(string computer, int flags, bool force);

        /// <summary>
        /// Drops any existing connection to computer, adds one with the current user's credentials,
        /// then cancels it again.
        /// </summary>
        public static bool Connect(string computer, string user, string password)
        {
            NETRESOURCE nr;

            nr = new NETRESOURCE();
            nr.dwType = 1;
            nr.LocalName = null;
            // With no arguments this returns computer unchanged, but unmatched braces in it throw
            // FormatException.
            nr.RemoteName = string.Format(computer, Array.Empty<object>());
            nr.Provider = null;

            WNetCancelConnection2(computer, 0, true);
            WNetAddConnection2(ref nr, null, null, 24);
            // True only when there was a connection to cancel, meaning the add above succeeded.
            return WNetCancelConnection2(computer, 0, true) == 0;
        }
    }
}
