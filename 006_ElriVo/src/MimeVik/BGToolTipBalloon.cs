/*
 * A speech-balloon control. Each paint fills a rounded outline with a tail pointing down near the
 * right edge in a fixed blue, then writes two lines from ContentList plus fixed labels in white.
 * createPath builds the outline from Radius and TriangleHeight. drawContent places the text at
 * fixed pixel positions and measures the heights of the two content lines with
 * PublicMethod.GetFontSize. Besides the control's size, Radius, TriangleHeight and ContentList
 * decide what is drawn.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ElriVo.MimeVik
{
    public class BGToolTipBalloon : Control
    {
        private object _Value;
        public object Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
        /// <summary>
        /// 三角形的高度 
        /// </summary>
        [System.ComponentModel.Description("三角形的高度")]
        public int TriangleHeight
        {
            get;
            set;
        }
        /// <summary>
        /// 圆角
        /// </summary>
        [System.ComponentModel.Description("圆角")]
        public int Radius
        {
            get;
            set;
        }
        /// <summary>
        /// 通知列表
        /// </summary>
        private string[] _ContentList;
        /// <summary>
        /// Index 0 is the first, larger line and index 1 the second. Fewer than two entries draw no
        /// text, and further entries are ignored.
        /// </summary>
        public string[] ContentList
        {
            get { return this._ContentList; }
            set { this._ContentList = value; }
        }

        public BGToolTipBalloon()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // 默认的圆角和尖角高度（圆角为0时GDI+画不出弧线）
            this.Radius = 30;
            this.TriangleHeight = 10;
            this.Size = new Size(260, 120);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;


            g.FillPath(new SolidBrush(Color.FromArgb(87, 140, 255)), createPath(this.Width, this.Height));

            drawContent(g);
        }

        private GraphicsPath createPath(int width, int height)
        {
            GraphicsPath path = new GraphicsPath();
            // The arc square has side 2 * Radius * Radius / 90, not 2 * Radius. The default Radius
            // of 30 gives 20 x 20, a 10 px corner.
            float coefficient = (Radius / (float)90);
            //圆弧的外切矩形大小
            SizeF size = new SizeF(Radius * 2 * coefficient, Radius * 2 * coefficient);
            var rect = new RectangleF(new PointF(1, 1), size);
            float angle = 180;      //扫描角度
            float rotation = 90;        //画下一段弧线开始时的偏移角度

            // The tail sits 50 px from the right edge. At width 260 its top runs from x = 215 to
            // 225 and its tip is at (220, height - 1).
            int triangleX = width - 50;

            //左上角
            path.AddArc(rect, angle, rotation);
            angle = angle + rotation;
            rect.X = width - size.Width - 1;

            //右上角
            path.AddArc(rect, angle, rotation);
            angle = angle + rotation;
            // The bottom arcs sit above the tail band. With height 120, TriangleHeight 10 and a 20
            // px arc square, rect.Y = 89.
            rect.Y = height - TriangleHeight - size.Height - 1;

            //右下角
            path.AddArc(rect, angle, rotation);

            angle = angle + rotation;
            rect.X = triangleX + 5;
            //三角形上方
            path.AddLine(new PointF(triangleX + 5, height - 1 - TriangleHeight), new PointF(triangleX + 15, height - 1 - TriangleHeight));
            //三角形尖端
            path.AddLine(new PointF(triangleX + 15, height - 1 - TriangleHeight), new PointF(triangleX + 10, height - 1));
            //三角形下方
            path.AddLine(new PointF(triangleX + 10, height - 1), new PointF(triangleX + 7, height - 1 - TriangleHeight));

            path.AddArc(rect, angle, rotation);

            angle = angle + rotation;
            rect.X = 1;

            //左下角
            path.AddArc(rect, angle - rotation, rotation);

            // Closing joins the last arc back to the start of the top-left arc, which forms the
            // left edge.
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// 制作通知内容
        /// </summary>
        /// <param name="graphics"></param>
        private void drawContent(Graphics graphics)
        {
            if (null == this.ContentList || this.ContentList.Length < 2)
            {
                return;
            }

            var triangleX = this.Width - 50;
            // The balloon body without the tail: 258 x 108 for a 260 x 120 control.
            var rect_Area = new Rectangle(1, 1, this.Width - 2, this.Height - 2 - this.TriangleHeight);
            // The text width is the body width minus 35, which is 223 px at width 260. Each line's
            // height comes from PublicMethod.GetFontSize for its text and font.
            var rect_BeforeSkip = new Rectangle(14, 10, rect_Area.Width - 35, PublicMethod.GetFontSize(this.ContentList[0], new Font("微软雅黑", 14, FontStyle.Regular), rect_Area.Width - 35, 1, StringAlignment.Near).Height);
            var rect_Skip = new Rectangle(27, 42, 40, 20);
            var rect_AfterSkip = new Rectangle(14, 65, rect_Area.Width - 35, PublicMethod.GetFontSize(this.ContentList[1], new Font("微软雅黑", 12, FontStyle.Regular), rect_Area.Width - 35, 1, StringAlignment.Near).Height);

            StringFormat sf_SingleLine = new StringFormat();
            sf_SingleLine.Alignment = StringAlignment.Near;
            sf_SingleLine.LineAlignment = StringAlignment.Near;
            // NoWrap keeps each string on one line, and DrawString clips it to its layout
            // rectangle.
            sf_SingleLine.FormatFlags = StringFormatFlags.NoWrap;  //文本对齐方式
            sf_SingleLine.Trimming = StringTrimming.None;

            StringFormat sf_Center = new StringFormat();
            sf_Center.Alignment = StringAlignment.Center;
            sf_Center.LineAlignment = StringAlignment.Near;
            sf_Center.FormatFlags = StringFormatFlags.NoWrap;  //文本对齐方式
            sf_Center.Trimming = StringTrimming.None;

            Font fontx = new Font("微软雅黑", 14, FontStyle.Regular);
            //画发起弹幕的格子格式
            graphics.DrawString(this.ContentList[0], fontx, Brushes.White, rect_BeforeSkip, sf_SingleLine); //发起弹幕格式  

            fontx = new Font("微软雅黑", 12, FontStyle.Regular);
            graphics.DrawString("立即跳转", fontx, Brushes.White, rect_Skip, sf_SingleLine);  //跳转格式
            graphics.DrawString(this.ContentList[1], fontx, Brushes.White, rect_AfterSkip, sf_SingleLine);  //跳转格式

            fontx = new Font("微软雅黑", 16, FontStyle.Regular);

            // A 20 px column starting at x = triangleX - 5 (205 at width 260) holds a centred V
            // over the tail. It runs from the second line's bottom to 2 px above the body's
            // bottom.
            Rectangle rect_V = new Rectangle(triangleX - 5, rect_AfterSkip.Bottom, 20, rect_Area.Height - rect_AfterSkip.Bottom - 2);
            graphics.DrawString("V", fontx, Brushes.White, rect_V, sf_Center);
        }
    }
}
