/*
 * Lets a second instance bring the first instance's window to the front. Program's callback sets
 * the static handle inside the process. Because the type derives from MarshalByRefObject, the
 * object published over IPC runs in the first process, so GetDspFrmHandle, called through a proxy,
 * returns that process's handle. ActiveDspForm restores a handle and puts it in the foreground,
 * and ActiveFormByProcessName finds one by scanning processes with the same name.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriveLin {
    public class RemoteFormObj : MarshalByRefObject {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static IntPtr currentDspFrmHandle;

        /// <summary>
        /// With ShowWindow, this value shows and activates a minimized or maximized window at its
        /// normal size and position.
        /// </summary>
        private const int SW_RESTORE = 9;

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        public static IntPtr CurrentDspFrmHandle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return currentDspFrmHandle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                currentDspFrmHandle = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RemoteFormObj() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntPtr GetDspFrmHandle() {
            return CurrentDspFrmHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ActiveDspForm(IntPtr toDspFrmHandle) {
            // Zero means the first instance has not recorded a form yet; returning false lets Main
            // show its warning.
            if (toDspFrmHandle == IntPtr.Zero) {
                return false;
            }
            ShowWindow(toDspFrmHandle, SW_RESTORE);
            // Windows may refuse to put another process's window in the foreground; the result
            // passed back reports that.
            return SetForegroundWindow(toDspFrmHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ActiveFormByProcessName() {
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName)) {
                // Skips this process itself and any process without a main window; only the first
                // match is tried, and its result is returned.
                if (process.Id != current.Id && process.MainWindowHandle != IntPtr.Zero) {
                    return ActiveDspForm(process.MainWindowHandle);
                }
            }
            return false;
        }
    }
}
