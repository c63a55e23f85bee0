/*
 * Gives an OK/Cancel frame whose two buttons are public, so derived or calling code can reach
 * them. Each button stores its DialogResult and hides the form, which ends a modal ShowDialog with
 * that result.
 */
using ElriVo.MimeVik.Buttons;
using System;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class NormalDialog : DialogBase
    {
        public BGButtonFirst btnOK;
        public BGButtonThird btnCancel;

        public NormalDialog()
        {
            InitializeComponent();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }
    }
}
