using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElriVo.Dialogs;
using NotesManagement.Common;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// J8: the dialogs.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void QuestionDialog_ShowsBothTextsAndReturnsTheButtonPressed()
        {
            string main = null, sub = null;
            DialogResult result = DialogResult.None;
            Thread ui = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    QuestionDialog dialog = Application.OpenForms.OfType<QuestionDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    main = dialog.MainInfoText;
                    sub = dialog.InformationText;
                    ((Button)dialog.Controls["btnCancel"]).PerformClick();
                };
                timer.Start();
                result = QuestionDialog.Show("确定删除选中的凭证？", "删除后不能恢复");
                timer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "QuestionDialog.Show did not return");

            Assert.Equal("确定删除选中的凭证？", main);
            Assert.Equal("删除后不能恢复", sub);
            Assert.Equal(DialogResult.Cancel, result);
        }

        /// <summary>
        /// 012's message box: message, detail and the error icon at the given place, then it closes
        /// itself after about three seconds.
        /// </summary>
        [Fact]
        public void MyMessageBox_ShowsMessageAndDetailWhereAskedThenClosesItself()
        {
            string message = null, detail = null;
            bool icon = false;
            System.Drawing.Point location = default;
            TimeSpan shownFor = TimeSpan.Zero;
            Thread ui = new Thread(() =>
            {
                // Mono posts every WindowsFormsSynchronizationContext callback to the process's first
                // UI thread, which an earlier test has ended: the box's worker reports to this thread.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                MyMessageBox box = new MyMessageBox("同步失败", "票据号重复") { LocationX = 30, LocationY = 40 };
                SynchronizationContext.SetSynchronizationContext(new Ui.ControlContext(box));
                WindowsFormsSynchronizationContext.AutoInstall = true;
                DateTime shownAt = DateTime.MinValue;
                box.Shown += (s, e) =>
                {
                    shownAt = DateTime.Now;
                    message = box.Controls["lbMessage"].Text;
                    detail = box.Controls["lbDetail"].Text;
                    icon = ((Label)box.Controls["lbIcon"]).Image != null;
                    location = box.Location;
                };
                Application.Run(box);
                shownFor = DateTime.Now - shownAt;
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(30)), "MyMessageBox did not close itself");

            Assert.Equal("同步失败", message);
            Assert.Equal("票据号重复", detail);
            Assert.True(icon);
            Assert.Equal(new System.Drawing.Point(30, 40), location);
            Assert.InRange(shownFor.TotalSeconds, 2, 10);
        }
    }
}
