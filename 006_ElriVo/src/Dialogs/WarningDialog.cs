/*
 * Shows a warning with one OK button in a modal dialog that grows to fit its text. The constructor
 * measures the form's height minus the label's height once. Each label size change restores that
 * margin and centers the button under the header panel, 32 pixels above the bottom edge. Every
 * call to Show builds a new dialog, sets the text and title and hides the close button. When a
 * parent window is given, the dialog is centered on that parent and kept off the taskbar while it
 * is open.
 */
using ElriVo.MimeVik;
using ElriVo.MimeVik.Buttons;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class WarningDialog : DialogBase
    {
        /// <summary>
        /// The form's height outside the warning label, measured before any text makes the label grow.
        /// </summary>
        int diffHeight = 0;

        private BGMultiLineLbl informationLbl;
        private BGButtonFirst btnOK;
        
        [Category("自定义-外观")]
        [Description("警示文本")]
        public string InformationText { get { return this.informationLbl.Text; } set { this.informationLbl.Text = value; } }

        [Description("确定按钮文本")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("自定义-外观")]
        public string BtnOKTxt { get { return this.btnOK.Text; } set { this.btnOK.Text = value; } }

        public WarningDialog()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            InitializeComponent();
            // This runs before InformationText is set, so only the designer's layout is measured.
            this.diffHeight = this.Height - this.informationLbl.Height;
        }

        /// <summary>
        /// 警示窗，默认warning的title是“警告”
        /// </summary>
        public static void Show(string content, string title = "警告")
        {
            Show(null, content, title);
        }

        /// <summary>
        /// 警示窗，默认warning的title是“警告”
        /// </summary>
        public static void Show(IWin32Window parentWin, string content, string title = "警告")
        {
            WarningDialog dialog = new WarningDialog();
            dialog.InformationText = content;
            dialog.Text = title;
            dialog.DspCloseBtn = false;
            if (parentWin != null)
            {
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(parentWin);
                dialog.ShowInTaskbar = true;
                // These settings are put back only after the modal call returns.
                dialog.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                dialog.ShowDialog();
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // ShowDialog returns OK once the form is hidden.
            this.Hide();
        }
        /// <summary>
        /// 防止空间摆放面板溢出界面，提示窗随着文本长度变化而变化
        /// </summary>
        private void informationLbl_SizeChanged(object sender, EventArgs e)
        {
            // The form keeps its margin around the label, so the button stays below the text.
            this.Height = this.informationLbl.Height + this.diffHeight;
            Control headerPnl = this.Controls["headerPnl"];
            // With the header panel at Left 25 and 364 wide, a 120-wide button gets (364 - 120) /
            // 2 + 25 = 147.
            int startX = (headerPnl.Width - this.btnOK.Width) / 2 + headerPnl.Left;
            this.btnOK.Left = startX;
            this.btnOK.Top = this.Height - btnOK.Height - 32;
        }
    }
}
