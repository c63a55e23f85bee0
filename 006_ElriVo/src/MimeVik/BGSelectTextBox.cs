/*
 * Provides a search-style text input. A borderless inner TextBox holds the text, a grey
 * placeholder Label covers it while the text is blank, and OnPaint draws the background, rounded
 * border, ImageText caption, icon and split line around them. Text, MaxLength, PasswordChar and
 * SelectionStart forward to the inner box. setTbLocation recomputes the inner box's layout on
 * every paint, so size and padding changes take effect on the next repaint. Focus events toggle
 * the placeholder and ShowSplitLine, which also decides whether the border is drawn, and then
 * invalidate the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// Composite control: a placeholder Label sits over a borderless inner TextBox, and the border,
    /// icon and split line are drawn in OnPaint.
    /// </summary>
    public class BGSelectTextBox : Control
    {
        /// <summary>
        /// Shown while the inner text is blank or whitespace; entering the inner box hides it until
        /// the next text change or leave.
        /// </summary>
        private Label lbPlaceHolderText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TextBox tbText;
        private Color _BorderColor;
        private int _Radius;
        /// <summary>
        /// The two text paddings and _ImageBoxWidth set the inner box's left edge and width in
        /// setTbLocation.
        /// </summary>
        private int _TextPaddingLeft;
        private int _TextPaddingRight;
        private int _ImageBoxWidth;
        private int _MaxLength;
        private string _PlaceHolderText;
        private Image _Image;
        private LeftRightAlignment _ImageAlignment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color _ImageBoxBackColor;
        /// <summary>
        /// Null until the first text change.
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// 改变Text事件
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// 光标位置
        /// </summary>
        public int SelectionStart
        {
            get { return this.tbText.SelectionStart; }
            set { this.tbText.SelectionStart = value; }
        }

        /// <summary>
        /// 内部文本框
        /// </summary>
        public TextBox InnerTextBox
        {
            get { return tbText; }
        }

        /// <summary>
        /// 密码框遮罩验证字符
        /// </summary>
        public char PasswordChar
        {
            get
            { return tbText.PasswordChar; }
            set
            { tbText.PasswordChar = value; }
        }

        /// <summary>
        /// 是否按钮分割线
        /// </summary>
        [Description("显示分割线")]
        [Category("自定义-外观")]
        public bool ShowSplitLine { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [Category("自定义-外观")]
        [Description("文字内容")]
        public override Color BackColor
        {
            get
            { return base.BackColor; }
            set
            { base.BackColor = value; }
        }

        /// <summary>
        /// 文字内容
        /// </summary>
        [Category("自定义-外观")]
        [Description("文字内容")]
        public override string Text
        {
            // Setting Text writes the inner box, which raises its TextChanged when the text
            // differs, so the placeholder is updated and this control's TextChanged is raised.
            get
            { return tbText.Text; }
            set
            { tbText.Text = value; }
        }

        /// <summary>
        /// 图片内容
        /// </summary>
        [Description("图片框内文字内容")]
        [Category("自定义-外观")]
        public string ImageText
        {
            get; set;
        }
        /// <summary>
        /// 主体颜色
        /// </summary>
        [Description("主窗体边框颜色")]
        [Category("自定义-外观")]
        public Color BorderColor
        {
            get
            { return _BorderColor; }
            set
            { _BorderColor = value; }
        }
        /// <summary>
        /// 控件圆角度
        /// </summary>
        [Category("自定义-外观")]
        [Description("边框圆角")]
        public int Radius
        {
            get
            { return _Radius; }
            set
            { _Radius = value; }
        }
        /// <summary>
        /// 控件左侧单位长度
        /// </summary>
        [Category("自定义-外观")]
        [Description("文本框左部内边距")]
        public int TextPaddingLeft
        {
            get
            { return _TextPaddingLeft; }
            set
            { _TextPaddingLeft = value; }
        }
        /// <summary>
        /// 控件右侧单位长度
        /// </summary>
        [Category("自定义-外观")]
        [Description("文本框右部内边距")]
        public int TextPaddingRight
        {
            get
            { return _TextPaddingRight; }
            set
            { _TextPaddingRight = value; }
        }
        /// <summary>
        /// 控件右部单位长度
        /// </summary>
        [Description("图片框的长度")]
        [Category("自定义-外观")]
        public int ImageBoxWidth
        {
            get
            { return _ImageBoxWidth; }
            set
            { _ImageBoxWidth = value; }
        }

        /// <summary>
        /// 大小
        /// </summary>
        [Category("自定义-外观")]
        [Description("控件大小")]
        public new Size Size
        {
            get
            { return base.Size; }
            set
            { base.Size = value; }
        }

        /// <summary>
        /// 文本框最大长度
        /// </summary>
        [Description("最大输入文字长度数")]
        [Category("自定义-外观")]
        public int MaxLength
        {
            get
            { return _MaxLength; }
            // Keeps the stored value and the inner box's limit in step.
            set
            { _MaxLength = value; tbText.MaxLength = value; }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        [Category("自定义-外观")]
        [Description("提示信息")]
        public string PlaceHolderText
        {
            get
            { return _PlaceHolderText; }
            set
            {
                _PlaceHolderText = value;
                // Only the label text changes here; whether it shows still depends on the text and
                // focus handlers.
                lbPlaceHolderText.Text = value;
            }
        }

        /// <summary>
        /// Lays out the inner box from the current size. With Width 200, both paddings 7 and
        /// ImageBoxWidth 23, the box starts at x 7 and is 163 wide, and Top centers its height by
        /// integer division.
        /// </summary>
        private void setTbLocation()
        {
            tbText.Left = TextPaddingLeft;
            tbText.Top = (Height - tbText.Height) / 2;
            tbText.Width = (Width - TextPaddingLeft - TextPaddingRight - ImageBoxWidth);
            tbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The placeholder covers the inner box, over the full height so that its line is not
            // clipped.
            lbPlaceHolderText.Bounds = new Rectangle(tbText.Left, 0, tbText.Width, Height);
        }

        /// <summary>
        /// 图标
        /// </summary>
        [Category("自定义-外观")]
        [Description("图标")]
        public Image Image
        {
            get
            { return _Image; }
            set
            { _Image = value; }
        }

        /// <summary>
        /// 图标的相对对齐方式
        /// </summary>
        [Description("图标相对位置")]
        [Category("自定义-外观")]
        public LeftRightAlignment ImageAlignment
        {
            set
            { _ImageAlignment = value; }
            get
            { return _ImageAlignment; }
        }

        /// <summary>
        /// 图标背景颜色
        /// </summary>
        [Description("图标背景颜色")]
        [Category("自定义-外观")]
        public Color ImageBoxBackColor
        {
            get
            { return _ImageBoxBackColor; }
            set
            { _ImageBoxBackColor = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BGSelectTextBox()
            : base()
        {
            this.BackColor = Color.White;
            this._BorderColor = Color.FromArgb(255, 0xe5, 0xe5, 0xe5);
            this._Radius = 4;
            this._TextPaddingLeft = 7;
            this._TextPaddingRight = 7;
            // ImageBoxWidth only narrows the inner box; the icon and caption are placed by fixed
            // offsets in OnPaint.
            this._ImageBoxWidth = 23;

            this.ShowSplitLine = false;

            this._ImageAlignment = System.Windows.Forms.LeftRightAlignment.Right;
            this._ImageBoxBackColor = Color.FromArgb(255, 240, 240, 240);
            this._MaxLength = Int32.MaxValue;

            this.tbText = new TextBox();

            this.lbPlaceHolderText = new Label();
            // PlaceHolderText is still null at this point, so the label starts empty until the
            // property is set.
            this.lbPlaceHolderText.Text = PlaceHolderText;
            this.lbPlaceHolderText.ForeColor = Color.FromArgb(0xff, 0xc8, 0xc8, 0xc8);
            this.lbPlaceHolderText.BackColor = Color.Transparent;
            this.lbPlaceHolderText.TextAlign = ContentAlignment.MiddleLeft;
            // The label lies over the inner box, so a click on it is passed on as focus to that
            // box.
            this.lbPlaceHolderText.Click += LbPlaceHolderText_Click;

            tbText.TextChanged += TbText_TextChanged;
            // The ToolTip is not in Controls, so it is disposed here together with this control.
            this.Disposed += (s, e) => { if (toolTip != null) toolTip.Dispose(); };
            // With AutoSize off the inner box's height is not fitted to its font; setTbLocation
            // centers whatever height it has.
            tbText.AutoSize = false;
            tbText.Left = TextPaddingLeft;
            tbText.PreviewKeyDown += TbText_PreviewKeyDown;
            tbText.Leave += TbText_Leave;
            tbText.Enter += TbText_Enter;
            tbText.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.Controls.Add(lbPlaceHolderText);
            // The label is brought to the front, so the placeholder shows over the empty text box.
            this.Controls.Add(tbText);
            lbPlaceHolderText.BringToFront();

            // The default caption and search icon are drawn by OnPaint at the right edge.
            ImageText = "搜索";
            Image = global::ElriVo.Properties.Resources.search;
        }

        /// <summary>
        /// 文字改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbText_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as blank, so "   " still shows the placeholder, even
            // while the inner box has focus.
            this.lbPlaceHolderText.Visible = string.IsNullOrWhiteSpace(tbText.Text);
            // Raised with this control as sender, and only when there are subscribers.
            if (TextChanged != null)
                TextChanged(this, EventArgs.Empty);

            // One ToolTip, made on the first text change, shows the full text on hover; a new one
            // on every change piled up on the inner box.
            if (toolTip == null)
            {
                toolTip = new ToolTip();
                toolTip.UseAnimation = false;
                toolTip.UseFading = false;
            }
            // The tip always carries the current full text.
            toolTip.SetToolTip(tbText, tbText.Text);
        }

        /// <summary>
        /// 响应切换输入状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbText_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The next control in tab order after the inner box is looked for in this control's
            // parent, so it lies outside this control.
            Control nextControl = this.Parent.GetNextControl(tbText, true);
            // KeyValue 13 is Enter. Focus moves only when a next control exists and is visible;
            // otherwise the key stays with the inner box.
            if (e.KeyValue == 13 && nextControl != null && nextControl.Visible)
            {
                nextControl.Select();
            }
        }

        private void LbPlaceHolderText_Click(object sender, EventArgs e)
        {
            tbText.Focus();
        }

        /// <summary>
        /// 离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbText_Leave(object sender, EventArgs e)
        {
            this.lbPlaceHolderText.Visible = string.IsNullOrWhiteSpace(tbText.Text);
            // Leaving turns on ShowSplitLine, which OnPaint also uses to draw the border, and
            // Invalidate makes the control repaint with the new state.
            this.ShowSplitLine = true;
            this.Invalidate();
        }

        /// <summary>
        /// 触发Enter事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbText_Enter(object sender, EventArgs e)
        {
            // Entering hides the placeholder whatever the text, and hides the split line and
            // border until the box is left.
            this.lbPlaceHolderText.Visible = false;
            this.ShowSplitLine = false;
            this.Invalidate();
        }

        protected override void OnEnter(EventArgs e)
        {
            // The same reset runs when this control itself gets focus, before base.OnEnter raises
            // Enter.
            this.lbPlaceHolderText.Visible = false;
            this.ShowSplitLine = false;
            this.Invalidate();
            base.OnEnter(e);
        }

        /// <summary>
        /// 大小
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(36, 36); }
        }

        /// <summary>
        /// 默认内边距
        /// </summary>
        protected override Padding DefaultPadding
        {
            // setTbLocation places the inner box by TextPaddingLeft and does not read Padding.
            get { return new Padding(8, 0, 0, 0); }
        }

        /// <summary>
        /// 鼠标样式
        /// </summary>
        protected override Cursor DefaultCursor
        {
            // The I-beam shows over the whole control, icon area included.
            get { return Cursors.IBeam; }
        }

        /// <summary>
        /// 绘制控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Layout runs before drawing, so a resize is applied on the first paint after it.
            setTbLocation();
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Inset so the border stays inside the control: for 200 by 36 the rectangle is
            // (1,1,197,33), ending at x 198 and y 34.
            Rectangle borderRect = new Rectangle(1, 1, this.Width - 3, this.Height - 3);
            // Only iconArea.Height is used below: 31 for a height of 36.
            Rectangle iconArea = new Rectangle(2, 2, this.Height - 4, this.Height - 5);

            g.FillRectangle(new SolidBrush(BackColor), borderRect);
            DrawBorder(g, borderRect, ShowSplitLine, Radius, this._BorderColor);
            // The caption sits at fixed offsets, (182, 13) for 200 by 36, and a new font and brush
            // are made on each paint.
            g.DrawString(ImageText, new System.Drawing.Font("微软雅黑", 8), new SolidBrush(Color.Black), new Point(this.Width - 18, Height / 2 - 5));

            if (this.Image != null)
            {
                // The icon box sits against the right edge: for 200 by 36 it is (167, 2, 31, 30).
                Rectangle iconRect = new Rectangle(Width - iconArea.Height - 2, 2, iconArea.Height, iconArea.Height - 1);
                // A TextureBrush tiles the image at its own size rather than scaling it into the
                // box.
                g.FillRectangle(new TextureBrush(Image), iconRect);
            }

            if (this.ShowSplitLine)
            {
                // The split line stands at x Width - 20, from a quarter to three quarters of the
                // height: 9 to 27 for a height of 36.
                g.DrawLine(new Pen(new SolidBrush(Color.FromArgb(0xff, 0xd8, 0xd8, 0xd8)), 1.0f),
                    new PointF(this.Width - 20, (int)(0.25 * this.Height)),
                    new PointF(this.Width - 20, (int)(0.75 * this.Height)));
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // A click anywhere on the control, icon and caption included, sends focus to the inner
            // box.
            tbText.Focus();
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="borderShow"></param>
        /// <param name="radius"></param>
        /// <param name="borderColor"></param>
        private void DrawBorder(System.Drawing.Graphics g, System.Drawing.Rectangle rect, bool borderShow, int radius, System.Drawing.Color borderColor)
        {
            rect = new Rectangle(rect.Left, rect.Top, rect.Width, rect.Height);

            // The path is traced clockwise from the top edge, each corner an arc in a square of
            // side 2 × radius. With radius 4 on (1,1,197,33), the top-right arc spans x 190 to
            // 198.
            GraphicsPath path = new GraphicsPath();

            path.AddLine(rect.X + radius, rect.Y, rect.X + rect.Width - (radius * 2), rect.Y); // top line
            path.AddArc(rect.X + rect.Width - (radius * 2), rect.Y, radius * 2, radius * 2, 270, 90); // arc top right

            path.AddLine(rect.X + rect.Width, rect.Y + radius, rect.X + rect.Width, rect.Y + rect.Height - (radius * 2)); // right line
            path.AddArc(rect.X + rect.Width - (radius * 2), rect.Y + rect.Height - (radius * 2), radius * 2, radius * 2, 0, 90); // arc right bottom

            path.AddLine(rect.X + rect.Width - (radius * 2), rect.Y + rect.Height, rect.X + radius, rect.Y + rect.Height); // bottom line
            path.AddArc(rect.X, rect.Y + rect.Height - (radius * 2), radius * 2, radius * 2, 90, 90); // arc bottom left

            path.AddLine(rect.X, rect.Y + rect.Height - (radius * 2), rect.X, rect.Y + radius); // left line
            path.AddArc(rect.X, rect.Y, radius * 2, radius * 2, 180, 90); // arc top left

            // CloseFigure joins the last arc back to the start of the top line.
            path.CloseFigure();

            // The path is always built but drawn only when borderShow is true, which OnPaint takes
            // from ShowSplitLine.
            if (borderShow)
            {
                g.DrawPath(new System.Drawing.Pen(borderColor), path);
            }
        }
    }
}
