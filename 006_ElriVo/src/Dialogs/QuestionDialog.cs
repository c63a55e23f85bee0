/*
 * Asks a yes-or-no question in a modal dialog that shows a main text, a description below it and
 * two buttons, and returns the result of ShowDialog. The constructor records the form's height
 * below the description label. The layout method informationLbl_SizeChanged, which also runs once
 * on Load, puts the description under the main text and sizes the form to keep that bottom margin.
 * It then centers the two buttons side by side near the bottom edge. Every call to Show builds a
 * new dialog, hides its close button and centers it on its parent.
 */
using ElriVo.MimeVik;
using ElriVo.MimeVik.Buttons;
using ElriVo.RawFlatForm.BGShadowForm;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class QuestionDialog : DialogBase
    {
        /// <summary>
        /// The form's height below the description label, measured before any text makes the labels grow.
        /// </summary>
        int diffHeight = 0;

        // Multi-line labels of a fixed width: Mono does not wrap an AutoSize label at its MaximumSize.
        private BGMultiLineLbl informationLbl;
        private BGButtonThird btnCancel;
        private BGMultiLineLbl mainInfoLbl;
        private BGButtonFirst btnOK;

        [Category("自定义-外观")]
        [Description("提示主文本")]
        public string MainInfoText { get { return this.mainInfoLbl.Text; } set { this.mainInfoLbl.Text = value; } }

        [Category("自定义-外观")]
        [Description("提示说明文本")]
        public string InformationText { get { return this.informationLbl.Text; } set { this.informationLbl.Text = value; } }

        [Category("自定义-外观")]
        [Description("确定按钮文本")]
        public string YesBtnText { get { return this.btnOK.Text; } set { this.btnOK.Text = value; } }
        [Category("自定义-外观")]
        [Description("取消按钮文本")]
        public string NoBtnText { get { return this.btnCancel.Text; } set { this.btnCancel.Text = value; } }

        public QuestionDialog()
        {
            InitializeComponent();
            // Bottom is used instead of Height because the description's Top moves with the main
            // text. For example, a 300 form with the label's bottom at 180 keeps 120, and a later
            // bottom of 230 gives a 350 form.
            this.diffHeight = this.Height - this.informationLbl.Bottom;
        }


        private void QuestionDialog_Load(object sender, EventArgs e)
        {
            // 文本没有改变标签大小时，按钮也要按当前大小摆好
            this.informationLbl_SizeChanged(this.informationLbl, e);
        }
        /// <summary>
        ///  质询窗，默认title是“提醒”
        /// </summary>
        public static DialogResult Show(string content, string subContent = "", string title = "提醒")
        {
            return Show(null, content, subContent, title);
        }
        /// <summary>
        ///  质询窗，默认title是“提醒”
        /// </summary>
        public static DialogResult Show(IWin32Window parentWin, string content, string subContent = "", string title = "提醒")
        {
            QuestionDialog dialog = new QuestionDialog();
            dialog.MainInfoText = content;
            dialog.InformationText = subContent;
            dialog.Text = title;
            dialog.DspCloseBtn = false;
            // This is set in both branches, before the parent check.
            dialog.StartPosition = FormStartPosition.CenterParent;
            if (parentWin != null)
            {
                // The result is the one stored by btnOK_Click or btnCancel_Click.
                return dialog.ShowDialog( parentWin);
            }
            else
            {
                return dialog.ShowDialog();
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
            this.Hide();
        }
        /// <summary>
        /// 防止空间摆放面板溢出界面，提示窗随着文本长度变化而变化
        /// </summary>
        private void informationLbl_SizeChanged(object sender, EventArgs e)
        {
            // The description stays 8 pixels below the main text, and the form keeps its margin below
            // the description, so the buttons never cover the texts.
            this.informationLbl.Top = this.mainInfoLbl.Bottom + 8;
            this.Height = this.informationLbl.Bottom + this.diffHeight;
            // For example, a 414-wide form with 100-wide buttons gives (414 - 200 - 20) / 2 = 97,
            // so OK starts at 97 and Cancel at 97 + 100 + 20 = 217, with a 20-pixel gap between
            // them.
            int startX = (this.Width - this.btnOK.Width * 2 - 20) / 2;
            this.btnOK.Left = startX;
            this.btnCancel.Left = startX + this.btnOK.Width + 20;
            // Each button's own height is subtracted, so the bottoms of both buttons line up 24
            // pixels above the form's edge.
            this.btnOK.Top = this.Height - 24 - this.btnOK.Height;
            this.btnCancel.Top = this.Height - 24 - this.btnCancel.Height;
        }
    }
}
