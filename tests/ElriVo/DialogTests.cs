using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElriVo.Dialogs;
using NotesManagement.Common;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// The dialogs.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Texts long enough to wrap: the last line of each is in front where the wrapped text puts
        /// it (not clipped, not covered), the buttons below them, and a click at Cancel's place ends
        /// Show with Cancel.
        /// </summary>
        [Fact]
        public void QuestionDialog_ShowsBothTextsAndReturnsTheButtonPressed()
        {
            const string main = "确定删除选中的凭证？删除后本期的总账、明细账和各张报表都将按余下的凭证重新计算余额与发生额。";
            const string sub = "删除后不能恢复。已审核或已记账的凭证请先取消审核和记账，已结账期间的凭证请先反结账，再回到本期删除。删除的凭证号不会重新使用。";
            Control[] inFront = null;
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
                    Control mainLbl = dialog.Controls["mainInfoLbl"], subLbl = dialog.Controls["informationLbl"], cancel = dialog.Controls["btnCancel"];
                    // Above Cancel's middle: the last line of each text, where the text wrapped at the label's width puts it.
                    Point middle = cancel.PointToScreen(new Point(cancel.Width / 2, cancel.Height / 2));
                    Func<Control, string, Point> lastLine = (lbl, text) => new Point(middle.X, lbl.PointToScreen(new Point(0,
                        TextRenderer.MeasureText(text, lbl.Font, new Size(lbl.Width, int.MaxValue), TextFormatFlags.WordBreak).Height - 8)).Y);
                    inFront = new[] { Ui.ControlAt(lastLine(mainLbl, main)), Ui.ControlAt(lastLine(subLbl, sub)), Ui.ControlAt(middle) };
                    Ui.Click(cancel);
                };
                timer.Start();
                result = QuestionDialog.Show(main, sub);
                timer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "a click on Cancel did not end QuestionDialog.Show");

            Assert.Equal(new[] { main, sub, "取消" }, inFront.Select(c => c?.Text));
            Assert.Equal(DialogResult.Cancel, result);
        }

        /// <summary>
        /// The waiting form's task runs beside the window: while the task waits, the window's thread
        /// still runs and has the description the task set; when the task ends the form closes.
        /// </summary>
        [Fact]
        public void WaitingForm_ShowsTheTasksDescriptionWhileTheTaskRuns()
        {
            bool seenDuringTask = false;
            Thread ui = new Thread(() =>
            {
                ManualResetEvent seen = new ManualResetEvent(false);
                // As for MyMessageBox below: the completion is posted to this thread.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                WaitingForm form = new WaitingForm((head, desc) => { desc("正在保存凭证"); seenDuringTask = seen.WaitOne(10000); });
                SynchronizationContext.SetSynchronizationContext(new Ui.ControlContext(form));
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    if (form.Controls["lblDesciption"].Text == "正在保存凭证")
                        seen.Set();
                };
                timer.Start();
                form.Start();
                timer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the waiting form did not close after its task");
            Assert.True(seenDuringTask);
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
