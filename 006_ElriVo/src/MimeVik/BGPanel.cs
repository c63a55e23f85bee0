/*
 * A Panel that draws its own background as a rounded rectangle. Each paint first fills the surface
 * with the parent's BackColor, lined up with the parent's coordinates, so the area outside the
 * rounded corners blends into the parent. It then passes the radius, the border settings and
 * DashStyle to PublicMethod.PaintRoundRect for the body. The properties only store values that
 * OnPaint reads, and none of their setters invalidates the panel, so a change shows at the next
 * repaint.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace ElriVo.MimeVik
{
    public class BGPanel : Panel
    {
        /// <summary>
        /// The default of 5 gives rounded corners. Zero or less switches OnPaint to a plain fill.
        /// </summary>
        private int _Radius = 5;
        private bool _ShowBorder = false;
        private Color _BorderColor=Color.FromArgb(200, 200, 200);
        private float _BorderWidth = 1.0F;

        [Category("自定义-外观"), Description("控件边框圆角")]
        public int Radius
        {
            get { return this._Radius; }
            set
            {
                this._Radius = value;
            }
        }

        [Category("自定义-外观"), Description("绘制显示区域（Radius=0时生效，防止滚动条出现时左右画线太多造成的花屏）")]
        public bool DrawDisplayArea
        {
            get;
            set;
        }

        /// <summary>
        /// 上内边距
        /// </summary>
        [Category("自定义-外观"), Description("上内边距")]
        public int PaddingTop
        {
            get { return this.Padding.Top; }
            // Replaces only the top value and keeps the left, right and bottom padding.
            set { this.Padding = new Padding(this.Padding.Left, value, this.Padding.Right, this.Padding.Bottom); }
        }

        [Category("自定义-外观"), Description("显示边框")]
        public bool ShowBorder
        {
            get { return this._ShowBorder; }
            set { this._ShowBorder = value; }
        }

        [Category("自定义-外观"), Description("边框颜色")]
        public Color BorderColor
        {
            get { return this._BorderColor; }
            set { this._BorderColor = value; }
        }

        [Category("自定义-外观"), Description("边框宽度")]
        public float BorderWidth
        {
            get { return this._BorderWidth; }
            set { this._BorderWidth = value; }
        }

        [Category("自定义-外观"), Description("线型")]
        public DashStyle DashStyle
        {
            get;
            set;
        }

        public BGPanel()
        {
            // UserPaint with AllPaintingInWmPaint sends all drawing through OnPaint, and
            // OptimizedDoubleBuffer draws it off-screen first, so the two fills appear as one
            // image.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.FromArgb(246, 247, 248);
            this.BorderColor = Color.FromArgb(200, 200, 200);
            SetStyle(ControlStyles.ContainerControl, true);
        }

        public BGPanel(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            g.Clear(Color.Transparent);
            // p0 is the panel's top-left corner in the parent's client coordinates. Translating by
            // its negative makes the parent-sized fill cover exactly this panel: a panel at (40,
            // 20) gets the rectangle at (-40, -20). Parent must be non-null here.
            Point p0 = this.Parent.PointToClient(this.PointToScreen(Point.Empty));
            g.TranslateTransform(-p0.X, -p0.Y);
            using (SolidBrush backgroundBrush = new SolidBrush(Parent.BackColor))
            {
                g.FillRectangle(backgroundBrush, new Rectangle(new Point(0, 0), this.Parent.Size));
                g.ResetTransform();
            }

            // With no radius there are no corners to show through, so the whole surface is cleared
            // to BackColor, which replaces the parent fill.
            if (this.Radius <= 0)
            {
                g.Clear(this.BackColor);
            }
            // This is the full client size, not Width - 1, so PaintRoundRect receives the whole
            // client rectangle.
            Rectangle recFrameWin = new Rectangle(0, 0, this.Width, this.Height);
            PublicMethod.PaintRoundRect(g, Color.Empty, this._BorderColor, this._BorderWidth, this.BackColor, this.Radius,
                this.ShowBorder, this.DrawDisplayArea, recFrameWin, this.DashStyle);
        }
    }
}
