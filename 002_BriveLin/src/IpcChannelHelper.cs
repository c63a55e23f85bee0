using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.AccessControl;
using System.Security.Principal;
using AutoUpdate;
using BriveLin.Properties;

namespace BriveLin {
    /// <summary>
    /// Holds one static server channel, so register and unregister act on process-wide state.
    /// </summary>
    public class IpcChannelHelper {
        private static IpcServerChannel channel;

        private static IpcClientChannel clientChannel;

        /// <summary>
        /// The channel is named after this assembly and the object after its type, so every instance
        /// of the program finds the first one.
        /// </summary>
        private static readonly string portName = typeof(IpcChannelHelper).Assembly.GetName().Name;

        private static readonly string objectUri = typeof(RemoteFormObj).Name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterIpc() {
            try {
                Hashtable properties = new Hashtable();
                properties["portName"] = portName;
                properties["authorizedGroup"] = new SecurityIdentifier(WellKnownSidType.WorldSid, null).Translate(typeof(NTAccount)).Value;
                channel = new IpcServerChannel(properties, null);
                ChannelServices.RegisterChannel(channel, false);
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteFormObj), objectUri, WellKnownObjectMode.Singleton);
            } catch (Exception ex) {
                // Another instance holds the channel: this one runs without it.
                Logger.Error(ex, ex.Message);
                channel = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UnregisterIpc() {
            if (channel != null) {
                ChannelServices.UnregisterChannel(channel);
                channel = null;
            }
        }

        /// <summary>
        /// Returns null when no running instance can be reached; callers then fall back to a
        /// process-name search.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RemoteFormObj GetRemoteForm() {
            try {
                if (clientChannel == null) {
                    clientChannel = new IpcClientChannel();
                    ChannelServices.RegisterChannel(clientChannel, false);
                }
                RemoteFormObj remoteForm = (RemoteFormObj)Activator.GetObject(typeof(RemoteFormObj), "ipc://" + portName + "/" + objectUri);
                // The proxy is made without a call; this one tells whether an instance answers.
                remoteForm.GetDspFrmHandle();
                return remoteForm;
            } catch (Exception) {
                return null;
            }
        }
    }
}
