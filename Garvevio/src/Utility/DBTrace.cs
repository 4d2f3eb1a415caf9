using System;
using System.Diagnostics;

namespace Garvevio.Utility
{
    /// <summary>
    /// Writes caught exceptions to the trace listeners, as the rest of the library does.
    /// </summary>
    public class DBTrace
    {
        public static void Write(Exception ex)
        {
            Trace.WriteLine(ex);
        }
    }
}
