/*
 * Starts the program as a single instance. The first process takes a named mutex, opens the IPC
 * channel, sets up Windows Forms error handling, merges updated config files and checks its
 * version against the server, upgrading when it is behind. It then loads a module assembly by
 * reflection and runs the form that module returns. Any later process reaches the first one
 * through IPC, or else by process name, and brings its window to the front. The module gets a
 * callback that records its current form handle in RemoteFormObj, where other instances read it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AutoUpdate;
using BriveLin.Properties;
using ElriVo.Dialogs;

namespace BriveLin {
    internal static class Program {
        /// <summary>
        /// Public and passed to the module in the Invoke arguments; it is held for the whole run
        /// and released in application_ApplicationExit.
        /// </summary>
        public static Mutex SingleRunMutex;

        private static bool usingCloudClientMode;

        private static string serverToolVer;

        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        private static void Main(string[] args) {
            usingCloudClientMode = CloudClientHelper.UsingCloudClientMode();
            bool createdNew = false;
            // With initiallyOwned true, createdNew is true only in the process that creates the
            // mutex, and that process then owns it; a second instance gets false and takes the
            // else branch.
            SingleRunMutex = new Mutex(true, "", out createdNew);
            if (createdNew) {
                IpcChannelHelper.RegisterIpc();
                // Major version 6 or later is where SetProcessDPIAware exists; an app setting also
                // gates the call.
                if (Environment.OSVersion.Version.Major >= 6 && !"".Equals(GetValue(""), StringComparison.CurrentCultureIgnoreCase)) {
                    SetProcessDPIAware();
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // In CatchException mode, unhandled exceptions on the UI thread go to
                // application_ThreadException instead of ending the process; the mode has to be
                // set before any form is created.
                Application.ThreadException += new ThreadExceptionEventHandler(application_ThreadException);
                Application.ApplicationExit += new EventHandler(application_ApplicationExit);
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.SetData("", "");
                try {
                    gregn6Lib.GridppReport report = (gregn6Lib.GridppReport)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("")));
                    report.Register("");
                    // When any config file was merged, the settings read so far are out of date,
                    // so the ApplicationException skips the rest of startup and is handled by the
                    // outer catch.
                    if (new MergeExeConfigHelper().DoUpdConfig() > 0) {
                        throw new ApplicationException("");
                    }
                    convertUninstallExe();
                    bool? isUpToDate = null;
                    string localVersion = VersionHelper.getLocalVersion();
                    if (!usingCloudClientMode) {
                        // Without a server answer, Main returns before the module is loaded.
                        if (!createSession()) {
                            return;
                        }
                        string serverVersion = getServerToolVer();
                        // Version compares part by part, so server 2.10 against local 2.9 counts
                        // as newer and triggers the upgrade; a malformed version string throws and
                        // ends in the outer generic catch.
                        isUpToDate = new Version(serverVersion) <= new Version(localVersion);
                    } else {
                        // In cloud mode the version comes from WebApiHost; a failed request throws
                        // to the outer catch instead of returning false.
                        string serverVersion = CloudClientHelper.GetServerVer();
                        isUpToDate = new Version(serverVersion) <= new Version(localVersion);
                    }
                    // Both branches set isUpToDate, so HasValue holds; if the upgrade fails it is
                    // logged and startup goes on with the local version.
                    if (isUpToDate.HasValue && !isUpToDate.Value) {
                        try {
                            VersionHelper.Upgrade(4, Color.FromArgb(55, 71, 79), true);
                        } catch (Exception ex) {
                            Logger.Error(ex.Message, "");
                        }
                    }
                    try {
                        string moduleFile = isAgentCategory() ? "" : "";
                        Assembly moduleAssembly = Assembly.LoadFile(Path.Combine(Application.StartupPath, moduleFile));
                        Type entryType = moduleAssembly.GetType("");
                        object entry = Activator.CreateInstance(entryType);
                        MethodInfo entryMethod = entryType.GetMethod("");
                        // The entry method gets the command-line args, a callback that records its
                        // current form handle, and the mutex.
                        object result = entryMethod.Invoke(entry, new object[] { args, new Action<IntPtr>(changeCurrentFrmHandle), new object[] { SingleRunMutex } });
                        // A non-null result is used as the main form; its handle is recorded
                        // before Application.Run, so a second instance can reach it at once. A
                        // null result means no window: the IPC channel is closed and Main ends.
                        if (result != null) {
                            Form mainForm = result as Form;
                            changeCurrentFrmHandle(mainForm.Handle);
                            Application.Run(mainForm);
                        } else {
                            IpcChannelHelper.UnregisterIpc();
                        }
                    } catch (ApplicationException) {
                        throw;
                    } catch (Exception ex) {
                        Logger.Error("" + ex.ToString());
                        WarningDialog.Show("", "");
                    }
                } catch (ApplicationException ex) {
                    if (ex.Message.Contains("")) {
                        Logger.Info(ex.Message + "" + ex.Source);
                        // Closing the handle before Application.Restart lets the kernel mutex go
                        // away, so the new process can create it again and get createdNew true.
                        SingleRunMutex.Close();
                        Application.Restart();
                    } else {
                        Logger.Error(ex.Message);
                        WarningDialog.Show("", "");
                    }
                } catch (Exception ex) {
                    WarningDialog.Show("", "");
                    Logger.Error(ex.Message);
                }
            } else {
                try {
                    bool activated = false;
                    // A second instance asks the first, over IPC, for the handle its module last
                    // recorded; when no instance answers, it falls back to another process of the
                    // same name that has a main window.
                    RemoteFormObj remoteForm = IpcChannelHelper.GetRemoteForm();
                    if (remoteForm != null) {
                        activated = RemoteFormObj.ActiveDspForm(remoteForm.GetDspFrmHandle());
                    } else {
                        activated = RemoteFormObj.ActiveFormByProcessName();
                    }
                    if (!activated) {
                        WarningDialog.Show("", "");
                    }
                } catch (Exception ex) {
                    Logger.Error("" + ex.ToString());
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void application_ApplicationExit(object sender, EventArgs e) {
            IpcChannelHelper.UnregisterIpc();
            if (SingleRunMutex != null) {
                try {
                    SingleRunMutex.ReleaseMutex();
                } catch (Exception) {
                    // Not held (closed before a restart): nothing to release.
                }
                SingleRunMutex.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            Logger.Error(e.Exception, e.Exception.Message);
            WarningDialog.Show(e.Exception.Message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void convertUninstallExe() {
            // An update delivers the uninstaller it replaces beside the old one, named with ".new".
            foreach (string updatedFile in Directory.GetFiles(Application.StartupPath, "unins*.exe.new")) {
                // Cutting off the four characters of ".new" gives the uninstaller's name; the old
                // file is deleted first because File.Move fails when the target exists.
                string uninstallExe = updatedFile.Substring(0, updatedFile.Length - ".new".Length);
                FileHelper.DeleteFileIfExists(uninstallExe);
                File.Move(updatedFile, uninstallExe);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool isAgentCategory() {
            // Only the text true, in any case, selects the agent module; a missing setting reads
            // as false.
            return "true".Equals(GetValue("IsAgentCategory"), StringComparison.OrdinalIgnoreCase);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue(string key) {
            // Returns null for a key that appSettings does not have.
            return System.Configuration.ConfigurationManager.AppSettings[key];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void changeCurrentFrmHandle(IntPtr handle) {
            // Stores the handle in this process's static field, which the IPC singleton hands back
            // to later instances.
            RemoteFormObj.CurrentDspFrmHandle = handle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool createSession() {
            // The session with the on-premise server (ServerHost) answers the server's tool version.
            try {
                // ServerHost is joined as it stands, with no slash added the way getWebApiHost
                // adds one.
                serverToolVer = CloudClientHelper.Get<string>(GetValue("ServerHost") + "GetServerVer");
                // A JSON null body counts as no session, so Main stops.
                return serverToolVer != null;
            } catch (Exception ex) {
                Logger.Error(ex, ex.Message);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getServerToolVer() {
            return serverToolVer;
        }
    }
}
