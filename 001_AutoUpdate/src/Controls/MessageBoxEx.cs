/*
 * Shows a message in a custom modal form with an optional icon, and keeps a shared result field
 * that starts as Cancel.
 */
#region file

using System.Windows.Forms;

#endregion

namespace AutoUpdate.Controls
{
    public static class MessageBoxEx
    {
        public static DialogResult DialogResult;

        public static DialogResult Show(string message, MessageBoxExIcon icon = MessageBoxExIcon.NONE)
        {
            // Passing a null owner with a centred start position shows the form on the screen's
            // centre; ShowDialog blocks until it closes and returns its result.
            DialogResult dialogResult = (new MessageBoxExFrm(message, icon) {StartPosition = FormStartPosition.CenterScreen}).ShowDialog(null);
            return dialogResult;
        }

        static MessageBoxEx()
        {
            MessageBoxEx.DialogResult = DialogResult.Cancel;
        }
    }
}
