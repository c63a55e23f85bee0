using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using BriveLin.Properties;
using Newtonsoft.Json;

namespace BriveLin {
    /// <summary>
    /// Chooses between the cloud version source and the server session path used at startup.
    /// </summary>
    public class CloudClientHelper {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UsingCloudClientMode() {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetServerVer() {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Get<T>(string url) {
            return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getWebApiHost() {
            return null;
        }
    }
}
