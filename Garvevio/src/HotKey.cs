using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garvevio {
    /// <summary>
    /// Global App Hotkeys support 
    /// </summary>
    public class HotKey {
        [DllImport("user32")]
        private static extern int RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32")]
        private static extern int UnregisterHotKey(IntPtr hWnd, int id);

        [DllImport("kernel32")]
        private static extern short GlobalAddAtom(string lpString);

        [DllImport("kernel32")]
        private static extern short GlobalDeleteAtom(short nAtom);


        public const int MOD_ALT = 0x1;
        public const int MOD_CONTROL = 0x2;
        public const int MOD_SHIFT = 0x4;
        public const int MOD_WIN = 0x8;

        /// <summary>
        /// Returns the atom used as the hotkey ID, or 0 if the hotkey could not be registered; the
        /// caller must pass it to UnregisterGlobalHotKey.
        /// </summary>
        public static short RegisterGlobalHotKey(IntPtr handle, Keys hotkey, int modifiers, string atomName) {
            short hotKeyId = 0;
            try {
                // Use a global atom string to ensure unique ID.
                hotKeyId = GlobalAddAtom(atomName);

                // A zero atom means the atom could not be created; zero also makes the cleanup
                // below skip unregistering.
                if(hotKeyId == 0) {
                    throw new System.Exception("Unable to generate unique hotkey ID.");
                }

                if(RegisterHotKey(handle, hotKeyId, modifiers, Convert.ToInt32(hotkey)) == 0) {
                    throw new System.Exception("Unable to register hotkey.");
                }
            } catch(System.Exception e) {
                // On failure, any registration and the atom are released and zero is returned.
                UnregisterGlobalHotKey(handle, hotKeyId);
                hotKeyId = 0;
                Trace.WriteLine(e);
            }
            return hotKeyId;
        }

        public static void UnregisterGlobalHotKey(IntPtr handle, short hotKeyId) {
            // Zero marks an ID that was never obtained, so nothing is released.
            if(hotKeyId != 0) {
                UnregisterHotKey(handle, hotKeyId);
                // Clean up the atom from the global atom table.
                GlobalDeleteAtom(hotKeyId);
            }
        }
    }
}
