/*
 * Holds a message text with its icon, the same pair MessageBoxEx.Show takes; the icon defaults to
 * NONE.
 */
#region file

using AutoUpdate.Controls;

#endregion

namespace AutoUpdate.Dto
{
    public class MsgTip
    {
        public string Message { get; set; }

        public MessageBoxExIcon Icon { get; set; }

        public MsgTip(string message, MessageBoxExIcon icon = MessageBoxExIcon.NONE)
        {
            this.Message = message;
            this.Icon = icon;
        }
    }
}
