/*
 * A vertical scroll bar whose thumb is a child Panel moved by changing its Top. The owner reports
 * visible and content heights through SetScrollBarHeight, which sizes the thumb in proportion.
 * Wheel turns, thumb drags and press-and-hold on the bare track each compute a new thumb position
 * and pass it to ScrollBarAndContent. That method clamps the thumb into the track and hands the
 * matching content offset to the ScrollBarScroll callback. Drag state is kept in the start cursor
 * and thumb positions, and track repeat runs on a Timer guarded by a pressed flag.
 */
using ElriVo.MimeVik.ScrollContainer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace ElriVo.MimeVik.ScrollBar
{
    public partial class BGVScrollBar : System.Windows.Forms.UserControl
    {

        #region 字段
        /// <summary>
        /// A new one is made on each track press; it is stopped on track mouse-up and when the
        /// pointer leaves the thumb.
        /// </summary>
        private Timer ScrollTimer = null;
        /// <summary>
        /// Visible and total content heights from the last SetScrollBarHeight call; both stay 0
        /// until it is called.
        /// </summary>
        private int BoxPanelHeight = 0;
        private int ContentPanelHeight = 0;
        private bool IsLeftKeyDown_ScrollBar = false;
        private bool IsLeftKeyDown_ScrollBg = false;
        /// <summary>
        /// Screen coordinates keep the drag delta correct while the thumb itself moves under the
        /// cursor.
        /// </summary>
        private int MouseYToScreen = 0;//记录滑块上按键时鼠标的位置
        private int ScrollBarTop = 0;//记录滑块上按键时滑块的位置
        private Panel relationPanel = null;//关联的ContentPanel
        #endregion
        #region 属性

        /// <summary>
        /// 滑块可移动的距离：滚动条高度减去滑块高度
        /// </summary>
        private int ScrollBarAreaHeight
        {
            // Also the largest valid thumb Top: a bar 250 high with a 62-pixel thumb gives 188.
            get { return this.Height - this.ScrollBar.Height; }
        }

        public Panel RelationPanel
        {
            get { return relationPanel; }
            set { relationPanel = value; }
        }
        /// <summary>
        /// Returns the content height last passed to SetScrollBarHeight, not a thumb height.
        /// </summary>
        public int ScrollBarHeight { get { return ContentPanelHeight; } }

        /// <summary>
        /// Writes Top directly with no clamp and no ScrollBarScroll call, so the content does not
        /// follow.
        /// </summary>
        public int ScrollBarValue
        {
            get { return ScrollBar.Top; }
            set
            {
                ScrollBar.Top = value;
            }
        }


        /// <summary>
        /// Behaves exactly like ScrollBarValue: it moves the thumb only.
        /// </summary>
        [Description("不进行滚动的情况下设置滚动滑块的位置"), Category("自定义-外观")]
        public int NoScrollBarValue
        {
            get { return ScrollBar.Top; }
            set
            {
                ScrollBar.Top = value;
            }
        }

        public Color ScrollBarBackColor
        {
            get { return ScrollBar.BackColor; }
            set
            {
                ScrollBar.BackColor = value;
            }
        }

        public Image ScrollBarBackgroundImage
        {
            get { return ScrollBar.BackgroundImage; }
            set
            {
                ScrollBar.BackgroundImage = value;
            }
        }
        //ContentPanel的MouseEnter事件
        public event EventHandler ScrollBarMouseEnter;
        //ContentPanel的MouseLeave事件
        public event EventHandler ScrollBarMouseLeave;

        /// <summary>
        /// A single listener that receives the content offset in pixels; BGScrollPanel assigns it
        /// and applies it as its scroll position.
        /// </summary>
        public Action<int> ScrollBarScroll;

        private int mouseWheelUnitHeight = 40;//每次滚动条的滚动距离
        /// <summary>
        /// Thumb travel in pixels per wheel notch, not content travel.
        /// </summary>
        public int MouseWheelUnitHeight //每次滚动条的滚动距离
        {
            get { return mouseWheelUnitHeight; }
            set
            {
                mouseWheelUnitHeight = value;
            }
        }

        private int timerScrollUnitHeight = 40;
        public int TimerScrollUnitHeight
        {
            get { return timerScrollUnitHeight; }
            set
            {
                timerScrollUnitHeight = value;
                // Setting the timer step also overwrites the wheel step, while setting
                // MouseWheelUnitHeight alone leaves the timer step unchanged.
                MouseWheelUnitHeight = value;
            }
        }
        #endregion

        public BGVScrollBar()
        {
            // Creates the thumb panel and wires its mouse handlers before the track's own handlers
            // are added below.
            InitializeComponent();
            // 在滑块以外的滚动条上按住鼠标时翻页，滚轮同滑块上的滚轮
            this.MouseDown += ScrollBarBg_MouseDown;
            this.MouseUp += ScrollBarBg_MouseUp;
            this.MouseWheel += ScrollBar_MouseWheel;
        }

        #region 方法

        /// <summary>
        /// 设置boxpanel和contentpanel的Height
        /// </summary>
        /// <param name="boxPanelHeight"></param>
        /// <param name="contentPanelHeight"></param>
        public void SetScrollBarHeight(int boxPanelHeight, int contentPanelHeight)
        {
            BoxPanelHeight = boxPanelHeight;
            ContentPanelHeight = contentPanelHeight;
            //(ContentPanelHeight/BoxPanelHeight) ==  (Height/thumbHeight)
            //求 thumbHeight
            int thumbHeight = (int)((double)this.Height * BoxPanelHeight / ContentPanelHeight);

            // Floor of 20 pixels: content 25000 on a 250 bar would otherwise give 2.
            ScrollBar.Height = thumbHeight < 20 ? 20 : thumbHeight;

            // Reapplies the current Top so the thumb is clamped to the new track and the offset is
            // recomputed for the new heights.
            ScrollBarAndContent(ScrollBar.Top);
        }

        /// <summary>
        /// 内容区域的鼠标滚轮滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ContentPanelMouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel over the content takes the same path as wheel over the bar.
            ScrollBar_MouseWheel(sender, e);
        }

        /// <summary>
        /// 处理滚动
        /// </summary>
        /// <param name="ScrollBarValue"></param>
        private void ScrollBarAndContent(int ScrollBarValue)
        {
            // A thumb as tall as the bar cannot move, and returning here also avoids dividing by
            // zero.
            if (ScrollBarAreaHeight == 0)
                return;
            //滚动距离   (ScrollBarValue/y) == (ScrollBarAreaHeight/(ContentPanelHeight-BoxPanelHeight))
            //求contentOffset y
            int contentOffset = (int)((double)(ContentPanelHeight - BoxPanelHeight) * ScrollBarValue / ScrollBarAreaHeight);
            // The thumb moves to the given position, then the computed offset goes to the
            // listener.
            ScrollBar.Top = Math.Max(0, Math.Min(ScrollBarValue, ScrollBarAreaHeight));
            if (ScrollBarScroll != null)
                ScrollBarScroll(contentOffset);

        }
        #endregion

        #region 事件

        /// <summary>
        /// 鼠标滚轮滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrollBar_MouseWheel(object sender, MouseEventArgs e)
        {

            // Positive Delta, the wheel turned up, moves the thumb up by one unit; negative Delta
            // moves it down.
            int Change = e.Delta > 0 ? -MouseWheelUnitHeight : MouseWheelUnitHeight;
            // At the top and turning up, the listener is not called again.
            if (ScrollBar.Top == 0 && e.Delta > 0) return;

            // A negative track means the thumb is taller than the bar, and the position is then
            // left as it is.
            if (ScrollBarAreaHeight < 0)
                Change = 0;
            //判断距离是否足够
            if (this.ScrollBar.Top + Change < 0)
            {
                // Clips at the top: Top 15 with Change -40 becomes a Change of -15.
                Change = -this.ScrollBar.Top;
            }
            else if (this.ScrollBar.Bottom + Change > ScrollBarAreaHeight + this.ScrollBar.Height)
            {
                // The track plus the thumb height equals the bar height, so this stops the thumb's
                // bottom at the bar's bottom. With a bar of 250, a 62-pixel thumb, Top 170 and
                // Change 40, Change becomes 18 and Top ends at 188.
                Change = ScrollBarAreaHeight + this.ScrollBar.Height - this.ScrollBar.Bottom;
            }

            // ScrollBarAndContent moves the thumb and tells the listener.
            ScrollBarAndContent(ScrollBar.Top + Change);

        }



        /// <summary>
        /// 鼠标左键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //ScrollBar的鼠标左键事件
        private void ScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; the saved start points let MouseMove work from
            // deltas.
            if (e.Button == MouseButtons.Left)
            {

                this.IsLeftKeyDown_ScrollBar = true;
                this.MouseYToScreen = Cursor.Position.Y;
                this.ScrollBarTop = this.ScrollBar.Top;
            }

        }
        //鼠标左键松开
        private void ScrollBar_MouseUp(object sender, MouseEventArgs e)
        {

            // Any button release ends the drag.
            this.IsLeftKeyDown_ScrollBar = false;
        }
        //在ScrollBar和relationPanel范围内移动时
        private void ScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsLeftKeyDown_ScrollBar)//按下按键时
            {
                int Change = Cursor.Position.Y - this.MouseYToScreen;
                // New top is the start top plus the cursor's screen movement, clamped to
                // 0..ScrollBarAreaHeight.
                int thumbTop = this.ScrollBarTop + Change;
                if (thumbTop < 0)
                {
                    thumbTop = 0;
                }
                else if (thumbTop > ScrollBarAreaHeight)
                {
                    thumbTop = ScrollBarAreaHeight;
                }
                // As with the wheel, ScrollBarAndContent moves the thumb and tells the listener.
                ScrollBarAndContent(thumbTop);
            }
        }


        private void ScrollBar_MouseEnter(object sender, EventArgs e)
        {
            ScrollBarMouseEnter?.Invoke(this, e);
        }

        private void ScrollBar_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the thumb also stops a running track repeat.
            if (this.ScrollTimer != null)
            {
                this.ScrollTimer.Stop();
            }
            ScrollBarMouseLeave?.Invoke(this, e);
        }

        /// <summary>
        /// 当点击空白的时候滚动的代码（定时器）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrollBarBg_MouseDown(object sender, MouseEventArgs e)
        {
            // The thumb is a child panel with its own handlers, so this only sees presses on the
            // bare track.
            if (e.Button == MouseButtons.Left)
            {
                this.IsLeftKeyDown_ScrollBg = true;

                // A press below the thumb's top moves it down by TimerScrollUnitHeight and a press
                // above moves it up. The step is taken at once, and the timer repeats it.
                if (e.Y > this.ScrollBar.Top)
                {
                    // A step past the end is held inside the track by ScrollBarAndContent.
                    if (this.ScrollBar.Bottom != ScrollBar.Parent.Height)
                        this.ScrollBar.Top += this.TimerScrollUnitHeight;
                }
                else
                {
                    if (this.ScrollBar.Top != 0)
                        this.ScrollBar.Top -= this.TimerScrollUnitHeight;
                }
                // Clamps the stepped Top and reports the offset.
                this.ScrollBarAndContent(this.ScrollBar.Top);
                // A fresh Timer with its default interval, whose ticks repeat the step while the
                // flag stays set.
                this.ScrollTimer = new Timer();
                this.ScrollTimer.Tick += Timer_Tick;
                this.ScrollTimer.Start();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (this.IsLeftKeyDown_ScrollBg)
            {
                // Direction is decided again on each tick from the cursor's current client
                // position, so moving the pointer across the thumb's top reverses it.
                if (this.PointToClient(Cursor.Position).Y > this.ScrollBar.Top)
                {
                    if (this.ScrollBar.Bottom != ScrollBar.Parent.Height)
                        this.ScrollBar.Top += this.TimerScrollUnitHeight;
                }
                else
                {
                    if (this.ScrollBar.Top != 0)
                        this.ScrollBar.Top -= this.TimerScrollUnitHeight;
                }
                this.ScrollBarAndContent(this.ScrollBar.Top);
            }
        }

        private void ScrollBarBg_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the repeat started by ScrollBarBg_MouseDown.
            this.IsLeftKeyDown_ScrollBg = false;
            if (this.ScrollTimer != null)
            {
                this.ScrollTimer.Stop();
            }
        }

        /// <summary>
        /// ScollBar的高度发生改变时。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrollBarControl_SizeChanged(object sender, EventArgs e)
        {
            // A shrinking bar can leave the thumb past its bottom. Going from 250 to 200 with Top
            // 188 and a 62-pixel thumb sets Top to 138, and the offset is then recomputed.
            if (ScrollBar.Top + ScrollBar.Height > this.Height)
            {
                ScrollBar.Top = this.Height - ScrollBar.Height;
                ScrollBarAndContent(ScrollBar.Top);
            }
        }


        #endregion


    }
}
