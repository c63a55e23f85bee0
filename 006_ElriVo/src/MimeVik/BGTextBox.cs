/*
 * A text input built from a borderless inner TextBox with three labels over it: a placeholder, a
 * right-hand icon and a resize grip for multi-line mode. The outer control paints the background,
 * the border (coloured by focus, error and disabled state), a status image and an optional unit
 * string, while most text properties read and write the inner box directly. Key events typed into
 * the inner box are re-raised on this control. Text changes set placeholder and icon visibility
 * before raising this class's own TextChanged. Entering the inner box switches the border to the
 * focus colour and leaving switches it back, each followed by a repaint. When ButtonVisible is
 * set, the icon becomes a drop-down button that only raises IconClick.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace ElriVo.MimeVik
{
    public class BGTextBox : Control
    {
        /// <summary>
        /// Raised after the right-hand icon clears the text (or toggles password visibility) and refocuses the inner box.
        /// </summary>
        public event EventHandler IconClick;

        private bool isSelected = false;
        /// <summary>
        /// Recreated with centred alignment on every paint and used only by DrawUnit, which runs
        /// later in the same paint.
        /// </summary>
        private StringFormat textFormat;
        private Point mouseDownPoint;

        /// <summary>
        /// 提示信息标签
        /// </summary>
        private Label lbPlaceHolderText;
        private TextBox tbText;
        private Label lbIcon;
        private Label lbMultiIcon;
        /// <summary>
        /// Border sides. Null or empty means no border is drawn and no status image either. The
        /// field starts null, so a new control shows no border until BorderLinePosition or
        /// TextBorderShow is set.
        /// </summary>
        private LinePosition[] _LinePosition;
        private string showUnit;

        private string _PlaceHolderText;
        /// <summary>
        /// Holds the last value given to TextInnerBoxWidth. MultiLine and ButtonVisible also change
        /// the inner box width without updating this copy.
        /// </summary>
        private int _TextInnerBoxWidth;
        private bool _MultiLine;
        /// <summary>
        /// The border colour currently painted. It starts white and only becomes DefaultBorderColor
        /// or NativeBorderColor after the inner box has been entered or left once.
        /// </summary>
        private Color _BorderColor = Color.White;
        private Color _DefaultBorderColor = Color.FromArgb(102, 102, 102);
        private Color _NativeBorderColor = Color.FromArgb(84, 164, 255);
        private bool _IsError = false;
        private Color _ErrorBorderColor = Color.FromArgb(249, 56, 56);
        private Color _DisableBorderColor = Color.FromArgb(222, 222, 222);
        private Color _DisableBackColor = Color.FromArgb(245, 245, 245);
        /// <summary>
        /// Backs the overridden BackColor. That override never writes base.BackColor, so painting
        /// uses this value.
        /// </summary>
        private Color _BackColor = Color.White;
        private bool _ShowIcon = false;
        private IconStateType _IconType = IconStateType.ClearIconState;
        private bool _Enabled = true;
        private int _TextPaddingLeft = 0;
        /// <summary>
        /// A radius of 0 draws the border as a plain rectangle.
        /// </summary>
        private int _Radius = 0;
        public BGTextBox()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer send all drawing through
            // OnPaint into an off-screen buffer. ResizeRedraw repaints on every size change, so
            // the border follows a grip drag.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ContainerControl, true);  //支持子控件获得焦点

            lbPlaceHolderText = new Label();
            lbIcon = new Label();
            lbMultiIcon = new Label();
            tbText = new TextBox();

            lbPlaceHolderText.AutoSize = true;
            lbPlaceHolderText.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lbPlaceHolderText.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            lbPlaceHolderText.ImageIndex = 0;
            lbPlaceHolderText.Location = new System.Drawing.Point(13, 9);
            lbPlaceHolderText.Name = "lbPlaceHolderText";
            lbPlaceHolderText.Text = "";
            lbPlaceHolderText.TextAlign = ContentAlignment.MiddleLeft;
            // Clicking the placeholder moves focus to the text box beneath it.
            lbPlaceHolderText.Click += new System.EventHandler(LbPlaceHolderText_Click);

            lbIcon.Size = new System.Drawing.Size(16, 16);
            lbIcon.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom));
            lbIcon.Location = new System.Drawing.Point(13, 13);
            lbIcon.Image = ElriVo.BGResources.Resource.login_icon_cannel_gray;
            lbIcon.Name = "lbIcon";
            lbIcon.Cursor = Cursors.Hand;
            // Hidden at first. TextChanged and ButtonVisible decide its visibility afterwards.
            lbIcon.Visible = false;
            lbIcon.Click += new System.EventHandler(LbIcon_Click);

            lbMultiIcon.Size = new System.Drawing.Size(6, 6);
            // Anchored to the bottom-right so it stays in the corner and moves with the pointer
            // while the grip is dragged.
            lbMultiIcon.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            lbMultiIcon.Location = new System.Drawing.Point(159, 13);
            lbMultiIcon.Image = ElriVo.BGResources.Resource.login_icon_dragdirection;
            lbMultiIcon.Name = "lbMultiIcon";
            lbMultiIcon.Cursor = Cursors.SizeNWSE;
            lbMultiIcon.Visible = false;
            // Press, move and release together resize the control through the grip handlers below.
            lbMultiIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(LbMultiIcon_MouseDown);
            lbMultiIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(LbMultiIcon_MouseMove);
            lbMultiIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(LbMultiIcon_MouseUp);

            tbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbText.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            tbText.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            // lbIcon.Visible was set false above, so x is always 10 here.
            tbText.Location = new System.Drawing.Point(bool.Equals(lbIcon.Visible, true) ? 37 : 10, 12);
            // The default limit is 50 characters. MaxLength changes it.
            tbText.MaxLength = 50;
            // The inner box starts multi-line even though the MultiLine property reads false. Only
            // setting MultiLine to false makes it single-line.
            tbText.Multiline = true;
            tbText.Name = "tbText";
            tbText.WordWrap = true;
            tbText.Text = "";
            tbText.Size = new System.Drawing.Size(143, 20);
            tbText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tbText.GotFocus += new System.EventHandler(TbText_GotFocus);
            tbText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TbText_KeyPress);
            tbText.KeyDown += new System.Windows.Forms.KeyEventHandler(TbText_KeyDown);
            tbText.KeyUp += new System.Windows.Forms.KeyEventHandler(TbText_KeyUp);
            tbText.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(TbText_PreviewKeyDown);
            // Text changes drive placeholder and icon visibility. Enter and Leave swap the border
            // colour.
            tbText.TextChanged += new System.EventHandler(TbText_TextChanged);
            tbText.Enter += new System.EventHandler(TbText_Enter);
            tbText.Leave += new System.EventHandler(TbText_Leave);

            // The placeholder covers exactly the text box area, so it hides the empty box until
            // text is entered.
            lbPlaceHolderText.Size = tbText.Size;

            this.Size = new Size(180, 36);
            // Computed from lbIcon.Visible, which is still false, so the padding is 3 on every
            // side.
            this.Padding = new Padding(bool.Equals(lbIcon.Visible, true) ? 24 : 3);  //默认有Icon,左动3

            Controls.Add(tbText);
            Controls.Add(lbPlaceHolderText);
            Controls.Add(lbIcon);
            Controls.Add(lbMultiIcon);
            // The placeholder lies over the text box, which was added first and so sits on top.
            lbPlaceHolderText.BringToFront();

            // The outer padding area shows the same text cursor as the inner box.
            Cursor = Cursors.IBeam;

            // Application.AddMessageFilter lets the filter see the thread's messages for every
            // window before they are dispatched.
            Application.AddMessageFilter(new MouseMessageFilter(this));
        }

        /// <summary>
        /// Each of these four handlers re-raises an inner-box key event through this control's own
        /// On* method, so subscribers to the outer control see keys typed inside it.
        /// </summary>
        private void TbText_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        private void TbText_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void TbText_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void TbText_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            OnPreviewKeyDown(e);
        }
        /// <summary>
        /// Focus arriving in the inner box, by mouse, Tab or code, is reported as a click on this
        /// control.
        /// </summary>
        private void TbText_GotFocus(object sender, EventArgs e)
        {
            OnClick(new EventArgs());
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);  //重绘非客户区

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Uses the same two-stage fill as BGPanel: the surface gets the parent's BackColor,
            // aligned to the parent's origin. Parent must be non-null.
            g.Clear(Color.Transparent);
            Point p0 = this.Parent.PointToClient(this.PointToScreen(Point.Empty));
            g.TranslateTransform(-p0.X, -p0.Y);
            using (SolidBrush backgroundBrush = new SolidBrush(Parent.BackColor))
            {
                g.FillRectangle(backgroundBrush, new Rectangle(new Point(0, 0), this.Parent.Size));
                g.ResetTransform();
            }

            // Enabled here is this class's new property. A disabled control is filled with
            // DisableBackColor.
            g.Clear(this.Enabled ? this.BackColor : this.DisableBackColor);

            // The rectangle is one pixel smaller so the right and bottom edges of a 1-pixel pen
            // stay inside the client area. A 180 x 36 control gets (0, 0, 179, 35), which covers
            // columns 0 to 179.
            Rectangle RectContent = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            if (this.Enabled)
            {
                // The error colour takes priority over the focus colour, and the disabled state
                // takes priority over both.
                DrawBorder(g, RectContent, this.BorderLinePosition != null && this.BorderLinePosition.Length > 0, this.Radius, this.IsError ? this.ErrorBorderColor : this.BorderColor);
            }
            else
            {
                DrawBorder(g, RectContent, this.BorderLinePosition != null && this.BorderLinePosition.Length > 0, this.Radius, this.DisableBorderColor);
            }
            textFormat = new StringFormat();
            textFormat.Alignment = StringAlignment.Center;

            // The status image is drawn at (1, 1), and only when a border is set. It is the error
            // image when IsError is true; otherwise the tick appears only if the first border side
            // is Bottom, so LinePosition.All shows nothing.
            if (this.ShowIcon)
            {
                if (this.BorderLinePosition != null && this.BorderLinePosition.Length > 0)
                {
                    if (this.IsError == true)
                    {
                        g.DrawImage(
                            ElriVo.BGResources.Resource.login_icon_hints_error,
                            new Rectangle(1, 1, 16, 16),
                            new Rectangle(0, 0, 16, 16),
                            GraphicsUnit.Pixel
                            );
                    }
                    else
                    {
                        if (this._LinePosition[0] == LinePosition.Bottom)
                        {
                            g.DrawImage(
                                ElriVo.BGResources.Resource.login_icon_hints_right,
                                new Rectangle(1, 1, 16, 16),
                                new Rectangle(0, 0, 16, 16),
                                GraphicsUnit.Pixel
                                );
                        }
                    }
                }
            }
            else if (!this.ButtonVisible)
            {
                lbIcon.Visible = false;
            }

            // The unit string is drawn only in single-line mode.
            if (!this.MultiLine)
            {
                this.DrawUnit(g);
            }
        }

        /// <summary>
        /// Entering the outer control, for example by Tab, passes focus on to the inner box.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.LbPlaceHolderText_Click(null, null);
        }

        /// <summary>
        /// Outlines a rounded rectangle with the given radius; a radius of 0 gives a plain
        /// rectangle.
        /// </summary>
        private void DrawBorder(Graphics g, Rectangle rect, bool borderShow, int radius, Color borderColor)
        {
            // When borderShow is false nothing is drawn, not even a plain rectangle.
            if (borderShow == false)
            {
                return;
            }
            // Without a radius the border is a plain rectangle: GDI+ refuses zero-size arcs.
            if (radius <= 0)
            {
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawRectangle(pen, rect);
                }
                return;
            }
            // Each corner arc spans a square of side radius * 2, and GraphicsPath joins
            // consecutive segments with straight lines, so those joins form the sides. With radius
            // 5 on (0, 0, 179, 35), the top-right arc's square starts at x = 169.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            //绘制控件正常状态
            path.AddLine(rect.X + radius, rect.Y, rect.X + rect.Width - (radius * 2), rect.Y);
            path.AddArc(rect.X + rect.Width - (radius * 2), rect.Y, radius * 2, radius * 2, 270, 90);
            path.AddLine(rect.X + rect.Width, rect.Y + radius, rect.X + rect.Width, rect.Y + radius);
            path.AddArc(rect.X + rect.Width - (radius * 2), rect.Y + rect.Height - (2 * radius), radius * 2, radius * 2, 0, 90);
            path.AddLine(rect.X + rect.Width - (radius * 2), rect.Y + rect.Height, rect.X + radius, rect.Y + rect.Height);
            path.AddArc(rect.X, rect.Y + rect.Height - (2 * radius), radius * 2, radius * 2, 90, 90);
            path.AddLine(rect.X, rect.Y + rect.Height - (2 * radius), rect.Y, rect.Y + radius);
            path.AddArc(rect.X, rect.Y, radius * 2, radius * 2, 180, 90);

            using (Pen pen = new Pen(borderColor))
            {
                g.DrawPath(pen, path);
                pen.Dispose();
            }
        }

        private void DrawUnit(Graphics g)
        {
            // A null or empty unit draws nothing.
            if (string.IsNullOrEmpty(this.showUnit))
            {
                return;
            }

            Font textFont = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

            // textFormat centres the string on the given x, so the unit is centred 30 px left of
            // the right edge. With the default height of 36, y = 35 / 2 - 6 = 11.
            Rectangle RectContent = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            //绘制想要的文字以及颜色
            g.DrawString(this.showUnit, textFont, Brushes.Gray, RectContent.Width - 30, RectContent.Height / 2 - 6, textFormat);
        }

        /// <summary>
        /// The base constructor sizes the control from this value before the constructor sets Size
        /// explicitly.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(180, 36); }
        }

        protected override Padding DefaultPadding
        {
            // Read by the base constructor before the fields are assigned, when lbIcon is still
            // null: the padding is then the one without an icon.
            get { return new Padding(lbIcon != null && bool.Equals(lbIcon.Visible, true) ? 24 : 3); }  //默认有Icon,左动3
        }

        /// <summary>
        /// Hides Control.TextChanged and fires for changes in the inner box. Code that subscribes
        /// through a plain Control reference gets the base event instead.
        /// </summary>
        [Browsable(true)]
        public new event EventHandler TextChanged;

        private void TbText_TextChanged(object sender, EventArgs e)
        {
            // Empty text shows the placeholder. The icon shows when there is text or when it
            // serves as the drop-down button.
            bool has = this.tbText.Text.Length > 0;
            this.lbPlaceHolderText.Visible = !has;
            this.lbIcon.Visible = has || this.ButtonVisible;

            // Repaints only when text is present.
            if (has == true)
            {
                this.Invalidate();
            }

            if (TextChanged != null)
            {
                TextChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// 提供公开访问给其他控件使用
        /// </summary>
        public TextBox InnerTextBox
        {
            get { return this.tbText; }
        }
        [Category("自定义-外观"), Description("指示是否多行文本框控件自动换行到下一行的行在必要时才开始。")]
        public bool WordWrap
        {
            get { return this.tbText.WordWrap; }
            set { this.tbText.WordWrap = value; }
        }
        [Category("自定义-外观")]
        [Description("文本框滚动条")]
        public ScrollBars ScrollBars
        {
            get { return this.tbText.ScrollBars; }
            set { this.tbText.ScrollBars = value; }
        }

        [Category("自定义-外观")]
        [Description("文本框字体颜色")]
        public Color ForeColor
        {
            get { return this.tbText.ForeColor; }
            set { this.tbText.ForeColor = value; }
        }

        [Category("自定义-外观")]
        [Description("文本框控件的大小，手动设置时自动调整内容的位置")]
        public new Size Size
        {
            get { return base.Size; }
            set
            {
                // Heights below 20 are raised to 20, so Size = (100, 10) becomes (100, 20). Being
                // a new member, it applies only through a BGTextBox reference, and the Width and
                // Height setters bypass it.
                if (value.Height < 20)
                {
                    value.Height = 20;
                }
                base.Size = value;
            }
        }

        /// <summary>
        /// The DefaultValue attribute only informs the designer. The field still starts null.
        /// </summary>
        [DefaultValue(typeof(LinePosition), "All"), Category("自定义-外观"), Description("获得或设置控件的边框位置")]
        public LinePosition[] BorderLinePosition
        {
            get { return _LinePosition; }
            set
            {
                _LinePosition = value;
            }
        }

        [Category("自定义-外观"), Description("只读")]
        public bool ReadOnly
        {
            get { return this.tbText.ReadOnly; }
            set { this.tbText.ReadOnly = value; }
        }

        [Category("自定义-外观"), Description("显示单位")]
        public string ShowUnit
        {
            get
            {
                return showUnit;
            }

            // Setting it does not repaint. The new unit appears at the next paint.
            set
            {
                showUnit = value;
            }
        }

        [Category("自定义-外观"), Description("提示信息")]
        public string PlaceHolderText
        {
            get { return this._PlaceHolderText; }
            // The value is shown by the placeholder label whenever the inner box is empty.
            set
            {
                this._PlaceHolderText = value;
                this.lbPlaceHolderText.Text = value;
            }
        }

        [Category("自定义-外观"), Description("文本框内部文本长度")]
        public int TextInnerBoxWidth
        {
            get { return this._TextInnerBoxWidth; }
            // Sets the inner box width directly. Later MultiLine or ButtonVisible changes can
            // resize the box again.
            set
            {
                this._TextInnerBoxWidth = value;
                this.tbText.Width = value;
            }
        }

        [Category("自定义-外观"), Description("是否启用文本域模式")]
        public bool MultiLine
        {
            get { return this._MultiLine; }
            set
            {
                this._MultiLine = value;
                // Single-line mode: the inner box and the placeholder become 16 px high at y = 10,
                // and the control becomes 36 px high with its width kept.
                if (value == false)
                {
                    this.lbPlaceHolderText.AutoSize = false;
                    this.lbPlaceHolderText.Size = new Size(this.tbText.Width, 16);
                    this.tbText.Multiline = false;
                    this.tbText.Size = new Size(this.tbText.Width, 16);
                    this.Size = new Size(this.Width, 36);
                    this.lbPlaceHolderText.Location = new Point(this.lbPlaceHolderText.Location.X, 10);
                    this.tbText.Location = new Point(this.tbText.Location.X, 10);
                }
                else
                {
                    // Multi-line mode: the control becomes 150 x 120 first, because the child
                    // sizes below are derived from it. The inner box gets 115 x 91, the icon moves
                    // to y = 99 and the grip to (129, 99). The grip's visibility is not changed
                    // here.
                    this.tbText.Multiline = value;
                    this.Size = new Size(150, 120);
                    this.lbPlaceHolderText.Size = new Size(this.tbText.Width, this.tbText.Height);
                    this.lbPlaceHolderText.AutoSize = true;
                    this.lbPlaceHolderText.Location = new Point(this.lbPlaceHolderText.Location.X, 20);
                    this.tbText.Location = new Point(this.tbText.Location.X, 15);
                    this.tbText.Size = new Size(this.Width - 35, this.Height - 29);
                    this.lbIcon.Location = new Point(this.lbIcon.Location.X, this.Height - 21);
                    this.lbMultiIcon.Location = new Point(this.Width - 21, this.Height - 21);
                }
            }
        }

        /// <summary>
        /// The current border colour, which Enter and Leave switch between NativeBorderColor and
        /// DefaultBorderColor.
        /// </summary>
        [Category("自定义-外观"), Browsable(false), Description("边框颜色")]
        private Color BorderColor
        {
            get { return this._BorderColor; }
            set { this._BorderColor = value; }
        }

        [Category("自定义-外观"), Description("默认边框颜色")]
        public Color DefaultBorderColor
        {
            get { return this._DefaultBorderColor; }
            set { this._DefaultBorderColor = value; }
        }

        [Category("自定义-外观"), Description("选中状态下边框颜色")]
        public Color NativeBorderColor
        {
            get { return this._NativeBorderColor; }
            set { this._NativeBorderColor = value; }
        }

        [Category("自定义-外观"), Description("是否处于错误状态")]
        public bool IsError
        {
            get { return this._IsError; }
            // Repaints at once. The other colour setters wait for the next paint.
            set { this._IsError = value; this.Invalidate(); }
        }

        [Category("自定义-外观"), Description("错误状态边框颜色")]
        public Color ErrorBorderColor
        {
            get { return this._ErrorBorderColor; }
            set { this._ErrorBorderColor = value; }
        }

        [Category("自定义-外观"), Description("禁用状态边框颜色")]
        public Color DisableBorderColor
        {
            get { return this._DisableBorderColor; }
            set { this._DisableBorderColor = value; }
        }

        [Category("自定义-外观"), Description("错误状态背景颜色")]
        public Color DisableBackColor
        {
            get { return this._DisableBackColor; }
            set { this._DisableBackColor = value; }
        }

        [Category("自定义-外观"), Description("背景颜色")]
        public override Color BackColor
        {
            get { return this._BackColor; }
            // Stores the colour and copies it to all four child controls so they match the painted
            // surface. base.BackColor keeps its own value.
            set
            {
                this._BackColor = value;
                this.tbText.BackColor = value;
                this.lbPlaceHolderText.BackColor = value;
                this.lbIcon.BackColor = value;
                this.lbMultiIcon.BackColor = value;
            }
        }

        /// <summary>
        /// Read only by OnPaint, and changing it does not repaint.
        /// </summary>
        [Category("自定义-外观"), Description("显示右方小图标")]
        public bool ShowIcon
        {
            get { return this._ShowIcon; }
            set { this._ShowIcon = value; }
        }

        [Category("自定义-外观"), Description("右方小图标类型[清除、密码]")]
        public IconStateType IconType
        {
            get { return this._IconType; }
            set
            {
                // IconType decides what LbIcon_Click does: toggle the password mask or clear the
                // text.
                this._IconType = value;

                switch (value)
                {
                    case IconStateType.ClearIconState: //清空图标

                        this.lbIcon.Image = ElriVo.BGResources.Resource.login_icon_cannel_gray;

                        break;
                    case IconStateType.PasswordIconState: //密码图标

                        this.lbIcon.Image = ElriVo.BGResources.Resource.login_icon_hide_gray;

                        break;
                    default:
                        break;
                }
            }
        }

        [Browsable(true)]
        public new bool Enabled
        {
            get { return this._Enabled; }
            // Hides Control.Enabled. The inner box is enabled or disabled along with the control,
            // and the repaint switches to the disabled colours.
            set
            {
                this._Enabled = value;
                base.Enabled = value;
                this.tbText.Enabled = value;
                this.Invalidate();  //可以理解为更新一下,调用OnPaint
            }
        }

        [Category("自定义-外观"), Description("文字左方偏移量")]
        public int TextPaddingLeft
        {
            get { return this._TextPaddingLeft; }
            set
            {
                // The value becomes the padding on all four sides, not just the left, so 24 gives
                // Padding(24). Nothing happens when it equals the current left padding.
                if (value != this.Padding.Left)
                {
                    this.Padding = new Padding(value);
                    this._TextPaddingLeft = this.Padding.Left;
                }
            }
        }

        [Category("自定义-外观"), Description("边框圆角"), Browsable(true)]
        public int Radius
        {
            get { return this._Radius; }
            set
            {
                // Repaints only when the value changes.
                if (value != this._Radius)
                {
                    this._Radius = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 重写font
        /// </summary>
        [Category("自定义-外观"), Description("数字字体"), Browsable(true)]
        public override Font Font
        {
            // Reads and writes the inner box's font only. The placeholder keeps its own font.
            get { return this.tbText.Font; }
            set
            {
                this.tbText.Font = value;
            }
        }

        /// <summary>
        /// 重写text
        /// </summary>
        [Category("自定义-外观"), Description("输入框文字"), Browsable(true)]
        public override string Text
        {
            get { return this.tbText.Text; }
            set
            {
                // Setting Text raises the inner TextChanged, which updates the placeholder and the
                // icon and raises this control's TextChanged.
                this.tbText.Text = value;
            }
        }

        /// <summary>
        /// 限制最大输入长度
        /// </summary>
        [Category("自定义-外观"), Description("最大输入文字长度数"), Browsable(true)]
        public int MaxLength
        {
            get { return this.tbText.MaxLength; }
            set { this.tbText.MaxLength = value; }
        }

        private void TbText_Enter(Object sender, EventArgs e)
        {
            // NativeBorderColor marks the focused state.
            this.BorderColor = this._NativeBorderColor;
            this.Invalidate();
        }

        private void TbText_Leave(Object sender, EventArgs e)
        {
            // Leaving restores DefaultBorderColor. The first time, this replaces the initial
            // white.
            this.BorderColor = this.DefaultBorderColor;
            this.Invalidate();
        }

        /// <summary>
        /// tbtext 删除功能
        /// </summary>
        private void LbIcon_Click(object sender, EventArgs e)
        {
            // 作为下拉按钮时只通知点击，不清空文字
            if (this.ButtonVisible)
            {
                IconClick?.Invoke(this, new EventArgs());
                return;
            }
            // The password type flips between masked and plain text. Otherwise the text is
            // cleared, which shows the placeholder again through TextChanged, and the text colour
            // returns to the constructor's value.
            if (this._IconType == IconStateType.PasswordIconState)
            {
                this.tbText.UseSystemPasswordChar = !this.tbText.UseSystemPasswordChar;
            }
            else
            {
                this.tbText.Text = "";
                this.tbText.ForeColor = Color.FromArgb(51, 51, 51);
            }
            // TbText_Enter is called directly because Enter does not fire again when the inner box
            // already has focus. This way the focus border is set in either case.
            this.tbText.Focus();

            TbText_Enter(null, null);

            if (IconClick != null)
            {
                IconClick(this, new EventArgs());
            }
        }

        private void LbPlaceHolderText_Click(object sender, EventArgs e)
        {
            this.tbText.Focus();  //任意开始显示tbText内容
        }

        private void LbMultiIcon_MouseDown(object sender, MouseEventArgs e)
        {
            // The new size is the pointer's position in parent coordinates minus the control's
            // top-left corner, so the bottom-right corner follows the pointer. A control at (10,
            // 20) with the pointer at (200, 160) becomes 190 x 140.
            if (e.Button == MouseButtons.Left)
            {
                mouseDownPoint = new Point(e.X, e.Y);

                var currentPoint = this.lbMultiIcon.PointToScreen(new Point(e.X, e.Y));
                var parent = (Control)this.Parent;

                var parentPoint = parent.PointToClient(currentPoint);

                this.Height = parentPoint.Y - this.Top;
                this.Width = parentPoint.X - this.Left;
            }
        }

        private void LbMultiIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // The label keeps the mouse capture after the press, so moves still arrive while the
            // pointer is outside it. Height and Width are the base setters, so the Size minimum of
            // 20 does not apply during the drag.
            if (e.Button == MouseButtons.Left)
            {
                var currentPoint = this.lbMultiIcon.PointToScreen(new Point(e.X, e.Y));
                var parent = (Control)this.Parent;

                var parentPoint = parent.PointToClient(currentPoint);

                this.Height = parentPoint.Y - this.Top;
                this.Width = parentPoint.X - this.Left;
            }
        }

        private void LbMultiIcon_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var currentPoint = this.lbMultiIcon.PointToScreen(new Point(e.X, e.Y));
                var parent = (Control)this.Parent;

                var parentPoint = parent.PointToClient(currentPoint);

                this.Height = parentPoint.Y - this.Top;
                this.Width = parentPoint.X - this.Left;

                // The 150 x 120 minimum, which is the multi-line size, is enforced only on
                // release.
                if (this.Height < 120)
                {
                    this.Height = 120;
                }
                if (this.Width < 150)
                {
                    this.Width = 150;
                }
            }
        }

        #region 下拉控件使用的成员

        /// <summary>
        /// 文本对齐方式
        /// </summary>
        [Category("自定义-外观"), Description("文本对齐方式")]
        public HorizontalAlignment TextAlign
        {
            get { return this.tbText.TextAlign; }
            set { this.tbText.TextAlign = value; }
        }

        /// <summary>
        /// 选中全部文本
        /// </summary>
        public void SelectAll()
        {
            this.tbText.SelectAll();
        }

        /// <summary>
        /// 是否显示边框；不显示时BorderLinePosition为空
        /// </summary>
        [Category("自定义-外观"), Description("是否显示边框")]
        public bool TextBorderShow
        {
            get { return this.BorderLinePosition != null && this.BorderLinePosition.Length > 0; }
            // true stores a single All side. false stores an empty array rather than null, and
            // both null and empty read as no border.
            set { this.BorderLinePosition = value ? new LinePosition[] { LinePosition.All } : new LinePosition[0]; }
        }

        /// <summary>
        /// 下拉区域
        /// </summary>
        protected Panel plDropDown = new Panel() { Visible = false };

        /// <summary>
        /// 下拉时的搜索框，为空时下拉列表紧贴控件下方
        /// </summary>
        protected TextBox TbSearchText { get; set; }

        /// <summary>
        /// 是否显示下拉按钮
        /// </summary>
        [Category("自定义-外观"), Description("是否显示下拉按钮")]
        public bool ButtonVisible
        {
            get { return this._ButtonVisible; }
            set
            {
                // 下拉按钮一直显示在右侧，垂直居中
                this._ButtonVisible = value;
                // Anchors the icon to the right edge, centres it vertically 8 px from the right,
                // and narrows the inner box to end 2 px before it. At 180 x 36 the icon goes to
                // (156, 10) and the box keeps min(143, 144) = 143. Setting false only updates
                // visibility and leaves the anchor and position as they are.
                if (value)
                {
                    this.lbIcon.Anchor = AnchorStyles.Right;
                    this.lbIcon.Location = new Point(this.Width - this.lbIcon.Width - 8, (this.Height - this.lbIcon.Height) / 2);
                    this.tbText.Width = Math.Min(this.tbText.Width, this.lbIcon.Left - this.tbText.Left - 2);
                }
                this.lbIcon.Visible = value || this.tbText.Text.Length > 0;
            }
        }
        private bool _ButtonVisible;

        /// <summary>
        /// 设置右方图标
        /// </summary>
        protected void loadIcon(Image image)
        {
            // Replaces the icon image that IconType set.
            this.lbIcon.Image = image;
        }

        /// <summary>
        /// 下拉状态改变时重绘
        /// </summary>
        protected void SetDropDownState(ControlState state)
        {
            this.Invalidate();
        }

        #endregion
    }
}
