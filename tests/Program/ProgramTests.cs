/*
 * Tests for the program's start-up and its helpers. The entry point runs on its own STA thread
 * until its start fails into the catch, which shows a WarningDialog and writes an error log entry.
 * Other tests cover a second process found through the IPC channel, restoring a recorded window,
 * merging an updated exe.config, and reading the server version from a local Web API. Starting the
 * program leaves process-wide state behind: the IPC registration and the
 * Application.ThreadException handler. The start test removes both itself once the entry point
 * returns. The program's non-public statics are reached by reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BriveLin;
using ElriVo.Dialogs;
using VersionApi;
using Xunit;

namespace Tests.Program {
    /// <summary>
    /// 002_BriveLin, the program's start. One class, so that the start and the second-instance
    /// test don't hold the IPC channel at the same time.
    /// </summary>
    public class ProgramTests {
        /// <summary>
        /// Used as the log folder's root, the place for the config files, and the working directory
        /// of the second process.
        /// </summary>
        private static readonly string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The type is looked up by name in CloudClientHelper's assembly so that its non-public
        /// static methods and its entry point can be invoked.
        /// </summary>
        private static readonly Type program = typeof(CloudClientHelper).Assembly.GetType("BriveLin.Program");

        [Fact]
        public void Start_EndsInTheCatch_WithAWarningAndALogEntry() {
            // Where AutoUpdate.Logger writes: its folder name is appended to the base directory as is.
            string logFile = Path.Combine(baseDir + "Log", "Error", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // The log file is named by day and may hold earlier runs' entries, so only what this
            // run appends after this length is read back.
            long before = File.Exists(logFile) ? new FileInfo(logFile).Length : 0;
            string guidError = null;
            // The message of the FormatException that an empty Guid string raises; the log is
            // expected to hold the same text, which identifies the failure that ended the start.
            try { new Guid(""); } catch (FormatException ex) { guidError = ex.Message; }

            WarningDialog shown = null;
            // The entry point blocks while the warning dialog runs its own message loop. A
            // WinForms timer created on this same thread ticks inside that loop and finds the
            // dialog among the open forms every 200 ms.
            Thread ui = new Thread(() => {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => {
                    shown = Application.OpenForms.OfType<WarningDialog>().FirstOrDefault();
                    if (shown != null) {
                        timer.Stop();
                        // A click at OK's place, as a user closes it: it reaches OK only while the dialog is in front.
                        ElriVo.Ui.Click(shown.Controls["btnOK"]);
                    }
                };
                timer.Start();
                // The timer is started before the entry point is invoked, so it is already running
                // when the dialog's loop begins pumping messages.
                program.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                timer.Dispose();
            });
            // WinForms dialogs need a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // The 60-second limit turns a dialog that is never closed into a failed test rather
            // than a hang.
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)));
            // What application_ApplicationExit does when the program ends.
            IpcChannelHelper.UnregisterIpc();
            // A delegate created for the same static method compares equal to the one the program
            // registered, so this removes it. Otherwise it would stay attached for later tests in
            // this process.
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                program.GetMethod("application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static));

            Assert.NotNull(shown);
            // The appended text must name the class and the Guid message, each after a tab.
            string logged = waitForGrowth(logFile, before);
            Assert.Contains("Class:\tBriveLin.Program", logged);
            Assert.Contains("Message:\t" + guidError, logged);
        }

        [Fact]
        public void SecondInstance_ReachesTheFirstOverIpc() {
            // The second instance is a separate process run under Mono. MONO_IOMAP=all makes Mono
            // tolerant of case and separator differences in file paths.
            ProcessStartInfo start = new ProcessStartInfo("mono", "BriveLin.exe") { WorkingDirectory = baseDir, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process first = Process.Start(start)) {
                try {
                    RemoteFormObj remoteForm = null;
                    // Polls for up to 240 × 250 ms, which is 60 s, until the other process has
                    // published its remote object.
                    for (int i = 0; i < 240 && remoteForm == null; i++) {
                        Thread.Sleep(250);
                        remoteForm = IpcChannelHelper.GetRemoteForm();
                    }
                    Assert.NotNull(remoteForm);
                    // The first instance's start ended in its catch, before a module handed it a window.
                    Assert.Equal(IntPtr.Zero, remoteForm.GetDspFrmHandle());
                    // A zero handle leaves no window to activate, so the call reports false.
                    Assert.False(RemoteFormObj.ActiveDspForm(remoteForm.GetDspFrmHandle()));
                } finally {
                    // Killing the process in finally releases the IPC channel even when an
                    // assertion fails.
                    first.Kill();
                    first.WaitForExit();
                }
            }
            // Once the first process has exited, nothing answers on the channel.
            Assert.Null(IpcChannelHelper.GetRemoteForm());
        }

        [Fact]
        public void ActiveDspForm_RestoresTheWindowWhoseHandleTheProgramRecorded() {
            using (Form form = new Form()) {
                form.Show();
                Application.DoEvents();
                // Records the form's handle in the program's static state. A fresh RemoteFormObj
                // in this same process reads that handle back through GetDspFrmHandle.
                program.GetMethod("changeCurrentFrmHandle", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { form.Handle });
                // The window is minimized first, so restoring it to Normal can be observed;
                // DoEvents lets the state change take effect.
                form.WindowState = FormWindowState.Minimized;
                Application.DoEvents();

                Assert.True(RemoteFormObj.ActiveDspForm(new RemoteFormObj().GetDspFrmHandle()));
                Application.DoEvents();
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
            // After the form is disposed, activating a window by process name finds nothing to
            // restore.
            Assert.False(RemoteFormObj.ActiveFormByProcessName());
        }

        [Fact]
        public void UpdatedExeConfig_IsMergedIntoTheCurrentOne_KeepingTheUsersValues() {
            // The updated config is looked for at the same path with ".new" appended.
            string current = Path.Combine(baseDir, "Merge.exe.config");
            string redirectA = "<dependentAssembly><assemblyIdentity name=\"A\" /><bindingRedirect oldVersion=\"0.0.0.0-2.0.0.0\" newVersion=\"2.0.0.0\" /></dependentAssembly>";
            // A shared template: {0} takes an extra dependentAssembly inside assemblyBinding, and
            // {1} takes an extra element after the existing dllmap.
            string binding = "<runtime><assemblyBinding xmlns=\"urn:schemas-microsoft-com:asm.v1\">" + redirectA + "{0}</assemblyBinding></runtime><dllmap dll=\"user32\" target=\"libuser32.so\" />{1}";
            File.WriteAllText(current, "<configuration><appSettings><add key=\"Host\" value=\"mine\" /></appSettings>" + string.Format(binding, "", "") + "</configuration>");
            // The update changes Host's value and adds a mode attribute to it. It also adds a Port
            // key, a startup section, a redirect for assembly B and a second dllmap.
            File.WriteAllText(current + ".new", "<configuration><appSettings><add key=\"Host\" value=\"theirs\" mode=\"a\" />" +
                "<add key=\"Port\" value=\"80\" /></appSettings><startup><supportedRuntime version=\"v4.0\" /></startup>" +
                string.Format(binding, redirectA.Replace("\"A\"", "\"B\""), "<dllmap dll=\"gdiplus\" target=\"libgdiplus.so\" />") + "</configuration>");

            // A return of 1 means a merge was done; the .new file is removed afterwards.
            Assert.Equal(1, new MergeExeConfigHelper().DoUpdConfig());

            Assert.False(File.Exists(current + ".new"));
            System.Xml.XmlDocument merged = new System.Xml.XmlDocument();
            merged.Load(current);
            // For keyed add entries the user's value wins, but attributes and keys found only in
            // the update are added.
            Assert.Equal("mine", merged.SelectSingleNode("//add[@key='Host']/@value").Value);
            Assert.Equal("a", merged.SelectSingleNode("//add[@key='Host']/@mode").Value);
            Assert.Equal("80", merged.SelectSingleNode("//add[@key='Port']/@value").Value);
            Assert.NotNull(merged.SelectSingleNode("/configuration/startup/supportedRuntime"));
            // Repeated siblings with no key: the new redirect and dllmap are added beside the ones there.
            Assert.Equal(new[] { "A", "B" }, merged.GetElementsByTagName("dependentAssembly").Cast<System.Xml.XmlElement>()
                .Select(o => string.Join(",", o.GetElementsByTagName("assemblyIdentity").Cast<System.Xml.XmlElement>().Select(i => i.GetAttribute("name")))));
            Assert.Equal(2, merged.GetElementsByTagName("bindingRedirect").Count);
            Assert.Equal(2, merged.GetElementsByTagName("dllmap").Count);
            // With no .new file left, a second run merges nothing and returns 0.
            Assert.Equal(0, new MergeExeConfigHelper().DoUpdConfig());
        }

        [Fact]
        public void ServerVersion_ComesFromTheWebApi_AndAnErrorReplyIsThrown() {
            // A local Web API serves the version; UsingCloudClientMode must be true for
            // GetServerVer to query it.
            using (VersionApiServer api = new VersionApiServer("http://127.0.0.1:5080/")) {
                Assert.True(CloudClientHelper.UsingCloudClientMode());
                api.ServerVersion = "2.1.0.7";
                Assert.Equal("2.1.0.7", CloudClientHelper.GetServerVer());

                // When no version is published, the API's error reply is thrown as a plain
                // Exception carrying the API's message.
                api.ServerVersion = null;
                Exception error = Assert.Throws<Exception>(() => CloudClientHelper.GetServerVer());
                Assert.Equal("No client version is published.", error.Message);
            }
            // A gateway's HTML error page is no Web API error body: the original error is thrown.
            using (HttpListener gateway = new HttpListener()) {
                gateway.Prefixes.Add("http://127.0.0.1:5081/");
                gateway.Start();
                // Get runs on a task because GetContext blocks until the request arrives.
                Task<string> call = Task.Run(() => CloudClientHelper.Get<string>("http://127.0.0.1:5081/GetServerVer"));
                HttpListenerResponse page = gateway.GetContext().Response;
                page.StatusCode = 502;
                // A 502 response with an HTML body, which is not an error body the client can
                // read.
                page.Close(System.Text.Encoding.UTF8.GetBytes("<html><body>502 Bad Gateway</body></html>"), false);
                Assert.Contains("(502)", Assert.Throws<WebException>(() => call.GetAwaiter().GetResult()).Message);
            }
        }

        /// <summary>
        /// Polls for up to 100 × 100 ms for the file to grow past the given length. It then waits
        /// another 100 ms so the writer can finish, and returns only the text after that offset. It
        /// returns an empty string if the file never grows. FileShare.ReadWrite lets the file be
        /// read while the logger still holds it open.
        /// </summary>
        private static string waitForGrowth(string file, long from) {
            for (int i = 0; i < 100; i++) {
                if (File.Exists(file) && new FileInfo(file).Length > from) {
                    Thread.Sleep(100);
                    using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                        stream.Seek(from, SeekOrigin.Begin);
                        return new StreamReader(stream).ReadToEnd();
                    }
                }
                Thread.Sleep(100);
            }
            return string.Empty;
        }
    }
}
