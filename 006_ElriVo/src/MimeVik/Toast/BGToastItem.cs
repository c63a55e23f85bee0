using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Toast
{
    /// <summary>
    /// Borderless, topmost pop-up that grows to a 250-pixel text area plus margins, shrinks again,
    /// then disposes itself when its background worker finishes.
    /// </summary>
    public class BGToastItem : Form
    {
        /// <summary>
        /// Sets how long the pop-up lives. Values of 1 or less give a worker loop with no
        /// iterations, so the form is disposed right after loading.
        /// </summary>
        public int WaitSecords { get; set; }
        /// <summary>
        /// Form width minus label width, i.e. the fixed margin around the text. It stays 0 until
        /// Load runs.
        /// </summary>
        private int diffWidth = 0;
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lbIcon;
        private System.Windows.Forms.Label lbDetail;

        public BGToastItem()
        {
            InitializeComponent();
            this.lbIcon.Image = global::ElriVo.Properties.Resources.bGToast对钩;
        }

        public BGToastItem(string info, Image icon = null, int waitSecords = 2)
        {
            InitializeComponent();
            this.lbDetail.Text = info;
            if (icon == null)
            {
                // A null icon falls back to the same image used for ToastType.Error.
                icon = global::ElriVo.Properties.Resources.bGToast叉叉;

            }
            this.lbIcon.Image = icon;
            WaitSecords = waitSecords;

        }

        public BGToastItem(string info, ToastType toastType = ToastType.Success, int waitSecords = 2)
        {
            InitializeComponent();
            this.lbDetail.Text = info;
            switch (toastType)
            {
                case ToastType.Success:
                    this.lbIcon.Image = global::ElriVo.Properties.Resources.bGToast对钩;
                    break;
                case ToastType.Info:
                    this.lbIcon.Image = global::ElriVo.Properties.Resources.bGToast问号;
                    break;
                case ToastType.Warn:
                    this.lbIcon.Image = global::ElriVo.Properties.Resources.bGToast惊叹号;
                    break;
                case ToastType.Error:
                    this.lbIcon.Image = global::ElriVo.Properties.Resources.bGToast叉叉;
                    break;
                default:
                    this.lbIcon.Image = global::ElriVo.Properties.Resources.bGToast对钩;
                    break;
            }
            WaitSecords = waitSecords;

        }

        private void BGToastItem_Load(object sender, EventArgs e)
        {
            // Captured here, after the designer layout, so later width changes keep the same
            // margins around the text.
            diffWidth = this.Width - this.lbDetail.Width;
            this.backgroundWorker1.RunWorkerAsync(); //在调用此方法后触发DoWork方法，并且在工作线程上运行其关联的代码。
        }


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int s = WaitSecords;
            // The countdown stops at 10 rather than 0. With s = 2, i runs 20..11: ten 100 ms ticks
            // (about 1 s) reporting 100, 95, ... 55 percent.
            for (int i = s * 10; i > 10; i--)
            {
                Thread.Sleep(100);
                backgroundWorker1.ReportProgress((i * 100) / (s * 10));
            }


        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The width margin also serves as the gap below the top of the work area.
            int Top = ElriVo.Helps.WindowsCommHelp.GetWorkAreaTop() + diffWidth;
            // Maps 0..100 percent onto 0..250 pixels. For example, 80% gives 200.
            int barWidth = (e.ProgressPercentage * 250) / 100;
            // While the form is narrower than the target, it grows 22 pixels per tick up to the
            // 250 cap. Once it reaches the target, it follows the shrinking bar.
            if (this.Width < barWidth + diffWidth)
            {
                if (this.Width < 250 + diffWidth)
                {
                    this.Width += 22;
                }
                else
                {
                    this.Width = 250 + diffWidth;
                }
                // Moves the left edge so the right edge stays on the work area's right border as
                // the width changes.
                this.Location = new Point(ElriVo.Helps.WindowsCommHelp.GetWorkAreaWidth() - this.Width, Top);
            }
            else
            {
                this.Width = barWidth + diffWidth;
                this.Location = new Point(ElriVo.Helps.WindowsCommHelp.GetWorkAreaWidth() - this.Width, Top);
            }

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker finishing is the only thing that ends the pop-up.
            this.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

        }

        private void lbDetail_SizeChanged(object sender, EventArgs e)
        {
            // Before Load, diffWidth is still 0, so the form only widens enough to show the label
            // at its designer position; Load then captures the margin.
            if (diffWidth == 0)
            {
                this.Width = Math.Max(this.Width, this.lbDetail.Right);
                return;
            }
            this.Width = this.lbDetail.Width + diffWidth;
        }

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

        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lbIcon = new System.Windows.Forms.Label();
            this.lbDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lbIcon
            // 
            this.lbIcon.Location = new System.Drawing.Point(4, 4);
            this.lbIcon.Name = "lbIcon";
            this.lbIcon.Size = new System.Drawing.Size(32, 32);
            this.lbIcon.TabIndex = 0;
            // 
            // lbDetail
            // 
            this.lbDetail.AutoSize = true;
            this.lbDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular);
            this.lbDetail.Location = new System.Drawing.Point(40, 10);
            this.lbDetail.Name = "lbDetail";
            this.lbDetail.Size = new System.Drawing.Size(0, 20);
            this.lbDetail.TabIndex = 1;
            this.lbDetail.SizeChanged += new System.EventHandler(this.lbDetail_SizeChanged);
            // 
            // BGToastItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(200, 40);
            this.Controls.Add(this.lbDetail);
            this.Controls.Add(this.lbIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BGToastItem";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.BGToastItem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
