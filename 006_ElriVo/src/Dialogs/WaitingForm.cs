/*
 * Shows a borderless modal waiting form while a task supplied by the caller runs on a thread-pool
 * thread. Start calls ShowDialog. The Shown handler captures the UI SynchronizationContext and
 * queues runTask, which gives the task two callbacks that change the head and description labels
 * on the UI thread. When the task returns, runTask posts postCallBack to the captured context;
 * postCallBack runs FinishCallBack with FinishCallBackParam on the UI thread and then closes the
 * form with OK. The form's width follows the wider of lblLoading and lblDesciption as their text
 * changes.
 */
using ElriVo.RawFlatForm.BGShadowForm;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace ElriVo.Dialogs
{
    public partial class WaitingForm : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Action<Action<string>, Action<string>> taskAction = null;
        /// <summary>
        /// runTask reads this field only once the form is shown, so it has to be set before Start.
        /// </summary>
        public Action<Action<string>, Action<string>> TaskAction { get { return this.taskAction; } set { this.taskAction = value; } }

        int diffWidth = 0;

        /// <summary>
        /// This is captured on the UI thread in Shown and used by the pool thread in runTask. It is
        /// cleared again in postCallBack.
        /// </summary>
        SynchronizationContext mainThreadSynContext = null;

        /// <summary>
        /// Each get returns a new delegate bound to this form, and runTask passes it to the task.
        /// </summary>
        public Action<string> SetHead { get { return new Action<string>(this.setHead); } }

        public Action<string> SetDescription { get { return new Action<string>(this.setDescription); } }
        /// <summary>
        /// 动作完成后的回调方法
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Action<object> finishCallBack = null;
        public Action<object> FinishCallBack { get { return this.finishCallBack; } set { this.finishCallBack = value; } }
        /// <summary>
        /// 动作的方法的结束方法call back 参数
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        object finishCallBackParam = null;
        /// <summary>
        /// This is passed as the state of Post, so FinishCallBack gets the value this field holds
        /// when the task finishes.
        /// </summary>
        public object FinishCallBackParam { get { return this.finishCallBackParam; } set { this.finishCallBackParam = value; } }


        public WaitingForm()
        {
            InitializeComponent();
        }

        public WaitingForm(Action<Action<string>, Action<string>> taskAction)
        {
            InitializeComponent();
            this.taskAction = taskAction;

        }


        #region win api

        [System.Runtime.InteropServices.DllImportAttribute("User32.dll")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        #endregion


        public void Start()
        {
            // The caller is blocked here until postCallBack closes the form.
            this.ShowDialog();
        }

        /// <summary>
        /// 界面加载之后开始执行
        /// </summary>
        private void WaitForm_Shown(object sender, EventArgs e)
        {
            // Shown runs on the UI thread, so Current is the WinForms context here. The pool
            // thread reaches the form through this captured value.
            this.mainThreadSynContext = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(new WaitCallback(m =>
            {
                try
                {
                    // The task runs on this pool thread, so the form keeps painting the texts that
                    // SetHead and SetDescription send to it; exceptions from the task are swallowed
                    // and no completion is posted.
                    this.runTask();
                }
                catch
                {

                }
            }));
        }

        private void runTask()
        {
            if (this.taskAction != null)
            {
                this.taskAction(this.SetHead, this.SetDescription);
            }
            // Post does not wait, so the pool thread ends while postCallBack is still queued on
            // the UI thread.
            this.mainThreadSynContext.Post(new SendOrPostCallback(this.postCallBack), this.finishCallBackParam);
        }

        private void setHead(string txt)
        {
            // When called from the pool thread, this method calls itself again on the UI thread.
            // Invoke waits until the label is set, so the task pauses for each update.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action<string>(this.setHead), txt);
                return;
            }

            this.lblHead.Text = txt;
        }

        private void setDescription(string txt)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action<string>(this.setDescription), txt);
                return;
            }

            this.lblDesciption.Text = txt;
        }

        private void postCallBack(object state)
        {
            if (finishCallBack != null)
            {
                finishCallBack(state);
            }
            // The callback runs before the form closes, while the form still exists.
            this.DialogResult = DialogResult.OK;
            this.Close();
            this.mainThreadSynContext = null;
        }

        /// <summary>
        /// 防止空间摆放面板溢出界面，提示窗随着文本长度变化而变化
        /// </summary>
        private void lblCommon_SizeChanged(object sender, EventArgs e)
        {
            // Zero means the margin is not measured yet. It is taken from the form's width and the
            // wider label at the first size change, and then kept.
            if (this.diffWidth == 0)
            {
                int maxWidth = this.lblLoading.Width > this.lblDesciption.Width ? this.lblLoading.Width : this.lblDesciption.Width;
                this.diffWidth = this.Width - maxWidth;
            }
            int width = this.lblLoading.Width > this.lblDesciption.Width ? this.lblLoading.Width : this.lblDesciption.Width;
            // For example, a 605 form with a 74-wide widest label keeps 531, and a later 300-wide
            // label gives an 831-wide form.
            this.Width = width + this.diffWidth;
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
            this.lblHead = new System.Windows.Forms.Label();
            this.lblLoading = new System.Windows.Forms.Label();
            this.lblDesciption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblHead.ForeColor = System.Drawing.Color.Black;
            this.lblHead.Location = new System.Drawing.Point(159, 19);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(36, 39);
            this.lblHead.TabIndex = 0;
            this.lblHead.Text = "1";
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoading.AutoSize = true;
            this.lblLoading.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblLoading.ForeColor = System.Drawing.Color.Black;
            this.lblLoading.Location = new System.Drawing.Point(78, 18);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(74, 37);
            this.lblLoading.TabIndex = 6;
            this.lblLoading.Text = "加载中";
            this.lblLoading.SizeChanged += new System.EventHandler(this.lblCommon_SizeChanged);
            // 
            // lblDesciption
            // 
            this.lblDesciption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesciption.AutoSize = true;
            this.lblDesciption.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDesciption.ForeColor = System.Drawing.Color.Black;
            this.lblDesciption.Location = new System.Drawing.Point(78, 61);
            this.lblDesciption.Name = "lblDesciption";
            this.lblDesciption.Size = new System.Drawing.Size(74, 37);
            this.lblDesciption.TabIndex = 7;
            this.lblDesciption.Text = "正在保存";
            this.lblDesciption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesciption.SizeChanged += new System.EventHandler(this.lblCommon_SizeChanged);
            // 
            // WaitingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(605, 237);
            this.ControlBox = false;
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.lblDesciption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitingForm";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = false;
            this.Shown += new System.EventHandler(this.WaitForm_Shown);
            this.BackColor = System.Drawing.Color.White;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Label lblDesciption;

        #endregion

    }
}
