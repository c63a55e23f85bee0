using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace AutoUpdate
{
    /// <summary>
    /// Asks the version service (the service URL of the version file) for the versions of this platform
    /// that are newer than the local one. The service answers a TResult whose data is the version list.
    /// </summary>
    public static class HttpInertfaceHelper
    {
        /// <summary>
        /// The newest of the versions that are newer than the given one, or null when there is none.
        /// </summary>
        public static VersionInfo GetRemoteVersionInfo(string localVersion)
        {
            return GetRemoteVersions(localVersion).OrderByDescending(o => new Version(o.ptver)).FirstOrDefault();
        }

        /// <summary>
        /// The versions of this platform that are newer than the given one.
        /// </summary>
        public static List<VersionInfo> GetRemoteVersions(string localVersion)
        {
            string url = string.Format("{0}?ptcode={1}&ptver={2}", VersionHelper.getServiceUrl(),
                Uri.EscapeDataString(VersionHelper.getPlatformCode()), Uri.EscapeDataString(localVersion ?? string.Empty));
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Proxy = null;
            int timeout = VersionHelper.getTimeout();
            if (timeout > 0)
            {
                req.Timeout = timeout;
                req.ReadWriteTimeout = timeout;
            }
            string text;
            using (WebResponse res = req.GetResponse())
            using (StreamReader reader = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            TResult<List<VersionInfo>> result = new JavaScriptSerializer().Deserialize<TResult<List<VersionInfo>>>(text);
            if (result == null || result.StatusCode != (int)HttpStatusCode.OK)
                throw new WebException(result == null ? text : result.Message);
            return result.data ?? new List<VersionInfo>();
        }
    }
}
