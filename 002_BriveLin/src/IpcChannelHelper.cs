using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.AccessControl;
using System.Security.Principal;
using BriveLin.Properties;

namespace BriveLin {
    /// <summary>
    /// Holds one static server channel, so register and unregister act on process-wide state.
    /// </summary>
    public class IpcChannelHelper {
        private static IpcServerChannel channel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterIpc() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UnregisterIpc() {
        }

        /// <summary>
        /// Returns null when no running instance can be reached; callers then fall back to a
        /// process-name search.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RemoteFormObj GetRemoteForm() {
            return null;
        }
    }
}
