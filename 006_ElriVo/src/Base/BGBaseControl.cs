using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using ElriVo.MimeVik;

namespace ElriVo.Base
{
    /// <summary>
    /// BGBaseControl  控件扩展
    /// </summary>
    public class BGBaseControl : Control
    {
        #region 重新定义了更改后的变量

        int _Radius;
        bool _BorderShow = true;
        Color _BorderColor = Color.FromArgb(200, 200, 200);
        float _BorderWidth = 1F;
        LinePosition[] _LinePosition = new LinePosition[] { LinePosition.All };

        #endregion

        /// <summary>
        /// 获取或设置控件边框圆角的半径
        /// </summary>
        /// <value>控件边框圆角的半径.</value>
        [Description("控件边框圆角")]
        [Category("自定义-外观")]
        public int Radius { get { return this._Radius; } set { this._Radius = value; this.Invalidate(); } }

        /// <summary>
        /// 仅适用于Radius=0时程序自画的边框，但对内部使用此控件的控件无效
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [draw display area]; otherwise, <c>false</c>.
        /// </value>
        [Category("自定义-外观"), Description("绘制显示区域（Radius=0时生效，防止滚动条出现时左右画线太多造成的花屏）")]
        public bool DrawDisplayArea { get { return this.drawDisplayArea; } set { this.drawDisplayArea = value; this.Invalidate(); } }//绘制显示区域

        bool drawDisplayArea = true;
        /// <summary>
        /// 显示边框
        /// </summary>
        [Description("显示边框"), Category("自定义-外观")]
        public bool BorderShow { get { return this._BorderShow; } set { this._BorderShow = value; this.Invalidate(); } }

        /// <summary>
        /// 获得或设置控件边框的颜色
        /// </summary>
        [Category("自定义-外观"), Description("边框颜色")]
        public Color BorderColor
        {
            get { return this._BorderColor; }
            set
            {
                this._BorderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获得或设置控件边框的宽度
        /// </summary>
        [Description("边框宽度"), Category("自定义-外观")]
        public float BorderWidth
        {
            get { return this._BorderWidth; }
            set { this._BorderWidth = value; this.Invalidate(); }
        }


        /// <summary>
        /// 获得或设置控件的边框位置
        /// </summary>
        /// <value>LinePosition类型的数组.</value>
        [DefaultValue(typeof(LinePosition), "All")]
        [Category("自定义-外观"), Description("获得或设置控件的边框位置")]
        public LinePosition[] BorderLinePosition
        {
            get
            {
                return this._LinePosition;
            }
            set
            {
                this._LinePosition = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// BGBaseControl constructor.
        /// </summary>
        public BGBaseControl()
            : base()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.BorderShow || this.BorderWidth <= 0 || this.BorderLinePosition == null || this.BorderLinePosition.Length == 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rect = this.DrawDisplayArea && this.Radius == 0 ? this.DisplayRectangle : this.ClientRectangle;
            rect = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            using (Pen pen = new Pen(this.BorderColor, this.BorderWidth))
            {
                if (System.Array.IndexOf(this.BorderLinePosition, LinePosition.All) >= 0)
                {
                    using (GraphicsPath path = ElriVo.Base.GraphicHelper.GetRoundedRect(rect, this.Radius))
                    {
                        g.DrawPath(pen, path);
                    }
                    return;
                }
                foreach (LinePosition position in this.BorderLinePosition)
                {
                    switch (position)
                    {
                        case LinePosition.Left: g.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom); break;
                        case LinePosition.Right: g.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom); break;
                        case LinePosition.Top: g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top); break;
                        case LinePosition.Bottom: g.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom); break;
                    }
                }
            }
        }

    }
}
