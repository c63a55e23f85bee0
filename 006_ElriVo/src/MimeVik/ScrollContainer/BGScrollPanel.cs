/*
 * A scrolling container that pairs a PanelEx holding the content with a BGVScrollBar docked on its
 * right. When the control is resized or the inner panel gains or loses a child,
 * ResizeNavScrollInfo measures the content extent and gives the bar the visible and content
 * heights so it can size its thumb. When the bar moves, it calls back with a content offset that
 * becomes the inner panel's AutoScrollPosition. Wheel turns over the content are forwarded to the
 * bar, so both inputs go through the bar's clamping.
 */
using ElriVo.MimeVik.ScrollBar;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.ScrollContainer
{
    [Designer(typeof(MyDesigner))]
    public partial class BGScrollPanel : UserControl
    {
        private int maxBottom=0;

        /// <summary>
        /// Gives callers and the designer the inner panel to add content to; Content serialization
        /// saves that panel's children.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel PlScrollArea { get { return this.plScroll; } }
        private int _VerticalScrollBarWidth = 8;

        [Description("滚动条的宽度"),Category("自定义-样式")]
        public int ScrollBarWidth
        {
            get { return this._VerticalScrollBarWidth; }
            set
            {
                this._VerticalScrollBarWidth = value;
                this.vScrollBar.Width = value;
            }
        }

        [Description("滚动块的颜色"), Category("自定义-样式")]
        public Color ScrollBlockColor
        {
            get { return this.vScrollBar.ScrollBarBackColor; }
            set
            {
                this.vScrollBar.ScrollBarBackColor = value;
            }
        }
        [Description("滚动条的背景色"), Category("自定义-样式")]
        public Color ScrollBarBackColor
        {
            get {  return this.vScrollBar.BackColor; }
            set
            {
               this.vScrollBar.BackColor= value;
            }
        }
        /// <summary>
        /// Overwritten by ResizeNavScrollInfo on every resize or child change, so a value set from
        /// outside does not last.
        /// </summary>
        private int _MaxScrollHeight;

        [Description("最大滚动高度"), Category("自定义-样式")]
        public int MaxScrollHeight
        {
            get { return this._MaxScrollHeight; }
            set
            {
                this._MaxScrollHeight = value;
            }
        }
        private int _ScrollBarValue;

        [Description("滑块在滚动条上的位置"), Category("自定义-样式")]
        public int ScrollBarValue
        {
            get { return this._ScrollBarValue; }
            set
            {
                // Moves the thumb only; the content stays put until the bar next calls back.
                this._ScrollBarValue = value;
                this.vScrollBar.ScrollBarValue =Convert.ToInt32(value);
            }
        }

        [Description("不进行滚动的情况下设置滚动滑块的位置"), Category("自定义-外观")]
        public int NoScrollBarValue
        {
            get { return this.vScrollBar.NoScrollBarValue; }
            set
            {
                this.vScrollBar.NoScrollBarValue = value;
            }
        }

        [Description("每次滚动的高度"), Category("自定义-样式")]
        public int ScrollUnitHeight
        {
            get { return this.vScrollBar.TimerScrollUnitHeight; }
            set
            {
                this.vScrollBar.TimerScrollUnitHeight = value;
                this.vScrollBar.MouseWheelUnitHeight = value;
            }
        }
        public BGScrollPanel()
        {
            InitializeComponent();
            // The bar's callback is the only place in this class that writes the inner panel's
            // scroll position.
            this.vScrollBar.ScrollBarScroll = this.vScrollBar_ScrollBarScroll;
            // 滚动区域（PlScrollArea）的内容变化时重算滑块
            this.plScroll.ControlAdded += (s, e) => ResizeNavScrollInfo();
            this.plScroll.ControlRemoved += (s, e) => ResizeNavScrollInfo();
        }
      
        protected override void OnSizeChanged(EventArgs e)
        {

            base.OnSizeChanged(e);
            // The visible height sets the thumb size, so every resize recomputes it.
            ResizeNavScrollInfo();

        }
        /// <summary>
        /// 获取Panel的宽高
        /// </summary>
        public  void ResizeNavScrollInfo()
        {

            // The inner panel scrolls its content, so the scrolled extent is its display
            // rectangle, at least the visible height.
            MaxScrollHeight = Math.Max(this.plScroll.Height, this.plScroll.DisplayRectangle.Height);
            // Guards SetScrollBarHeight, which divides by the content height.
            if (MaxScrollHeight <= 0)
                return;
            // Example: a control 250 high over 1000 pixels of content gets a 62-pixel thumb.
            this.vScrollBar.SetScrollBarHeight(this.Height, MaxScrollHeight);
            // AutoHiddenScrollBarStyle.Min hides the bar while everything fits.
            this.vScrollBar.Visible = this.AutoHiddenScrollBarStyle != AutoHiddenScrollBarStyle.Min || MaxScrollHeight > this.plScroll.Height;

        }

        /// <summary>
        /// The bar clamps the wheel step and calls back with the offset.
        /// </summary>
        private void plScroll_MouseWheel(object sender, MouseEventArgs e)
        {
            this.vScrollBar.ContentPanelMouseWheel(sender, e);
        }

        /// <summary>
        /// 滚动条移动后内容向上偏移y
        /// </summary>
        private void vScrollBar_ScrollBarScroll(int y)
        {
            // AutoScrollPosition takes a positive offset, and any negative value from the bar is
            // raised to 0.
            this.plScroll.AutoScrollPosition = new Point(0, Math.Max(0, y));
            // Keeps the ScrollBarValue getter in step after drags, wheel turns and track presses.
            this._ScrollBarValue = this.vScrollBar.ScrollBarValue;
        }
    }
    internal class MyDesigner : System.Windows.Forms.Design.ControlDesigner
    {   BGScrollPanel MyControl;
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);

        }
    }
}
