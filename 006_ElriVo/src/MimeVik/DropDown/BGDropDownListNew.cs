/*
 * Draws a single-line drop-down selector whose option list lives in a ContextMenuStrip that opens
 * under the control on click. DataSource holds key/value pairs: grid rows show keys, and the face
 * of the control paints the selected item's Value. The selection is stored as a key in
 * _SelectedValue and as an index into DataSource in _SelectedIndex; each setter recomputes the
 * other field. OnClick rebuilds the grid from DataSource on every open, the search box hides rows
 * whose key lacks its text, and a cell click maps the clicked key back to an index and closes the
 * menu. OnPaint composes border, arrow shape and text on an off-screen bitmap.
 */
using ElriVo.MimeVik.Date;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// 尖顶下拉框
    /// </summary>
    public class BGDropDownListNew : Control
    {
        /// <summary>
        /// Both events carry the key and text read after the change. A grid click raises
        /// OnSelectedIndexChanged through SelectedIndex and then OnSelectedValueChanged itself, so
        /// a listener on both sees two calls per click, index first.
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedValueChanged;
        public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;
        bool _BorderShow = true;

        /// <summary>
        /// One StringFormat is reused by every DrawText call instead of being created per paint;
        /// DrawText sets its alignment and trimming before drawing.
        /// </summary>
        readonly StringFormat stringFormat = new StringFormat();
        /// <summary>
        /// The panel holds the search label, search box and grid; it is wrapped in a
        /// ToolStripControlHost in the constructor and is not added to this control's Controls.
        /// </summary>
        BGPanel panel;
        Label lbSearch;
        BGTextBox tbSearchText;
        DataGridView dataGridView;

        /// <summary>
        /// The grid's only column, so the handlers read the cell at e.ColumnIndex or index 0 and
        /// each cell holds one DataSource key.
        /// </summary>
        readonly DataGridViewTextBoxColumn bgddl;
        /// <summary>
        /// Never null: it starts empty and the DataSource setter swaps null for an empty array, so
        /// Length and the LINQ calls below need no null check.
        /// </summary>
        private KeyValuePair<string, string>[] _DataSource = new KeyValuePair<string, string>[0];
        /// <summary>
        /// The key of the selection, paired with _SelectedIndex below, where -1 means nothing is
        /// selected.
        /// </summary>
        private string _SelectedValue = null;
        private int _SelectedIndex = -1;
        private LinePosition[] _LinePosition;
        private bool _SearchBox = true;
        private Date.DateTimePickerExt.FrmAnchor m_frmAnchor;

        /// <summary>
        /// 特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示
        /// </summary>
        [Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示"), Category("自定义-数据")]
        public bool AllowSearchSpecialButtons
        {
            get
            {
                // 特殊按钮必须参与搜索，不允许每次排序置顶的特性，那样容易混乱
                return true;
            }
            // The setter discards its value, so the getter's true holds whatever a designer or
            // caller assigns.
            set
            {
            }
        }

        /// <summary>
        /// 获得或设置控件的边框位置
        /// </summary>
        [DefaultValue(typeof(LinePosition), "All"), Description("获得或设置控件的边框位置"), Category("自定义-外观")]
        public LinePosition[] BorderLinePosition
        {
            get { return _LinePosition; }
            set { _LinePosition = value; }
        }

        /// <summary>
        /// 启用搜索框
        /// </summary>
        [Description("启用搜索框"), Category("自定义-数据")]
        public bool SearchBox
        {
            get { return _SearchBox; }
            set { _SearchBox = value; }
        }

        /// <summary>
        /// 显示的文字
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            // Text always mirrors the selected item's Value; there is no setter, so the displayed
            // text follows only the selection. No selection reads as an empty string.
            get => SelectedText ?? "";
        }

        /// <summary>
        /// 数据可视化索引值，限搜索用过的数据集
        /// </summary>
        [Browsable(false)]
        public KeyValuePair<int, string>[] VisibleDataIndexValue
        {
            get
            {
                // With an empty search box every item comes back as (index, Value). Otherwise keys
                // are matched case-sensitively with Contains, null keys are dropped, and each hit
                // is mapped back to its Value. For [("Apple","a"),("Banana","b")] and search text
                // "an", only "Banana" matches and the result is [(1,"b")]; indices refer to
                // positions in DataSource.
                if (string.IsNullOrEmpty(tbSearchText.Text))
                    return System.Linq.Enumerable.Select(DataSource, (s, i) => new KeyValuePair<int, string>(i, s.Value)).ToArray();
                else
                    return System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(DataSource, (s, i) => new KeyValuePair<int, string>(i, s.Key)), s => s.Value != null && s.Value.Contains(tbSearchText.Text))
                        .Select(p => new KeyValuePair<int, string>(p.Key, DataSource[p.Key].Value)).ToArray();
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [Description("数据源"), Category("自定义-数据")]
        public KeyValuePair<string, string>[] DataSource
        {
            get { return _DataSource; }
            set
            {
                // The grid is hidden and emptied because its rows were built from the old array;
                // OnClick rebuilds and shows them. The selection fields are left as they were; the
                // SelectedValue setter is what matches a key to an index.
                _DataSource = value ?? new KeyValuePair<string, string>[0];
                dataGridView.Visible = false;
                dataGridView.Rows.Clear();
            }
        }

        /// <summary>
        /// 选中坐标
        /// </summary>
        [Description("选中坐标"), Category("自定义-数据")]
        public int SelectedIndex
        {
            get => _SelectedIndex;
            set
            {
                // Any negative value clears only the index: the stored key, the event and the
                // repaint are skipped, so SelectedText turns null while SelectedValue still
                // returns the previous key.
                if (value <= -1)
                {
                    _SelectedIndex = -1;
                    return;
                }

                _SelectedIndex = value;
                // ElementAt throws for an index at or past DataSource.Length, so the value must be
                // a valid position. The key is copied before the event so listeners see both
                // fields in step.
                _SelectedValue = DataSource.ElementAt(_SelectedIndex).Key;
                // Raised on every non-negative assignment, including re-assigning the current
                // index.
                OnSelectedIndexChanged?.Invoke(this, new BGDropDown.DropDownEventArgs { SelectedValue = SelectedValue, SelectedText = SelectedText });
                Refresh();
            }
        }

        /// <summary>
        /// 选中值
        /// </summary>
        [Description("选中值"), Category("自定义-数据")]
        public string SelectedValue
        {
            get => _SelectedValue;
            set
            {
                _SelectedValue = value;
                if (value == null)
                {
                    // A null value picks the first key instead of clearing the selection; keys
                    // ["A","B"] give "A".
                    _SelectedValue = DataSource.Select(p => p.Key).FirstOrDefault();
                }

                // When no key matches the index is -1, so an unknown value shows no text; a null
                // value picks the first key, and an empty DataSource leaves the value null with
                // index -1.
                _SelectedIndex = Enumerable.Select(_DataSource, (n, i) => new KeyValuePair<int, KeyValuePair<string, string>>(i, n)).Where(p => p.Value.Key == _SelectedValue).Select(p => p.Key).DefaultIfEmpty(-1).First();
                // Raised even when the key is unchanged or matched nothing.
                OnSelectedValueChanged?.Invoke(this, new BGDropDown.DropDownEventArgs { SelectedValue = SelectedValue, SelectedText = SelectedText });
                this.Refresh();
            }
        }

        /// <summary>
        /// 选中文本
        /// </summary>
        [Description("选中文本"), Category("自定义-数据")]
        public string SelectedText
        {
            // Reads the Value at SelectedIndex; -1 or an index past the end yields null, which
            // Text turns into an empty string.
            get => DataSource.Where((p, i) => i == this.SelectedIndex).Select(p => p.Value).FirstOrDefault();
            private set
            {
                // Finds the first item whose Value equals the text and routes it through
                // SelectedIndex, so the index event fires; no match gives -1, which clears the
                // index only.
                this.SelectedIndex = Array.FindIndex(DataSource, p => p.Value == value);
                this.Refresh();
            }
        }

        /// <summary>
        /// 选项背景色
        /// </summary>
        [Description("选项背景色"), Category("自定义-外观")]
        public Color ItemBackColor { get; set; } = Color.FromArgb(255, 252, 240);

        /// <summary>
        /// 选项字体颜色
        /// </summary>
        [Description("选项字体颜色"), Category("自定义-外观")]
        public Color ItemForeColor { get; set; } = Color.FromArgb(96, 96, 96);

        /// <summary>
        /// 选项字体
        /// </summary>
        [Description("选项字体"), Category("自定义-外观")]
        public Font ItemFont { get; set; }

        /// <summary>
        /// 主窗口与选项之间的间距
        /// </summary>
        [Description("主窗口与选项之间的间距"), Category("自定义-外观")]
        public int PaddingTop { get; set; } = 1;

        /// <summary>
        /// 主窗口显示的圆角
        /// </summary>
        [Description("主窗口显示的圆角"), Category("自定义-外观")]
        public int Radius { get; set; } = 5;

        /// <summary>
        /// 下拉选项的圆角
        /// </summary>
        [Description("下拉选项的圆角"), Category("自定义-外观")]
        public int ItemRadius { get; set; } = 0;

        /// <summary>
        /// 下拉选项的文字的位置偏移量
        /// </summary>
        [Description("下拉选项的文字的位置偏移量"), Category("自定义-外观")]
        public int ItemPaddingLeft { get; set; } = 0;

        /// <summary>
        /// 主窗口下拉图标的右方位置偏移量
        /// </summary>
        [Description("主窗口下拉图标的右方位置偏移量"), Category("自定义-外观")]
        public int PaddingRight { get; set; } = 12;

        /// <summary>
        /// 选项宽度
        /// </summary>
        [Description("选项宽度"), Category("自定义-外观")]
        public int ItemWidth { get; set; } = 10;

        /// <summary>
        /// 选项高度
        /// </summary>
        [Description("选项高度"), Category("自定义-外观")]
        public int ItemHeight { get; set; } = 30;

        /// <summary>
        /// 选项悬浮背景色
        /// </summary>
        [Description("选项悬浮背景色"), Category("自定义-外观")]
        public Color ItemEnterBackColor { get; set; } = Color.FromArgb(240, 95, 95);

        /// <summary>
        /// 选项悬浮字体颜色
        /// </summary>
        [Description("选项悬浮字体颜色"), Category("自定义-外观")]
        public Color ItemEnterForeColor { get; set; } = Color.White;

        /// <summary>
        /// 主窗体边框颜色
        /// </summary>
        [Description("主窗体边框颜色"), Category("自定义-外观")]
        public Color BorderColor { get; set; } = Color.FromArgb(255, 150, 0);

        /// <summary>
        /// 选项边框颜色
        /// </summary>
        [Description("选项边框颜色"), Category("自定义-外观")]
        public Color ItemBorderColor { get; set; } = Color.FromArgb(255, 222, 173);

        /// <summary>
        /// 显示边框
        /// </summary>
        [Description("显示边框"), Category("自定义-外观")]
        public bool BorderShow { get => _BorderShow; set => _BorderShow = value; }

        /// <summary>
        /// 显示边框
        /// </summary>
        [Description("显示边框"), Category("自定义-外观")]
        public bool ItemBorderShow { get; set; } = true;

        #region 公用部分宏定义

        private BGDropButtonStyle[] _SpecialButtonStyles = new BGDropButtonStyle[0];
        /// <summary>
        /// 获得或设置下拉选项中特殊的按钮样式
        /// </summary>
        [Description("获得或设置下拉选项中特殊的按钮样式"), Category("自定义-数据")]
        public BGDropButtonStyle[] SpecialButtonStyles { get => _SpecialButtonStyles; set => _SpecialButtonStyles = value ?? new BGDropButtonStyle[0]; }

        List<string> _SpecialBtnValues = new List<string>();

        #endregion


        /// <summary>
        /// 初始化一个实例
        /// </summary>
        public BGDropDownListNew()
        {
            // UserPaint with AllPaintingInWmPaint hands all drawing of the face to OnPaint, and
            // OptimizedDoubleBuffer paints it through a back buffer.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            #region 搜索框
            lbSearch = new Label();
            tbSearchText = new BGTextBox();

            // 设置 Label 控件非常重要
            lbSearch.Text = "搜索";
            lbSearch.AutoSize = false;
            // The label sits at (5,5) and is 20 high, so its Bottom is 25; the panel height is
            // computed from that value.
            lbSearch.Width = 60;
            lbSearch.Height = 20;
            lbSearch.BackColor = Color.White;
            lbSearch.ForeColor = Color.Gray;
            lbSearch.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lbSearch.Location = new Point(5, 5);
            lbSearch.TextAlign = ContentAlignment.BottomLeft;
            // 其他属性必须指定给Panel控件

            // TextBox 控件
            tbSearchText.ForeColor = Color.Gray;
            tbSearchText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tbSearchText.BackColor = Color.White;
            tbSearchText.Location = new Point(50, 2);
            tbSearchText.Size = new Size(130, 20);
            tbSearchText.TabIndex = 0;
            tbSearchText.TextBorderShow = false;
            // Typing hides the rows whose key lacks the text; the grid rows are rebuilt on the
            // next click.
            tbSearchText.TextChanged += TbSearchText_TextChanged;
            #endregion

            #region DataGridView
            dataGridView = new DataGridView();
            // Layout stays suspended while the grid is configured and is resumed without an
            // immediate layout pass at the end of this block.
            dataGridView.SuspendLayout();

            // DataGridView的样式配置
            dataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridView.ColumnHeadersVisible = false;
            dataGridView.AllowUserToResizeRows = true;
            // Cells are read-only, so a click only selects; FullRowSelect makes the current row
            // use the selection colours CellPainting assigns.
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView.RowTemplate.Height = 26;
            dataGridView.ScrollBars = ScrollBars.Vertical;
            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Docked to the panel's bottom edge, so the grid sits below the search row.
            dataGridView.Dock = DockStyle.Bottom;

            // 列样式
            bgddl = new DataGridViewTextBoxColumn();
            // Rows are added with Rows.Add in OnClick rather than bound, so each row's single cell
            // holds a key string, which the handlers cast to string.
            bgddl.DataPropertyName = "Key";
            bgddl.HeaderText = "";
            bgddl.Name = "bgddl";
            bgddl.ReadOnly = true;
            bgddl.Width = 110;
            bgddl.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView.Columns.Add(bgddl);

            // 事件绑定
            this.dataGridView.CellClick += this.DataGridView_CellClick;
            this.dataGridView.CellPainting += this.DataGridView_CellPainting;
            this.dataGridView.CellMouseEnter += this.DataGridView_CellMouseEnter;
            this.dataGridView.CellMouseLeave += this.DataGridView_CellMouseLeave;

            dataGridView.ResumeLayout(false);
            #endregion

            // 搜索栏下面放列表；菜单按首选大小摆放内容（Mono不看AutoSize），面板的首选大小定为它的大小
            panel = new BGPanel { Height = lbSearch.Bottom + dataGridView.Height };
            // Equal minimum and maximum pin the panel at the height computed above: 25 for the
            // search row plus the grid's height at this point.
            panel.MinimumSize = panel.MaximumSize = panel.Size;
            // 未选择的状态先隐藏
            dataGridView.Visible = false;

            // 添加搜索条件
            panel.Controls.Add(lbSearch);
            panel.Controls.Add(tbSearchText);

            panel.Controls.Add(dataGridView);

            /// 必须将Panel添加到窗口（ToolStripControlHost），然后将窗口添加到菜单（ToolStripDropDown），
            /// 而不能直接将Panel添加到菜单，不然菜单的控件会显示不出来
            ToolStripControlHost host = new ToolStripControlHost(panel);
            // The host takes the panel's size and no margin or padding, so the menu wraps the
            // panel exactly.
            host.Width = panel.Width;
            host.Height = panel.Height;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;

            // 设置菜单，将窗口添加到菜单，卡片控件在ContextMenuStrip控件中可以获得焦点
            ContextMenuStrip tsdd = new ContextMenuStrip();
            tsdd.ForeColor = System.Drawing.Color.Transparent;
            tsdd.BackColor = System.Drawing.Color.Transparent;
            tsdd.Padding = Padding.Empty;
            tsdd.Margin = Padding.Empty;
            tsdd.Items.Add(host);
            // Closing the menu returns focus to this control.
            tsdd.Closed += Tsdd_Closed;
            // The drop-down is attached as the control's ContextMenuStrip: OnClick shows it under
            // the control, and the right-click shows it too.
            this.ContextMenuStrip = tsdd;
        }

        /// <summary>
        /// 左方下拉列表渲染事件，根据默认事件进行重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells and empty cells, such as the row added for a null SelectedValue, keep
            // the grid's default painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || this.dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null) return;

            // The Item colour properties are applied on every paint; a cell's own colours, set by
            // the mouse enter and leave handlers, win over them.
            DataGridViewCellStyle own = this.dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style;
            // A cell the mouse has not touched gets ItemBackColor on even rows and White on odd
            // rows: row 2 uses ItemBackColor, row 3 White. Once the enter or leave handler has set
            // the cell's own colours, those are used instead.
            e.CellStyle.BackColor = own.BackColor.IsEmpty ? ((e.RowIndex % 2) == 0 ? ItemBackColor : Color.White) : own.BackColor;
            e.CellStyle.ForeColor = own.ForeColor.IsEmpty ? ItemForeColor : own.ForeColor;
            e.CellStyle.SelectionBackColor = ItemEnterBackColor;
            e.CellStyle.SelectionForeColor = ItemEnterForeColor;

            // 偶数行背景为黑色时，字体颜色为白色
            if (e.RowIndex != dataGridView.CurrentCellAddress.Y)
            {
                if ((e.RowIndex % 2) == 0 && e.CellStyle.BackColor == Color.Black)
                {
                    e.CellStyle.ForeColor = Color.White;
                }
                else if ((e.RowIndex % 2) == 0 && e.CellStyle.BackColor == Color.White)
                {
                    e.CellStyle.ForeColor = Color.Black;
                }
                else if ((e.RowIndex % 2) == 1 && e.CellStyle.BackColor == Color.Black)
                {
                    e.CellStyle.ForeColor = Color.White;
                }
                else if ((e.RowIndex % 2) == 1 && e.CellStyle.BackColor == Color.White)
                {
                    e.CellStyle.ForeColor = Color.Black;
                }
            }
        }
        private void TbSearchText_TextChanged(object sender, EventArgs e)
        {
            // 只显示Key包含搜索文字的行，与VisibleDataIndexValue一致
            foreach (DataGridViewRow row in dataGridView.Rows)
                if (!row.IsNewRow)
                    row.Visible = Convert.ToString(row.Cells[0].Value).Contains(tbSearchText.Text);
            // Repaints the menu so rows hidden here disappear at once.
            this.ContextMenuStrip.Refresh();
        }

        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows are ordered differently from DataSource, since the selected key can sit at the
            // top, so the clicked key is looked up instead of the row index. FindIndex takes the
            // first item with that key, and a null or missing key gives -1.
            string clickedValue = (string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            this.SelectedIndex = Array.FindIndex(DataSource, p => p.Key == clickedValue);
            // The menu is closed before OnSelectedValueChanged is raised, so its handlers run with
            // the menu already shut.
            this.ContextMenuStrip.Close();

            // 触发 OnSelectedValue 事件
            OnSelectedValueChanged?.Invoke(this, new BGDropDown.DropDownEventArgs { SelectedValue = SelectedValue, SelectedText = SelectedText });
        }

        /// <summary>
        /// 鼠标进入菜单行的前景、背景色改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            Color backColor = ItemEnterBackColor;
            Color foreColor = ItemEnterForeColor;
            // Special rows take the hover colours of their first matching style. BackColorHover
            // and ForeColorHover are nullable; when null the fixed fallbacks apply, not
            // ItemEnterBackColor or ItemEnterForeColor.
            if (_SpecialBtnValues.Contains((string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
            {
                backColor = _SpecialButtonStyles.Where(s => s.Value == (string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)?.Select(s => s.BackColorHover).FirstOrDefault() ?? Color.FromArgb(240, 95, 95);
                foreColor = _SpecialButtonStyles.Where(s => s.Value == (string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)?.Select(s => s.ForeColorHover).FirstOrDefault() ?? Color.White;
            }
            // Setting the cell's own style makes CellPainting use these colours from now on;
            // InvalidateCell repaints only this cell.
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = backColor;
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = foreColor;
            dataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// 鼠标离开菜单行的前景、背景色改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // 偶数行背景为黑色时，字体颜色为白色
            Color backColor = ((e.RowIndex % 2) == 0 ? ItemBackColor : Color.White);
            // Restores resting colours with the same even/odd rule that CellPainting uses; special
            // rows take their style's BackColor and ForeColor instead.
            Color foreColor = ItemForeColor;
            if (_SpecialBtnValues.Contains((string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
            {
                // The colours are cast to Color? so FirstOrDefault yields null, not Color.Empty,
                // when nothing matches, which lets the fixed fallbacks apply.
                backColor = _SpecialButtonStyles.Where(s => s.Value == (string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)?.Select(s => (Color?)s.BackColor).FirstOrDefault() ?? Color.FromArgb(255, 252, 240);
                foreColor = _SpecialButtonStyles.Where(s => s.Value == (string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)?.Select(s => (Color?)s.ForeColor).FirstOrDefault() ?? Color.FromArgb(96, 96, 96);
            }
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = backColor;
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = foreColor;
            dataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// 触发单击事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // Click is raised before the list is built or shown.
            base.OnClick(e);
            panel.Visible = true;
            // 绘制默认样式
            dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The column defaults take the Item properties on each open, so changes to them show
            // the next time the list opens.
            dataGridView.Columns[0].DefaultCellStyle.BackColor = this.ItemBackColor;
            dataGridView.Columns[0].DefaultCellStyle.ForeColor = this.ItemForeColor;
            dataGridView.Columns[0].DefaultCellStyle.Font = this.ItemFont;
            dataGridView.Columns[0].DefaultCellStyle.SelectionBackColor = this.ItemBackColor;
            dataGridView.Columns[0].DefaultCellStyle.SelectionForeColor = this.ItemForeColor;

            // Rows are rebuilt from the current DataSource on every open.
            dataGridView.Rows.Clear();

            // 只能获得索引，然后根据索引去取值
            string RowValue;
            _SpecialBtnValues.Clear();
            for (int i = 0; i < DataSource.Length; i++)
            {
                // In this pass rows follow DataSource order one to one.
                RowValue = DataSource.ElementAt(i).Key;

                // 必须放在循环里，因为颜色需要变化
                dataGridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(255, 252, 240);
                dataGridView.RowsDefaultCellStyle.ForeColor = Color.FromArgb(96, 96, 96);
                dataGridView.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 95, 95);
                dataGridView.RowsDefaultCellStyle.SelectionForeColor = Color.White;

                // 设置需要特殊颜色的渲染
                if (_SpecialButtonStyles.Any(s => s.Value == RowValue))
                {
                    BGDropButtonStyle style = _SpecialButtonStyles.Where(s => s.Value == RowValue).FirstOrDefault();
                    dataGridView.RowsDefaultCellStyle.BackColor = style.BackColor;
                    dataGridView.RowsDefaultCellStyle.ForeColor = style.ForeColor;
                    dataGridView.RowsDefaultCellStyle.SelectionBackColor = style.BackColorHover ?? style.BackColor;
                    dataGridView.RowsDefaultCellStyle.SelectionForeColor = style.ForeColorHover ?? style.ForeColor;

                    _SpecialBtnValues.Add(RowValue);
                }

                dataGridView.Rows.Add(RowValue);
            }

            // 重绘菜单区域
            this.Refresh();

            // 将当前的选中值置顶
            // 非搜索情况下直接让当前选择项展示在首位
            if (string.IsNullOrEmpty(tbSearchText.Text))
            {
                dataGridView.Rows.Clear();
                dataGridView.Rows.Add(SelectedValue);
                for (int i = 0; i < DataSource.Length; i++)
                {
                    RowValue = DataSource.ElementAt(i).Key;

                    // 必须放在循环里，因为颜色需要变化
                    dataGridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(255, 252, 240);
                    dataGridView.RowsDefaultCellStyle.ForeColor = Color.FromArgb(96, 96, 96);
                    dataGridView.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 95, 95);
                    dataGridView.RowsDefaultCellStyle.SelectionForeColor = Color.White;

                    // 设置需要特殊颜色的渲染
                    if (_SpecialButtonStyles.Any(s => s.Value == RowValue))
                    {
                        BGDropButtonStyle style = _SpecialButtonStyles.Where(s => s.Value == RowValue).FirstOrDefault();
                        dataGridView.RowsDefaultCellStyle.BackColor = style.BackColor;
                        dataGridView.RowsDefaultCellStyle.ForeColor = style.ForeColor;
                        dataGridView.RowsDefaultCellStyle.SelectionBackColor = style.BackColorHover ?? style.BackColor;
                        dataGridView.RowsDefaultCellStyle.SelectionForeColor = style.ForeColorHover ?? style.ForeColor;

                        _SpecialBtnValues.Add(RowValue);
                    }

                    dataGridView.Rows.Add(RowValue);
                }
            }

            // 重新打开时按搜索框里的文字过滤
            TbSearchText_TextChanged(this, EventArgs.Empty);
            // The grid is shown only after its rows are in place and filtered; the DataSource
            // setter hides it again.
            dataGridView.Visible = true;
            dataGridView.Refresh();
            // 单击在控件下方打开下拉菜单
            this.ContextMenuStrip.Show(this, 0, this.Height);
        }

        /// <summary>
        /// 下拉菜单关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // 焦点从菜单回到控件
            this.Focus();
        }

        #region overrrides

        /// <summary>
        /// 下拉菜单不是子控件，随控件一起释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Keyboard capture is released before the strip is disposed, and both happen
                // before the base call.
                this.ContextMenuStrip?.ReleaseKeyboard();
                this.ContextMenuStrip?.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 控件默认尺寸，BGDropDownListNew 控件尺寸需要自定义
        /// </summary>
        protected override Size DefaultSize
        {
            // 100 by 30 passed through ControlFont.ToPixels.
            get => new Size(ControlFont.ToPixels(100), ControlFont.ToPixels(30));
        }

        /// <summary>
        /// 控件默认边距
        /// </summary>
        protected override Padding DefaultPadding
        {
            // DrawText and DrawImage read these: with Width 100 the text area is 100−4−2−2−12 = 80
            // wide starting at x 2, and the arrow box ends 2 pixels from the right edge.
            get => new Padding(4, 0, 2, 0);
        }

        /// <summary>
        /// 控件的默认光标
        /// </summary>
        protected override Cursor DefaultCursor
        {
            get => Cursors.Default;
        }

        /// <summary>
        /// 重绘窗口
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            // 渲染级别为高质量
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // 背景图
            Bitmap bg = new Bitmap(Width, Height);
            // Everything is drawn on a bitmap the size of the control, cleared to white, copied to
            // the screen in one DrawImage, and then disposed with its Graphics.
            var bgG = Graphics.FromImage(bg);
            // 控件的渲染的重点
            // 在 Graphics 填充BackColor需要String，不能用 BackColor 这个来填充，建议写成白色，除非能做到判断当前控件渲染的颜色
            bgG.Clear(Color.White);
            // 解决边角和背景渲染问题：背景的质量需要跟控件的质量一致
            bgG.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // One pixel is taken off width and height so a 1-pixel pen stays inside the bitmap.
            // Order matters: border, then arrow, then text, so later drawing lies on top.
            DrawBorder(bgG, new Rectangle(0 + 0, 0 + 0, Width - 1, Height - 1), _BorderShow, Radius, BorderColor);
            DrawImage(bgG, BGDropDown.DP_Bottom);
            DrawText(bgG, SelectedText);

            // 描绘完之后绘制到控件画面
            g.DrawImage(bg, 0, 0);

            bgG.Dispose();
            bg.Dispose();
        }
        #endregion

        #region drawers
        /// <summary>
        /// 绘制边框的方法
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="borderShow"></param>
        /// <param name="radius"></param>
        /// <param name="borderColor"></param>
        private void DrawBorder(Graphics g, Rectangle rect, bool borderShow, int radius, Color borderColor)
        {
            /// 绘制边框
            /// 绘制方式如下：
            /// 1. 绘制圆角，如果什么都不设置的话直接绘制直角边框
            /// 2. 绘制边框线的位置，默认是All
            /// 3. 边框的粗细，当前仅支持一种
            ///
            /// Graphics.DrawArc 用于绘制椭圆的弧线
            /// Rectangle 矩形外接椭圆区域
            /// -90f 起始弧度
            /// 90f 扫描的弧度
            if (!borderShow) return;

            // With Width 100, Height 30 and radius 5 (diameter 10), rect is (0,0,99,29). The top
            // edge runs from x 5 to 93 at y 0, the right edge at x 98 from y 5 to 24, the bottom
            // edge at y 28 and the left edge at x 0, joined by quarter arcs in 10×10 boxes at each
            // corner. The rounded outline ends one pixel inside the rect's right and bottom.
            if (radius > 0)
            {
                int diameter = radius * 2;

                var p = new Pen(borderColor, 1);
                // 左上角的直角边，相当于是以边框线的中点为圆心的直角，占圆的1/4
                // Rectangle 矩形外接椭圆区域
                g.DrawArc(p, new Rectangle(rect.Left, rect.Top, diameter, diameter), 180f, 90f);
                g.DrawLine(p, rect.Left + radius, rect.Top, rect.Right - radius - 1, rect.Top);

                // 右上角直角边，其实是一个扇形
                g.DrawArc(p, new Rectangle(rect.Right - diameter - 1, rect.Top, diameter, diameter), -90f, 90f);
                g.DrawLine(p, rect.Right - 1, rect.Top + radius, rect.Right - 1, rect.Bottom - radius);

                // 右下角的直角边，同样的矩形的左上角坐标从矩形变化到椭圆需要扣除矩形粗细一半（目前固定为1），高度为整个矩形的内边对角线长度
                // 矩形左上角为0,0,右上角为100,100，那么坐标就是0,0为顶点，然后...并不是以100,100为顶点，而是以整个矩形的大小为顶点
                // 和椭圆左上角的相似程度
                g.DrawArc(p, new Rectangle(rect.Right - diameter - 1, rect.Bottom - diameter - 1, diameter, diameter), 0f, 90f);
                g.DrawLine(p, rect.Right - 1 - radius, rect.Bottom - 1, rect.Left + radius, rect.Bottom - 1);

                // 左下角直角
                g.DrawArc(p, new Rectangle(rect.Left, rect.Bottom - diameter - 1, diameter, diameter), 90, 90f);
                g.DrawLine(p, rect.Left, rect.Bottom - 1 - radius, rect.Left, rect.Top + radius);
            }
            else
            {
                // 边框绘制 最简单的办法是用rect顶点和右下点绘制矩形边框
                var p = new Pen(borderColor, 1);
                // A radius of 0 or less draws a plain rectangle over the whole rect, reaching x 99
                // and y 29 in the example above.
                g.DrawRectangle(p, rect);
            }
        }

        /// <summary>
        /// 绘制图像，dropDown的绘制需要动态计算
        /// </summary>
        /// <param name="g"></param>
        /// <param name="image"></param>
        private void DrawImage(Graphics g, Image image)
        {
            /// 绘制图像
            /// image的高度默认收缩的话，应该是在图片读取后对比出图片高度-pading.Bottom-padding.Top
            if (image == null) return;

            // The image supplies only proportions: its width scaled to the available height,
            // capped at its own width, gives the box width. A 16×16 image in a 100×30 control
            // gives height 30, scaleSize 16·30/16 = 30, Width min(30,16) = 16, Left 100−2−16 = 82
            // and Top 0.
            int height = this.Height - Padding.Top - Padding.Bottom;
            float scaleSize = image.Width * height / (float)image.Height;

            float Width = Math.Min(scaleSize, image.Width),
                  Height = height;

            float Left = this.Width - Padding.Right - Width,
                  Top = (this.Height - Height) / 2.0F;

            // 边框颜色：FromArgb(255,150,0)
            // 边框整体厚度：2px
            // 边框底部宽度：5px
            // 边框三角形高度：8px

            // 定位开始位置
            g.TranslateTransform(Left + Width / 2, Top + Height / 2);

            // 执行旋转角度
            g.RotateTransform(Padding.Right);

            // 参考点从左上角 0,0 移动到 x,y 位置，因为图像是按左上点进行渲染的，那么整体图像会往左上角偏移 width/2 和 height/2
            // 需要加回来
            RectangleF rect = new RectangleF(-Width / 2, -Height / 2, Width, 5);
            g.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(255, 150, 0)), 4), rect.X, rect.Y, rect.Width, rect.Height);
            g.DrawLine(new Pen(new SolidBrush(Color.FromArgb(255, 150, 0)), 4), rect.X, rect.Y, rect.X + Width / 2, rect.Y + 8);
            g.DrawLine(new Pen(new SolidBrush(Color.FromArgb(255, 150, 0)), 4), rect.X + Width / 2, rect.Y + 8, rect.X + Width, rect.Y);

            // 恢复旋转
            g.RotateTransform(-Padding.Right);

            // 恢复矩阵偏移位置
            g.TranslateTransform(-(Left + Width / 2), -(Top + Height / 2));
        }

        /// <summary>
        /// 绘制文字
        /// </summary>
        /// <param name="g"></param>
        /// <param name="text"></param>
        private void DrawText(Graphics g, string text)
        {
            // 设置字体宽度计算
            this.stringFormat.LineAlignment = StringAlignment.Center;
            // Text that does not fit is cut at a word boundary and ends with an ellipsis.
            this.stringFormat.Trimming = StringTrimming.EllipsisWord;

            int left = Padding.Left;
            // Width minus both paddings and 2 and 12 more pixels: with Width 100 and default
            // padding that is 80. The left edge is shifted back 2, so text starts at x 2.
            int width = Width - Padding.Left - Padding.Right - 2 - 12;
            int height = Height - Padding.Top - Padding.Bottom;
            g.DrawString(text, this.Font, new SolidBrush(ForeColor), new RectangleF(left - 2, Padding.Top, width, height), this.stringFormat);
            this.stringFormat.LineAlignment = StringAlignment.Center;
        }
        # endregion
    }
}
