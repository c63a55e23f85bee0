/*
 * Builds a fixed 360×170 borderless dialog showing one message with an optional system icon. A
 * theme-coloured header holds a close button that answers Cancel and also serves as the drag
 * handle through DragWindow, while the OK button answers OK. getIcon picks the bitmap, and the
 * constructor lays out the label by whether one came back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AutoUpdate.Dto;

namespace AutoUpdate.Controls
{
    /// <summary>
    /// The borderless message box of MessageBoxEx: a header in the theme colour, the icon, the message
    /// and an OK button; dragged by its header.
    /// </summary>
    public class MessageBoxExFrm : Form
    {
        public MessageBoxExFrm(string message, MessageBoxExIcon icon = MessageBoxExIcon.NONE)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackColor = Color.White;
            ClientSize = new Size(360, 170);

            Panel header = new Panel { Dock = DockStyle.Top, Height = 32, BackColor = UpgradeInfo.ThemeColor };
            Button btnClose = new Button { Text = "×", Dock = DockStyle.Right, Width = 32, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, DialogResult = DialogResult.Cancel };
            btnClose.FlatAppearance.BorderSize = 0;
            header.Controls.Add(btnClose);

            PictureBox picIcon = new PictureBox { Location = new Point(20, 56), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage, Image = getIcon(icon) };
            // With no icon (NONE or any value getIcon does not map) the label moves left to x=20
            // and widens to 320, so both layouts end at the same right edge: 20+320 = 64+276 =
            // 340.
            Label lblMessage = new Label { Text = message, Location = new Point(picIcon.Image == null ? 20 : 64, 50), Size = new Size(picIcon.Image == null ? 320 : 276, 60) };
            Button btnOk = new Button { Text = "确定", Size = new Size(80, 28), Location = new Point(260, 128), DialogResult = DialogResult.OK, FlatStyle = FlatStyle.Flat, BackColor = UpgradeInfo.ThemeColor, ForeColor = Color.White };

            Controls.Add(lblMessage);
            Controls.Add(picIcon);
            Controls.Add(btnOk);
            Controls.Add(header);
            // Enter clicks OK and Esc clicks the close button; their DialogResult values close the
            // form when it is shown with ShowDialog.
            AcceptButton = btnOk;
            CancelButton = btnClose;
            new DragWindow().BindEvent(this, header);
        }

        /// <summary>
        /// Maps OK to the Information icon; every unlisted value gives null, which the constructor
        /// reads as no icon.
        /// </summary>
        private static Image getIcon(MessageBoxExIcon icon)
        {
            switch (icon)
            {
                case MessageBoxExIcon.ERROR:
                    return SystemIcons.Error.ToBitmap();
                case MessageBoxExIcon.WARNING:
                    return SystemIcons.Warning.ToBitmap();
                case MessageBoxExIcon.OK:
                    return SystemIcons.Information.ToBitmap();
                default:
                    return null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The one-pixel theme border replaces the frame the borderless form lacks; Width - 1
            // and Height - 1 keep it inside, since DrawRectangle covers one pixel beyond the given
            // size.
            using (Pen pen = new Pen(UpgradeInfo.ThemeColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
