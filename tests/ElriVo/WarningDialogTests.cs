using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElriVo.Dialogs;
using ElriVo.RawFlatForm.BGShadowForm;
using Xunit;

namespace Tests.ElriVo
{
    public class WarningDialogTests
    {
        /// <summary>
        /// The start-up's error path: WarningDialog.Show is modal, so a timer reads the shown
        /// dialog back and presses OK, which must end Show.
        /// </summary>
        [Fact]
        public void ShowDisplaysContentAndTitleWithShadowAndClosesOnOK()
        {
            string content = null, title = null, buttonText = null;
            bool closeButtonVisible = true, shadowAroundDialog = false, buttonInside = false;
            Exception failure = null;

            var ui = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<WarningDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    try
                    {
                        Control header = dialog.Controls["headerPnl"];
                        var ok = (Button)dialog.Controls["btnOK"];
                        content = dialog.InformationText;
                        title = header.Controls["lbTitle"].Text;
                        closeButtonVisible = header.Controls["closeBtn"].Visible;
                        buttonText = ok.Text;
                        buttonInside = ok.Bottom <= dialog.ClientSize.Height && ok.Top > dialog.Controls["informationLbl"].Bottom;
                        var shadow = Application.OpenForms.OfType<Dropshadow>().Single(f => f.Visible);
                        shadowAroundDialog = shadow.Bounds.Contains(dialog.Bounds) && shadow.Bounds != dialog.Bounds;
                        ok.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        dialog.Hide();
                    }
                };
                timer.Start();
                WarningDialog.Show("数据库连接失败，请检查网络设置后重新启动程序。", "启动失败");
                timer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "WarningDialog.Show did not return after OK");

            Assert.Null(failure);
            Assert.Equal("数据库连接失败，请检查网络设置后重新启动程序。", content);
            Assert.Equal("启动失败", title);
            Assert.Equal("确定", buttonText);
            Assert.False(closeButtonVisible);
            Assert.True(buttonInside);
            Assert.True(shadowAroundDialog);
        }
    }
}
