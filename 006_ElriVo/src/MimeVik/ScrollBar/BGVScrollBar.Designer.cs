namespace ElriVo.MimeVik.ScrollBar
{
    partial class BGVScrollBar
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
            this.ScrollBar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // ScrollBar
            // 
            this.ScrollBar.BackColor = System.Drawing.Color.Aqua;
            this.ScrollBar.Location = new System.Drawing.Point(0, 20);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(5, 20);
            this.ScrollBar.TabIndex = 1;
            this.ScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseDown);
            this.ScrollBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseMove);
            this.ScrollBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseUp);
            this.ScrollBar.MouseEnter +=new System.EventHandler(this.ScrollBar_MouseEnter);
            this.ScrollBar.MouseLeave +=new System.EventHandler(this.ScrollBar_MouseLeave);
            this.ScrollBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            // 
            // BGVScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ScrollBar);
            this.MinimumSize = new System.Drawing.Size(6, 100);
            this.Name = "BGVScrollBar";
            this.Size = new System.Drawing.Size(5, 100);
            this.SizeChanged +=new System.EventHandler(ScrollBarControl_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ScrollBar;

    }
}
