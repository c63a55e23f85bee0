namespace ElriVo.MimeVik.ScrollContainer
{
    partial class BGScrollPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vScrollBar = new ElriVo.MimeVik.ScrollBar.BGVScrollBar();
            this.plScroll = new ElriVo.MimeVik.ScrollContainer.PanelEx();
            this.SuspendLayout();
            // 
            // vScrollBar
            // 
            this.vScrollBar.BackColor = System.Drawing.Color.DarkBlue;
            this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar.Location = new System.Drawing.Point(250, 0);
            this.vScrollBar.MinimumSize = new System.Drawing.Size(6, 100);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.ScrollBarBackColor = System.Drawing.Color.Gold;
            this.vScrollBar.ScrollBarBackgroundImage = null;
            this.vScrollBar.ScrollBarValue = 0;
            this.vScrollBar.Size = new System.Drawing.Size(8, 250);
            this.vScrollBar.TabIndex = 1;
            // 
            // plScroll
            // 
            this.plScroll.AutoScroll = true;
            this.plScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plScroll.Location = new System.Drawing.Point(0, 0);
            this.plScroll.Name = "plScroll";
            this.plScroll.Size = new System.Drawing.Size(250, 250);
            this.plScroll.TabIndex = 2;
            this.plScroll.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.plScroll_MouseWheel);
            // 
            // BGScrollPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plScroll);
            this.Controls.Add(this.vScrollBar);
            this.Name = "BGScrollPanel";
            this.Size = new System.Drawing.Size(258, 250);
            this.ResumeLayout(false);

        }

        #endregion
        private ElriVo.MimeVik.ScrollBar.BGVScrollBar vScrollBar;
        private PanelEx plScroll;
    }
}
