/*
 * A WinForms user control that sets two BGMonthCalender controls side by side, with a confirm
 * button docked along the bottom. A day clicked in the left calendar becomes StartDate and one
 * clicked in the right calendar becomes EndDate, and each is passed on to subscribers through
 * OnStartItemClick or OnEndItemClick. Paging the month on either calendar moves the other one, so
 * the right calendar stays one month after the left. The date properties store their value and
 * repaint, and the confirm button forwards its click through ConfirmClick.
 */
using ElriVo.MimeVik.Buttons;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Date
{
    /// <summary>
    /// 实现一个自定义的双月日期选择控件,顶部显示开始、结束日期，下面显示左右两个月份日期
    /// </summary>
    [ToolboxItem(false)]
    public class BGDoubleMonthCalender : UserControl
    {
       #region 属性
        /// <summary>
        /// 开始日期
        /// </summary>
        [Category("自定义-外观"),Description("开始日期")]
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; this.Invalidate();  }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        [Category("自定义-外观"), Description("结束日期")]
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value;  Invalidate(); }
        }
        /// <summary>
        /// 最小日期
        /// </summary>
        [Category("自定义-外观"), Description("最小日期")]
        public DateTime MinDate { get { return minDate; } set { minDate = value;  this.Invalidate(); } }

        /// <summary>
        /// 最大日期
        /// </summary>
        [Category("自定义-外观"), Description("最大日期")]
        public DateTime MaxDate { get { return maxDate; } set { maxDate = value; this.Invalidate(); } }
        /// <summary>
        /// 日历显示格式
        /// </summary>
        public DateShowType DateShowType { get { return dateShowType; } set { dateShowType = value; } }
        #endregion

        /// <summary>
        /// Start and end hold the shared BGMonthCalender.DateTimeNull value until a day is clicked,
        /// while min and max default to the full DateTime range.
        /// </summary>
        DateTime startDate=BGMonthCalender.DateTimeNull, endDate=BGMonthCalender.DateTimeNull;
        DateTime minDate=System.DateTime.MinValue, maxDate = System.DateTime.MaxValue;
        /// <summary>
        /// Unlike the date properties, the DateShowType setter stores the value without calling
        /// Invalidate.
        /// </summary>
        DateShowType dateShowType = DateShowType.YearMonthDay;

        private System.ComponentModel.IContainer components = null;
        private BGMonthCalender bgMonthCalender1;
        private BGMonthCalender bgMonthCalender2;
        private Panel buttonPanel;
        private BGButtonFirst btnOk;

        #region 开始日期事件
        /// <summary>
        /// 开始日期项单击事件
        /// </summary>
        public delegate void StartDateItemClickEvent(object sender, BGMonthCalender.DateMainItemEventArgs e);
        /// <summary>
        /// The private backing event holds the handlers, and the public accessor only forwards add
        /// and remove to it, so raising it goes through this field.
        /// </summary>
        private event StartDateItemClickEvent onStartItemClick;
        /// <summary>
        /// 日期面板日选项单击事件
        /// </summary>
        [Description("日期面板日选项单击事件")]
        public event StartDateItemClickEvent OnStartItemClick { add { onStartItemClick += value; } remove { onStartItemClick -= value; } }
        #endregion


        #region 结束日期事件
        /// <summary>
        /// 结束日期项单击事件
        /// </summary>
        public delegate void EndDateItemClickEvent(object sender, BGMonthCalender.DateMainItemEventArgs e);
        private event EndDateItemClickEvent onEndItemClick;
        /// <summary>
        /// 日期面板日选项单击事件
        /// </summary>
        [Description("日期面板日选项单击事件")]
        public event EndDateItemClickEvent OnEndItemClick { add { onEndItemClick += value; } remove { onEndItemClick -= value; } }
        #endregion

        #region 确定按钮单击事件
        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        public delegate void ConfirmClickEvent(object sender, EventArgs e);
        private event ConfirmClickEvent confirmClick;
        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        [Description("确定按钮单击事件")]
        public event ConfirmClickEvent ConfirmClick { add { confirmClick += value; } remove {confirmClick -= value; } }
        #endregion

        public BGDoubleMonthCalender()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subtracting a month through AddMonths wraps the year, so paging the right calendar to
        /// January moves the left one to December of the previous year.
        /// </summary>
        private void BgMonthCalender2_DateMainMonthClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            // Paging the right calendar moves the left one to the month before it.
            DateTime month = new DateTime(e.Year, e.Month, 1).AddMonths(-1);
            this.bgMonthCalender1.DisplayYear = month.Year;
            this.bgMonthCalender1.DisplayMonth = month.Month;
        }

        /// <summary>
        /// Adding a month through AddMonths wraps the year the same way, so paging the left
        /// calendar to December moves the right one to January of the next year.
        /// </summary>
        private void BgMonthCalender1_DateMainMonthClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            // Paging the left calendar moves the right one to the month after it.
            DateTime month = new DateTime(e.Year, e.Month, 1).AddMonths(1);
            this.bgMonthCalender2.DisplayYear = month.Year;
            this.bgMonthCalender2.DisplayMonth = month.Month;
        }
        /// <summary>
        /// 开始日期项单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void StartDateItemClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            // Year, month and day are joined with hyphens and no padding, then parsed back into a
            // DateTime at midnight. Setting StartDate repaints the control before the subscribers
            // are told.
            string str = (e.Year).ToString() + "-" + e.Month + "-" + e.Day;
            this.StartDate = DateTime.Parse(str);
            onStartItemClick?.Invoke(sender, e);
        }

        /// <summary>
        /// 结束日期项单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void EndDateItemClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            // This mirrors StartDateItemClick but fills EndDate and raises the end event, so it
            // can be wired to any calendar from outside.
            string str = (e.Year).ToString() + "-" + e.Month + "-" + e.Day;
            this.EndDate = DateTime.Parse(str);
            onEndItemClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Wired to the left calendar in InitializeComponent, this handler does the same work as
        /// the public StartDateItemClick.
        /// </summary>
        private void bgMonthCalender1_DateMainDayClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {

            string str = (e.Year).ToString() + "-" + e.Month + "-" + e.Day;
            this.StartDate = DateTime.Parse(str);
            onStartItemClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Wired to the right calendar, this handler does the same work as the public
        /// EndDateItemClick.
        /// </summary>
        private void bgMonthCalender2_DateMainDayClick(object sender, BGMonthCalender.DateMainItemEventArgs e)
        {
            string str = (e.Year).ToString() + "-" + e.Month + "-" + e.Day;
            this.EndDate = DateTime.Parse(str);
            onEndItemClick?.Invoke(sender, e);
        }

        /// <summary>
        /// 重写父类的绘制事件
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // No custom drawing is done here, so the Invalidate calls in the setters only repaint
            // what the base class and the child controls draw.
            base.OnPaint(e);
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The sender passed on is the button itself, not this control.
            confirmClick?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes the child calendars, panel and button that sit in
            // Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the children are built. Docking is laid out from the
        /// last-added control, so the bottom panel takes the full width first, and the calendars
        /// then dock left and right above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.bgMonthCalender1 = new BGMonthCalender();
            this.bgMonthCalender2 = new BGMonthCalender();
            this.buttonPanel = new Panel();
            this.btnOk = new BGButtonFirst();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();

            this.bgMonthCalender1.Dock = DockStyle.Left;
            this.bgMonthCalender1.Name = "bgMonthCalender1";
            this.bgMonthCalender1.DateMainDayClick += this.bgMonthCalender1_DateMainDayClick;
            this.bgMonthCalender1.DateMainMonthClick += this.BgMonthCalender1_DateMainMonthClick;

            this.bgMonthCalender2.Dock = DockStyle.Right;
            this.bgMonthCalender2.Name = "bgMonthCalender2";
            // The right calendar starts on the month after the left one.
            this.bgMonthCalender2.DisplayYear = DateTime.Today.AddMonths(1).Year;
            this.bgMonthCalender2.DisplayMonth = DateTime.Today.AddMonths(1).Month;
            this.bgMonthCalender2.DateMainDayClick += this.bgMonthCalender2_DateMainDayClick;
            this.bgMonthCalender2.DateMainMonthClick += this.BgMonthCalender2_DateMainMonthClick;

            this.btnOk.Dock = DockStyle.Right;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "确定";
            this.btnOk.Click += this.btnOk_Click;

            this.buttonPanel.Controls.Add(this.btnOk);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Height = this.btnOk.Height;
            this.buttonPanel.Name = "panel1";

            this.Controls.Add(this.bgMonthCalender2);
            this.Controls.Add(this.bgMonthCalender1);
            this.Controls.Add(this.buttonPanel);
            this.Name = "BGDoubleMonthCalender";
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
