/*
 * Reads and writes a local XML settings file beside the executable and compares its version with
 * versions fetched over HTTP. Every reader first creates a default file when none exists, then
 * reads one node and falls back to a default if anything fails. Remote data comes from
 * HttpInertfaceHelper: one version is cached in the static versionInfo for the getters, and the
 * full list drives the upgrade entry points. Each entry point stores settings in the static
 * UpgradeInfo, fetches the list and then either shows a dialog or downloads in a background task.
 * After each download the local version is written back.
 */
using AutoUpdate.Dto;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Runtime.CompilerServices;

namespace AutoUpdate
{
    public class VersionHelper
    {
        /// <summary>
        /// Constant field xml file The xml file
        /// </summary>
        private static readonly string xmlFile= AppDomain.CurrentDomain.BaseDirectory + Resources2.Lookup.ol99ukmDA(4470);

        /// <summary>
        /// Saving version information for later use
        /// </summary>
        private static VersionInfo versionInfo = null;

        /// <summary>
        /// Checks the XML configuration file exist.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool checkXmlConfigFileExist()
        {
            // Only existence is checked, so a present but malformed file is kept and later reads
            // fall back to their defaults.
            if (!File.Exists(xmlFile))
                return false;
            return true;
        }

        /// <summary>
        /// Creates the version configuration file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void createVersionConfigFile()
        {
            try
            {
                string localProcessName = string.Empty;
                Process process = Process.GetCurrentProcess();
                if (process != null)
                    localProcessName = process.ProcessName;

                // The default document is built from looked-up fragments, with the current process
                // name placed between two of them.
                StringBuilder buffer = new StringBuilder();
                buffer.Append(Resources2.Lookup.ol99ukmDA(3706));
                buffer.Append(Resources2.Lookup.ol99ukmDA(3790) + localProcessName + Resources2.Lookup.ol99ukmDA(3832));
                buffer.Append(Resources2.Lookup.ol99ukmDA(3844));
                buffer.Append(Resources2.Lookup.ol99ukmDA(3934));
                buffer.Append(Resources2.Lookup.ol99ukmDA(4072));
                buffer.Append(Resources2.Lookup.ol99ukmDA(4122));

                // FileMode.Create truncates any existing file, so this should only run after
                // checkXmlConfigFileExist has returned false.
                using (FileStream fileStream = new FileStream(xmlFile, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter writer = new StreamWriter(fileStream))
                    {
                        writer.WriteLine(buffer.ToString());
                        writer.Close();
                        fileStream.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Write failures are logged and not rethrown, so callers go on to read a file that
                // may be missing and get their defaults.
                Logger.Error(Resources2.Lookup.ol99ukmDA(4154) + e.Message);
            }
        }

        /// <summary>
        /// Gets the platform code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getPlatformCode()
        {
            string result = string.Empty;

            //if xmlConfig file not exist, then create newone
            if (!checkXmlConfigFileExist()) createVersionConfigFile();

            try
            {
                XmlNode node = XmlHelper.GetXmlNode(xmlFile, Resources2.Lookup.ol99ukmDA(4180));
                if (node != null)
                {
                    // A node without this attribute throws a NullReferenceException here, which
                    // the empty catch turns into an empty result.
                    result = node.Attributes[Resources2.Lookup.ol99ukmDA(4206)].Value;
                }
            }
            catch { }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int getTimeout()
        {
            int result = 0;

            //if xmlConfig file not exist, then create newone
            if (!checkXmlConfigFileExist()) createVersionConfigFile();

            try
            {
                XmlNode node = XmlHelper.GetXmlNode(xmlFile, Resources2.Lookup.ol99ukmDA(4218));
                if (node != null)
                {
                    // Empty inner text is replaced by a looked-up default before parsing; any
                    // non-integer text makes the catch return 0.
                    result = int.Parse(string.IsNullOrEmpty(node.InnerText) ? Resources2.Lookup.ol99ukmDA(2798) : node.InnerText);
                }
            }
            catch
            {
                return 0;
            }

            return result;
        }

        /// <summary>
        /// Gets the local version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getLocalVersion()
        {
            // This looked-up value is the result when the node is absent or reading fails, and
            // getServerMaxVersion uses the same fallback.
            string result = Resources2.Lookup.ol99ukmDA(4260);

            //if xmlConfig file not exist, then create newone
            if (!checkXmlConfigFileExist()) createVersionConfigFile();

            try
            {
                XmlNode node = XmlHelper.GetXmlNode(xmlFile, Resources2.Lookup.ol99ukmDA(4278));

                if (node != null)
                {
                    result = node.InnerText.Trim();
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Gets the old etag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string getOldEtag()
        {
            string result = string.Empty;

            //if xmlConfig file not exist, then create newone
            if (!checkXmlConfigFileExist()) createVersionConfigFile();

            try
            {
                XmlNode node = XmlHelper.GetXmlNode(xmlFile, Resources2.Lookup.ol99ukmDA(4334));

                if (node != null)
                {
                    result = node.InnerText.Trim();
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Gets the service URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getServiceUrl()
        {
            string result = string.Empty;

            //if xmlConfig file not exist, then create newone
            if (!checkXmlConfigFileExist()) createVersionConfigFile();

            try
            {
                XmlNode node = XmlHelper.GetXmlNode(xmlFile, Resources2.Lookup.ol99ukmDA(4370));
                if (node != null)
                {
                    result = node.InnerText.Trim();
                    // The looked-up suffix is appended only when it is missing, so the returned
                    // URL always ends with it exactly once.
                    if (!result.EndsWith(Resources2.Lookup.ol99ukmDA(4412)))
                        result += Resources2.Lookup.ol99ukmDA(4412);
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Whether need to update
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool NeedUpgrade()
        {
            // The server version comes through the cached versionInfo, so only the first call goes
            // to the network unless that fetch failed.
            var clientVersion = getLocalVersion();
            var serverVersion = getServerMaxVersion();
            try
            {
                // System.Version compares components numerically, so "1.9.0" is less than "1.10.0"
                // and this returns true. A string with fewer than two components, or a null ptver,
                // throws and makes the method return false.
                var clientVer = new Version(clientVersion);
                var serverVer = new Version(serverVersion);
                if (clientVer < serverVer)
                    return true;
            }
            catch { return false; }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static VersionInfo getVersionInfo()
        {
            try
            {
                // The local version is sent so the server can answer for this client; any
                // exception becomes null.
                return HttpInertfaceHelper.GetRemoteVersionInfo(getLocalVersion());
            }
            catch
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<VersionInfo> GetVersionInfos()
        {
            try
            {
                // A null return means the request failed, while an empty list means there is
                // nothing to install; callers check for both.
                return HttpInertfaceHelper.GetRemoteVersions(getLocalVersion());
            }
            catch
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getServerMaxVersion()
        {
            if (versionInfo == null)
                versionInfo = getVersionInfo();

            // If the fetch failed, the default matches getLocalVersion's default, so NeedUpgrade
            // sees equal versions and returns false.
            if (versionInfo != null)
                return versionInfo.ptver;
            return Resources2.Lookup.ol99ukmDA(4260);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUpgradeDescription()
        {
            if (versionInfo == null)
                versionInfo = getVersionInfo();

            if (versionInfo != null)
                return versionInfo.updatesm;
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDownloadUrl()
        {
            if (versionInfo == null)
                versionInfo = getVersionInfo();

            if (versionInfo != null)
                return versionInfo.updateurl;
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateLocalVersion()
        {
            if (versionInfo == null)
                versionInfo = getVersionInfo();

            if (!checkXmlConfigFileExist()) createVersionConfigFile();
            try
            {
                // If versionInfo is still null, reading ptver throws and the empty catch skips the
                // write, leaving the stored version unchanged.
                XmlHelper.UpdateNode(xmlFile, Resources2.Lookup.ol99ukmDA(4278), Resources2.Lookup.ol99ukmDA(4426), versionInfo.ptver);
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateLocalVersion(string version)
        {
            if (!checkXmlConfigFileExist()) createVersionConfigFile();
            try
            {
                // Writes the given value into the same node that getLocalVersion reads, so the
                // next check compares against it.
                XmlHelper.UpdateNode(xmlFile, Resources2.Lookup.ol99ukmDA(4278), Resources2.Lookup.ol99ukmDA(4426), version);
            }
            catch { }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReStart()
        {
            string mainAppFile = Process.GetCurrentProcess().ProcessName;
            // The relaunch target is the current process name plus a looked-up suffix in the base
            // directory; it starts only if that file exists.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + mainAppFile + Resources2.Lookup.ol99ukmDA(4458)))
            {
                Process.Start(AppDomain.CurrentDomain.BaseDirectory + mainAppFile + Resources2.Lookup.ol99ukmDA(4458));
            }

            // Exit runs whether or not a new process was started, so calling this always ends the
            // current one.
            Environment.Exit(0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Upgrade(bool needRestart = true, UPGRADETYPE type = UPGRADETYPE.CONTINUATION)
        {
            // Shared settings go into UpgradeInfo before any fetch or dialog. This overload hands
            // the full list to the dialog without sorting it.
            UpgradeInfo.NeedRestart = needRestart;
            UpgradeInfo.UPGRADETYPE = type;
            UpgradeInfo.Timeout = getTimeout();
            var versions = GetVersionInfos();

            if (versions != null && versions.Count > 0)
            {
                //Upgrade UI..
                frmUpgradeInstructions frm = new frmUpgradeInstructions(versions);
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpgradeIncreament(bool needRestart = true)
        {
            UpgradeInfo.NeedRestart = needRestart;
            UpgradeInfo.UPGRADETYPE = UPGRADETYPE.INCREMENT;
            UpgradeInfo.Timeout = getTimeout();
            var versions = GetVersionInfos();
            if (versions != null && versions.Count > 0)
            {
                //Upgrade UI..
                frmUpgradeInstructions_New frm = new frmUpgradeInstructions_New(versions.OrderByDescending(o => new Version(o.ptver)).FirstOrDefault());
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpgradeIncreamentDirect(bool needRestart = true)
        {
            UpgradeInfo.NeedRestart = needRestart;
            UpgradeInfo.UPGRADETYPE = UPGRADETYPE.INCREMENT;
            UpgradeInfo.Timeout = getTimeout();
            var versions = GetVersionInfos();
            if (versions != null && versions.Count > 0)
            {
                //Upgrade UI..
                frmUpgrade_New frm = new frmUpgrade_New(versions.OrderByDescending(o => new Version(o.ptver)).FirstOrDefault());
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpgradeIncreamentBackground(bool needRestart = false)
        {
            // The work runs on a task and this method returns at once; failures inside it are only
            // logged.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // UpgradeInfo.NeedRestart is forced to false here, while the needRestart
                    // parameter still decides whether ReStart runs at the end.
                    UpgradeInfo.NeedRestart = false;
                    UpgradeInfo.UPGRADETYPE = UPGRADETYPE.INCREMENT;
                    UpgradeInfo.Timeout = getTimeout();
                    var versions = GetVersionInfos();
                    if (versions != null && versions.Count > 0)
                    {
                        //latest version
                        var version = versions.OrderByDescending(o => new Version(o.ptver)).FirstOrDefault();
                        var url = version.updateurl;
                        // The file name is the text after the last '/', e.g. ".../pkg/v2.zip"
                        // gives "v2.zip"; a URL ending in '/' gives an empty name.
                        string filename = url.Split('/').ToList().Last();

                        DownloadManager manager = new DownloadManager(null);
                        manager.Download(url, filename);

                        // The local version is recorded only after Download returns without
                        // throwing.
                        UpdateLocalVersion(version.ptver);
                    }

                    // This runs even when the list was null or empty, so with needRestart the
                    // process restarts without having downloaded anything.
                    if (needRestart)
                        ReStart();
                }
                catch (Exception ex)
                {
                    Logger.Error(Resources2.Lookup.ol99ukmDA(4874) + ex.Message);
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpgradeContinuation(bool needRestart = true)
        {
            UpgradeInfo.NeedRestart = needRestart;
            UpgradeInfo.UPGRADETYPE = UPGRADETYPE.CONTINUATION;
            UpgradeInfo.Timeout = getTimeout();
            var versions = GetVersionInfos();
            if (versions != null && versions.Count > 0)
            {
                //Upgrade UI..
                frmUpgradeInstructions_New frm = new frmUpgradeInstructions_New(versions.OrderBy(o => new Version(o.ptver)).ToList());
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpgradeContinuationDirect(bool needRestart = true)
        {
            UpgradeInfo.NeedRestart = needRestart;
            UpgradeInfo.UPGRADETYPE = UPGRADETYPE.CONTINUATION;
            UpgradeInfo.Timeout = getTimeout();
            var versions = GetVersionInfos();
            if (versions != null && versions.Count > 0)
            {
                //Upgrade UI..
                frmDetailUpgrade_New frm = new frmDetailUpgrade_New(versions.OrderBy(o => new Version(o.ptver)).ToList());
                frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpgradeContinuationBackground(bool needRestart = false)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    UpgradeInfo.NeedRestart = false;
                    UpgradeInfo.UPGRADETYPE = UPGRADETYPE.CONTINUATION;
                    UpgradeInfo.IsDownLoadingLastVersion = false;
                    UpgradeInfo.Timeout = getTimeout();
                    var versions = GetVersionInfos();
                    if (versions != null && versions.Count > 0)
                    {
                        // Versions are installed in ascending order, each one on top of the
                        // previous.
                        versions = versions.OrderBy(o => new Version(o.ptver)).ToList();
                        int i = 0;
                        foreach (var version in versions)
                        {
                            // True only for the final item: with 3 versions, i = 0 and 1 give
                            // false and i = 2 gives true.
                            if (versions.Count - i > 1)
                                UpgradeInfo.IsDownLoadingLastVersion = false;
                            else
                                UpgradeInfo.IsDownLoadingLastVersion = true;

                            var url = version.updateurl;
                            string filename = url.Split('/').ToList().Last();
                            DownloadManager manager = new DownloadManager(null);
                            manager.Download(url, filename);

                            // The stored version advances after each download, so a failure
                            // partway leaves the last completed version recorded.
                            UpdateLocalVersion(version.ptver);
                            i++;
                        }
                    }
                    if (needRestart)
                        ReStart();
                }
                catch (Exception ex)
                {
                    Logger.Error(Resources2.Lookup.ol99ukmDA(4874) + ex.Message);
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Upgrade(int upgradeType, Color themeColor, bool needRestart = true)
        {
            // The theme colour is stored before dispatch, even for codes that match no case.
            UpgradeInfo.ThemeColor = themeColor;
            // Codes 1 to 3 are increment modes (dialog, direct, background) and 4 to 6 are
            // continuation modes in the same order; any other value does nothing further.
            switch (upgradeType)
            {
                case 1:
                    {
                        AutoUpdate.VersionHelper.UpgradeIncreament(needRestart);
                    }
                    break;
                case 2:
                    {
                        AutoUpdate.VersionHelper.UpgradeIncreamentDirect(needRestart);
                    }
                    break;
                case 3:
                    {
                        // needRestart defaults to true in this overload and is passed on, unlike
                        // the background method's own default of false.
                        AutoUpdate.VersionHelper.UpgradeIncreamentBackground(needRestart);
                    }
                    break;
                case 4:
                    {
                        AutoUpdate.VersionHelper.UpgradeContinuation(needRestart);
                    }
                    break;
                case 5:
                    {
                        AutoUpdate.VersionHelper.UpgradeContinuationDirect(needRestart);
                    }
                    break;
                case 6:
                    {
                        AutoUpdate.VersionHelper.UpgradeContinuationBackground(needRestart);
                    }
                    break;
            }
        }
    }
}
