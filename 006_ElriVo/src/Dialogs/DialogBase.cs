/*
 * Builds a borderless dialog frame on ShadowForm, with a header panel that holds a title label, a
 * one-pixel divider and a close button. A left-button press on the header panel or on the title
 * label releases the mouse capture and sends a system move command, so the window can be dragged
 * without a caption bar. The close button stores Cancel and hides the form. Derived dialogs show
 * or hide that button through DspCloseBtn and set the title through Text.
 */
using ElriVo.RawFlatForm.BGShadowForm;
using System;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class DialogBase : ShadowForm
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// The title is shown in lbTitle; ShadowForm sets Text before lbTitle exists.
        /// </summary>
        public override string Text { get { return base.Text; } set { base.Text = value; if (this.lbTitle != null) this.lbTitle.Text = value; } }


        /// <summary>
        /// The static Show helpers of the derived dialogs set this to false, so their only way out
        /// is their own buttons.
        /// </summary>
        protected bool DspCloseBtn { get { return this.closeBtn.Visible; } set { this.closeBtn.Visible = value; } }
        public DialogBase()
        {
            InitializeComponent();
        }




        [System.Runtime.InteropServices.DllImportAttribute("User32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImportAttribute("User32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);


        private void headerPnl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The pressed control holds the mouse capture, so it is released first and the
                // system can take over the drag.
                DialogBase.ReleaseCapture();
                // 0xF010 + 0x0002 gives 0xF012, which asks the system to move the window as if its
                // caption were being dragged.
                DialogBase.SendMessage(this.Handle, DialogBase.WM_SYSCOMMAND, DialogBase.SC_MOVE + DialogBase.HTCAPTION, 0);
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            // ShowDialog returns this stored result once the form is hidden.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPnl = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbLine = new System.Windows.Forms.Label();
            this.closeBtn = new System.Windows.Forms.Button();
            this.headerPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPnl
            // 
            this.headerPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.headerPnl.BackColor = System.Drawing.Color.Transparent;
            this.headerPnl.Controls.Add(this.lbTitle);
            this.headerPnl.Controls.Add(this.lbLine);
            this.headerPnl.Controls.Add(this.closeBtn);
            this.headerPnl.Location = new System.Drawing.Point(25, 19);
            this.headerPnl.Margin = new System.Windows.Forms.Padding(0);
            this.headerPnl.Name = "headerPnl";
            this.headerPnl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.headerPnl.Size = new System.Drawing.Size(364, 40);
            this.headerPnl.TabIndex = 2;
            this.headerPnl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.headerPnl_MouseDown);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTitle.Location = new System.Drawing.Point(10, 7);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(53, 25);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "title";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.headerPnl_MouseDown);
            // 
            // lbLine
            // 
            this.lbLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lbLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbLine.Location = new System.Drawing.Point(0, 39);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(364, 1);
            this.lbLine.TabIndex = 2;
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.BackColor = System.Drawing.Color.White;
            this.closeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.closeBtn.ForeColor = System.Drawing.Color.DarkGray;
            this.closeBtn.Location = new System.Drawing.Point(332, 8);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(26, 26);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "×";
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // DialogBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(414, 371);
            this.Controls.Add(this.headerPnl);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "无边框窗口";
            this.ShowIcon = true;
            this.headerPnl.ResumeLayout(false);
            this.headerPnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbLine;
        private System.Windows.Forms.Button closeBtn;
        private Panel headerPnl;

        #endregion
    }



}
