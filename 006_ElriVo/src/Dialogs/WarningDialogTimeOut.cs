/*
 * Shows a warning whose OK button counts down and then presses itself. Show stores the seconds and
 * the button text before calling ShowDialog. Load writes the text with the count in brackets, and
 * Shown starts delayTimer. Each tick lowers the count and rewrites the button text; the tick that
 * finds the count at zero calls btnOK_Click, which stops the timer, stores OK and hides the form.
 * The layout keeps the label margin and centers the button the same way as WarningDialog.
 */
using ElriVo.MimeVik;
using ElriVo.MimeVik.Buttons;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class WarningDialogTimeOut : DialogBase
    {
        int diffHeight = 0;
        /// <summary>
        /// This holds the button text without the count, so each tick rebuilds the text from it
        /// instead of adding to the current text.
        /// </summary>
        string orgBtnText = "确定";

        /// <summary>
        /// For example, seconds 3 with the text "OK" shows OK(3) on Load, then OK(2), OK(1) and
        /// OK(0) on three ticks, and the fourth tick presses the button.
        /// </summary>
        int timeOut = 10;

        private BGMultiLineLbl informationLbl;
        private BGButtonFirst btnOK;
        private System.Windows.Forms.Timer delayTimer;
        private System.ComponentModel.IContainer components = null;

        [Category("自定义-外观")]
        [Description("警示文本")]
        public string InformationText { get { return this.informationLbl.Text; } set { this.informationLbl.Text = value; } }
        public WarningDialogTimeOut()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
            // This runs before InformationText is set, so only the designer's layout is measured.
            this.diffHeight = this.Height - this.informationLbl.Height;
        }

        public static void Show(string content, string title = "警告", int seconds = 10, string btnText = "确定")
        {
            Show(null, content, title, seconds, btnText);
        }

        public static void Show(IWin32Window parentWin, string content, string title = "警告", int seconds = 10, string btnText = "确定")
        {
            WarningDialogTimeOut dialog = new WarningDialogTimeOut();
            dialog.InformationText = content;
            dialog.Text = title;
            dialog.DspCloseBtn = false;
            // Both values must be set before ShowDialog, because Load reads them when it first
            // labels the button.
            dialog.timeOut = seconds;
            dialog.orgBtnText = btnText;
            if (parentWin != null)
            {
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(parentWin);
                dialog.ShowInTaskbar = true;
                dialog.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                dialog.ShowDialog();
            }
        }

        private void WarningDialogTimeOut_Load(object sender, EventArgs e)
        {
            this.btnOK.Text = string.Format(this.orgBtnText + "({0})", this.timeOut);
        }

        [System.Runtime.InteropServices.DllImportAttribute("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImportAttribute("User32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// 当窗口显示时，开始计时
        /// </summary>
        private void WarningDialogTimeOut_Shown(object sender, EventArgs e)
        {
            // The countdown starts at Shown, not at Load, so it only runs while the form is on
            // screen.
            this.delayTimer.Start();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.delayTimer.Stop();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Stopping the timer keeps the automatic press from repeating on later ticks; hiding
            // ends ShowDialog.
            this.Hide();
        }

        /// <summary>
        /// 防止空间摆放面板溢出界面，提示窗随着文本长度变化而变化
        /// </summary>
        private void informationLbl_SizeChanged(object sender, EventArgs e)
        {
            // The form keeps its margin around the label.
            this.Height = this.informationLbl.Height + this.diffHeight;
            Control headerPnl = this.Controls["headerPnl"];
            int startX = (headerPnl.Width - this.btnOK.Width) / 2 + headerPnl.Left;
            this.btnOK.Left = startX;
            this.btnOK.Top = this.Height - btnOK.Height - 32;
        }

        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // With seconds 0, the first tick presses the button.
            if (this.timeOut == 0)
            {
                // The null arguments are not used, because btnOK_Click reads neither of them.
                this.btnOK_Click(null, null);
            }
            else
            {
                this.timeOut -= 1;
                this.btnOK.Text = string.Format(this.orgBtnText + "({0})", this.timeOut);
            }
        }


    }
}
