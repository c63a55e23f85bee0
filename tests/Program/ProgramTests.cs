using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriveLin;
using ElriVo.Dialogs;
using Xunit;

namespace Tests.Program {
    /// <summary>
    /// 002_BriveLin, the program's start (J1).
    /// </summary>
    public class ProgramTests {
        private static readonly string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly Type program = typeof(CloudClientHelper).Assembly.GetType("BriveLin.Program");

        [Fact]
        public void Start_EndsInTheCatch_WithAWarningAndALogEntry() {
            // Where AutoUpdate.Logger writes: its folder name is appended to the base directory as is.
            string logFile = Path.Combine(baseDir + "Log", "Error", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            long before = File.Exists(logFile) ? new FileInfo(logFile).Length : 0;
            string guidError = null;
            try { new Guid(""); } catch (FormatException ex) { guidError = ex.Message; }

            WarningDialog shown = null;
            Thread ui = new Thread(() => {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => {
                    shown = Application.OpenForms.OfType<WarningDialog>().FirstOrDefault();
                    if (shown != null) {
                        timer.Stop();
                        shown.Close();
                    }
                };
                timer.Start();
                program.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                timer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)));
            // What application_ApplicationExit does when the program ends.
            IpcChannelHelper.UnregisterIpc();
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                program.GetMethod("application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static));

            Assert.NotNull(shown);
            string logged = waitForGrowth(logFile, before);
            Assert.Contains("Class:\tBriveLin.Program", logged);
            Assert.Contains("Message:\t" + guidError, logged);
        }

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
