/*
 * Tests the update component: the version-file XML helpers, the resumable download, the upgrade
 * window, the logger and its message box. Download and upgrade calls go through an InstallRunner
 * created by runner in a new AppDomain whose base is a temp install folder from installFolder, so
 * replaced files land in that copy. Window work runs through onUiThread on an STA thread, whose
 * exception is rethrown to the test. freePrefix gives VersionApiServer a loopback address, and
 * AddFile returns the URL that the download and upgrade code fetch.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AutoUpdate;
using AutoUpdate.Controls;
using AutoUpdate.Dto;
using ICSharpCode.SharpZipLib.Zip;
using VersionApi;
using Xunit;

namespace Tests.AutoUpdate {
    /// <summary>
    /// 001_AutoUpdate. The download replaces the files of the application base folder, so it runs
    /// in an AppDomain whose base is a throw-away install folder.
    /// </summary>
    public class UpdateTests {
        [Fact]
        public void VersionFileNodes_AreReadAndUpdated_WhileTheHiddenFileNameStopsVersionHelper() {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<config><ver>1.0.0.1</ver><platform code=\"P1\" /></config>");
            // An empty attribute name makes UpdateNode set the node's text, while "code" sets that
            // attribute, as the asserts below read back.
            XmlHelper.UpdateNode(file, "/config/ver", "", "1.0.0.2");
            XmlHelper.UpdateNode(file, "/config/platform", "code", "P2");
            Assert.Equal("1.0.0.2", XmlHelper.GetXmlNode(file, "/config/ver").InnerText);
            Assert.Equal("P2", XmlHelper.GetXmlNode(file, "/config/platform").Attributes["code"].Value);
            File.Delete(file);

            // The version file's name, template and node paths come from the hidden string table.
            Assert.Equal("", VersionHelper.getLocalVersion());
            Assert.False(VersionHelper.NeedUpgrade());
        }

        [Fact]
        public void Download_ContinuesAPartlyDownloadedFileWithTheSameETag_AndRestartsAStaleOne() {
            // 5000 bytes whose values wrap through 0..255 on the byte cast, so a wrong offset
            // shows up as a mismatch.
            byte[] content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            using (VersionApiServer api = new VersionApiServer(freePrefix())) {
                string url = api.AddFile("v3.bin", content);
                string etag;
                // The ETag the server sends for this file, written below as the side file of a
                // partial download.
                using (WebResponse response = WebRequest.Create(url).GetResponse()) {
                    etag = response.Headers["ETag"];
                }
                // The first pass has a matching ETag, so the download resumes; the second has a
                // stale one, so it must start over.
                foreach (bool sameETag in new[] { true, false }) {
                    string install = installFolder();
                    string temp = install + UpdateConfiguration.TemporaryFolder;
                    Directory.CreateDirectory(temp);
                    // A 2000-byte partial made of zeros, which differs from the served bytes, so a
                    // resume and a restart give different results.
                    File.WriteAllBytes(temp + "v3.bin.tmp", new byte[2000]);
                    File.WriteAllText(temp + "v3.bin.etag", sameETag ? etag : "\"stale\"");

                    // Each pass gets its own install folder and AppDomain, so the static state of
                    // one pass never reaches the next.
                    runner(install).Download(url, "v3.bin", false);

                    // Resume case: the 2000 zeros are kept and bytes 2000..4999 are fetched, 5000
                    // bytes in all. A restart yields the served content unchanged.
                    byte[] expected = sameETag ? new byte[2000].Concat(content.Skip(2000)).ToArray() : content;
                    Assert.Equal(expected, File.ReadAllBytes(temp + "v3.bin"));
                    Assert.False(File.Exists(temp + "v3.bin.etag"));
                }
            }
        }

        [Fact]
        public void UpgradeForm_ListsTheVersions_AndDownloadsThemInOrderWhenAsked() {
            using (VersionApiServer api = new VersionApiServer(freePrefix())) {
                string install = installFolder();
                // Flat triples of version, package URL and notes, given newest first.
                string[] result = runner(install).UpgradeWithForm(new[] {
                    "2.0.0.2", api.AddFile("v202.zip", zip("app.txt", "v202", "b.txt", "b")), "第二版说明",
                    "2.0.0.1", api.AddFile("v201.zip", zip("app.txt", "v201", "a.txt", "a")), "第一版说明" });

                Assert.Equal("OK", result[0]);
                Assert.True(result[1].IndexOf("V2.0.0.2") < result[1].IndexOf("V2.0.0.1"));
                Assert.Contains("第一版说明", result[1]);
                // The progress bar ends at 100 once both packages are done.
                Assert.Equal("100", result[2]);
                // The older package is unzipped first, the newer one last replaces its files.
                Assert.Equal("v202", File.ReadAllText(install + "app.txt"));
                // Each package's own file survives, so the newer package adds to the older one
                // rather than clearing the folder.
                Assert.True(File.Exists(install + "a.txt") && File.Exists(install + "b.txt"));
            }
        }

        [Fact]
        public void Logger_WritesEachLevelToItsFolder_AndTheMessageBoxAnswersItsButton() {
            // A fresh GUID picks this entry out among any other warnings logged today.
            string marker = Guid.NewGuid().ToString();
            Logger.Warning(marker, "with", null);
            // The path is base folder, then "Log", then the level name, then today's date as
            // yyyy-MM-dd with ".log".
            string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "Log", "Warning", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // Polls for up to 100 × 100 ms, about 10 s, until the entry appears.
            for (int i = 0; i < 100 && !(File.Exists(logFile) && read(logFile).Contains(marker)); i++) {
                Thread.Sleep(100);
            }
            Assert.Contains("Message:\t" + marker, read(logFile));

            DialogResult answer = DialogResult.None;
            Point moved = Point.Empty;
            onUiThread(() => {
                // A Forms timer ticks on this thread, inside the message loop of the modal Show
                // below, so it can reach the box while Show blocks.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => {
                    MessageBoxExFrm box = Application.OpenForms.OfType<MessageBoxExFrm>().FirstOrDefault();
                    if (box != null) {
                        timer.Stop();
                        // The box is dragged by its header, then answered.
                        Control header = box.Controls.OfType<Panel>().First();
                        Point start = box.Location;
                        // Pressed at (10,10) and moved to (30,25), the header drags the box by
                        // (20,15), the offset asserted after the thread ends.
                        raise(header, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                        raise(header, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                        raise(header, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 25, 0));
                        moved = new Point(box.Left - start.X, box.Top - start.Y);
                        ((Button)box.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                // Blocks until the timer clicks the accept button, and returns that button's
                // result.
                answer = MessageBoxEx.Show("升级失败", MessageBoxExIcon.ERROR);
                timer.Dispose();
            });
            Assert.Equal(DialogResult.OK, answer);
            Assert.Equal(new Point(20, 15), moved);
        }

        private static string read(string file) {
            // FileShare.ReadWrite lets the log be read even while its writer still holds it open.
            using (StreamReader reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Calls a protected Control handler such as OnMouseDown through reflection, so events fire
        /// without real input.
        /// </summary>
        private static void raise(Control control, string method, EventArgs e) {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs action on a new STA thread, as Forms windows need, and waits for it.
        /// </summary>
        internal static void onUiThread(Action action) {
            Exception error = null;
            Thread ui = new Thread(() => {
                try { action(); } catch (Exception ex) { error = ex; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            if (!ui.Join(TimeSpan.FromSeconds(60))) {
                throw new TimeoutException();
            }
            if (error != null) {
                // Rethrows on the caller's thread, keeping the original as the inner exception.
                throw new Exception(error.Message, error);
            }
        }

        private static string freePrefix() {
            // Port 0 makes the OS choose a free port. It is read and released so the server can
            // bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// Arguments alternate entry name and UTF-8 text, so an odd count fails on the missing
        /// text.
        /// </summary>
        private static byte[] zip(params string[] nameAndText) {
            using (MemoryStream memory = new MemoryStream()) {
                using (ZipOutputStream stream = new ZipOutputStream(memory)) {
                    for (int i = 0; i < nameAndText.Length; i += 2) {
                        stream.PutNextEntry(new ZipEntry(nameAndText[i]));
                        byte[] text = System.Text.Encoding.UTF8.GetBytes(nameAndText[i + 1]);
                        stream.Write(text, 0, text.Length);
                    }
                }
                // Runs after the zip stream is disposed, so the archive is complete.
                // MemoryStream.ToArray still works once the stream is closed.
                return memory.ToArray();
            }
        }

        /// <summary>
        /// A new install folder holding the assemblies the download runs with.
        /// </summary>
        private static string installFolder() {
            // Ends with a separator so callers can append file and folder names directly.
            string install = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(install);
            string here = AppDomain.CurrentDomain.BaseDirectory;
            // The new domain loads its assemblies from its own base, so the test and update
            // assemblies are copied there.
            foreach (string file in new[] { "Tests.dll", "AutoUpdate.dll", "Resources2.dll", "ICSharpCode.SharpZipLib.dll" }) {
                File.Copy(Path.Combine(here, file), install + file);
            }
            return install;
        }

        private static InstallRunner runner(string install) {
            // With ApplicationBase set to the install folder, BaseDirectory in that domain is the
            // folder the update writes into.
            AppDomain domain = AppDomain.CreateDomain(install, null, new AppDomainSetup { ApplicationBase = install });
            // InstallRunner is a MarshalByRefObject, so this returns a proxy and its methods run
            // inside the new domain.
            return (InstallRunner)domain.CreateInstanceAndUnwrap(typeof(InstallRunner).Assembly.FullName, typeof(InstallRunner).FullName);
        }
    }

    /// <summary>
    /// Runs the download and the upgrade window inside an install folder's AppDomain.
    /// </summary>
    public class InstallRunner : MarshalByRefObject {
        public void Download(string url, string fileName, bool lastVersion) {
            // The static flag is set inside the new domain before DownloadManager runs.
            UpgradeInfo.IsDownLoadingLastVersion = lastVersion;
            new DownloadManager().Download(url, fileName);
        }

        /// <summary>
        /// Shows the upgrade window that asks first for the versions (version, package URL, notes, ...),
        /// clicks its upgrade button and returns its result, its notes and its final progress.
        /// </summary>
        public string[] UpgradeWithForm(string[] versions) {
            string[] result = null;
            UpdateTests.onUiThread(() => {
                // Static upgrade settings of this domain, set before the window is built.
                UpgradeInfo.NeedRestart = false;
                UpgradeInfo.UPGRADETYPE = UPGRADETYPE.CONTINUATION;
                var list = new System.Collections.Generic.List<VersionInfo>();
                for (int i = 0; i < versions.Length; i += 3) {
                    list.Add(new VersionInfo { ptver = versions[i], updateurl = versions[i + 1], updatesm = versions[i + 2] });
                }
                using (frmUpgradeInstructions_New form = new frmUpgradeInstructions_New(list)) {
                    // The click waits for Shown, so the dialog's loop is already running.
                    form.Shown += (s, e) => form.Controls.OfType<Button>().First(o => o.Text == "立即升级").PerformClick();
                    DialogResult answer = form.ShowDialog();
                    // Read after ShowDialog returns and before the form is disposed.
                    result = new[] { answer.ToString(), form.Controls.OfType<TextBox>().First().Text, form.Controls.OfType<ProgressBar>().First().Value.ToString() };
                }
            });
            return result;
        }
    }
}
