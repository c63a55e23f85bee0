/*
 * Shows a one-button information message in a modal dialog that grows to fit its text. The
 * constructor measures the form's height minus the label's height once. Each label size change
 * restores that margin and centers the OK button under the header panel, 32 pixels above the
 * bottom edge. The static Show helpers build a new dialog on every call, set the text and title,
 * hide the close button and show the dialog modally. When a parent window is given, the dialog is
 * centered on that parent and kept off the taskbar until ShowDialog returns.
 */
using ElriVo.MimeVik;
using ElriVo.MimeVik.Buttons;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class InformationDialog : DialogBase
    {
        /// <summary>
        /// The fixed height around the label, measured before any text makes the label grow.
        /// </summary>
        int diffHeight = 0;

        private BGMultiLineLbl informationLbl;
        private BGButtonFirst btnOK;

        [Category("自定义-外观")]
        [Description("提示文本")]
        public string InformationText { get { return this.informationLbl.Text; } set { this.informationLbl.Text = value; } }
        public InformationDialog()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
            // This runs before InformationText is set, so only the designer's layout is measured.
            this.diffHeight = this.Height - this.informationLbl.Height;
        }
        public static void Show(string content, string title = "提醒")
        {
            Show(null, content, title);
        }
        public static void Show(IWin32Window parentWin, string content, string title = "提醒")
        {
            InformationDialog dialog = new InformationDialog();
            dialog.InformationText = content;
            dialog.Text = title;
            dialog.DspCloseBtn = false;
            if (parentWin != null)
            {
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(parentWin);
                // These two settings are put back only after the modal call returns, so they
                // cannot affect the dialog while it is showing.
                dialog.ShowInTaskbar = true;
                dialog.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                dialog.ShowDialog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // OK closes the form while Cancel only hides it, and ShowDialog returns in both cases.
            this.Close();
        }
        /// <summary>
        /// 防止空间摆放面板溢出界面，提示窗随着文本长度变化而变化
        /// </summary>
        private void informationLbl_SizeChanged(object sender, EventArgs e)
        {
            // The form keeps the margin it had around the label as the label grows. For example, a
            // 228 form around a 21 label keeps 207, and a later 84 label gives a 291 form.
            this.Height = this.informationLbl.Height + this.diffHeight;
            // The panel is a private field of DialogBase, so it is looked up by its Name in the
            // form's controls.
            Control headerPnl = this.Controls["headerPnl"];
            // The header panel sits at Left 25 and is 364 wide, so a 100-wide button gets (364 -
            // 100) / 2 + 25 = 157.
            int startX = (headerPnl.Width - this.btnOK.Width) / 2 + headerPnl.Left;
            this.btnOK.Left = startX;
            // For example, a 291 form with a 40-high button puts the button's Top at 291 - 40 - 32
            // = 219.
            this.btnOK.Top = this.Height - btnOK.Height - 32;
        }
    }
}
