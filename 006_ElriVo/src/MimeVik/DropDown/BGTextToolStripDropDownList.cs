/*
 * Provides a text box whose typed text filters a drop-down list of key/value pairs, and whose
 * chosen item's key becomes the box text. The list is a virtual-mode grid inside a scroll panel
 * and a bordered panel, hosted in a ToolStripDropDown that showDropDownList creates lazily,
 * refilters, sizes and shows under the box. visibleRowIndexList is the shared state: grid row n
 * shows DataSource[visibleRowIndexList[n]], and painting, key navigation, clicks and selection all
 * index through it. Clicks, Enter and arrow keys (forwarded by ProcessCmdKey while the list is
 * open) go through setSelectedValue, which raises OnSelectedIndexChanged. The SelectedIndex and
 * SelectedValue setters and a new DataSource go through showSelected, which raises nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Drawing.Design;
using System.Windows.Forms;
using ElriVo.MimeVik.ScrollContainer;
using ElriVo.Properties;
using System.Timers;


namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// Builds on BGTextBox and uses its InnerTextBox, icon click, TbSearchText and SetDropDownState
    /// to drive the list.
    /// </summary>
    public class BGTextToolStripDropDownList : BGTextBox
    {
        /// <summary>
        /// When false, TbSearchText_TextChanged returns at once, so typing neither refilters nor
        /// opens the list; clicks, focus and the icon still open it.
        /// </summary>
        [Description("当搜索时是否显示下拉框"), Category("自定义-个性")]
        public bool ShowDropDownWhenSearch { get; set; } = true;


        /// <summary>
        /// Read only by the filter in showDropDownList: when false, items whose key equals a
        /// SpecialButtonStyles value are never hidden by the search.
        /// </summary>
        [Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示")]
        [Category("自定义-数据")]
        public bool AllowSearchSpecialButtons { get; set; } = true;

        /// <summary>
        /// 选择框下拉时的选项事件
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedValueChanged;

        /// <summary>
        /// 选择框下拉时的选项事件
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;

        /// <summary>
        /// Maps grid rows to DataSource indices. It is null until DataSource is first set. Its
        /// order is the row order, and filtering appends reshown items at the end.
        /// </summary>
        private List<int> visibleRowIndexList;


        private readonly StringFormat stringFormat;
        /// <summary>
        /// Created on the first showDropDownList and recreated if disposed; the handlers check it
        /// for null before closing it.
        /// </summary>
        private ToolStripDropDown toolStripDropDown;
        /// <summary>
        /// Holds panel for the control's whole life; AutoSize is off so the size showDropDownList
        /// gives it is kept.
        /// </summary>
        private readonly ToolStripControlHost toolStripControlHost;
        /// <summary>
        /// Largest list height computed so far; it is never reset.
        /// </summary>
        private int _DataGridViewMaxHeight;

        private BGPanel panel;
        private BGScrollPanel plScroll;
        private DataGridViewExt dataGridView;
        /// <summary>
        /// The single column; every cell read or painted is cell 0.
        /// </summary>
        private readonly DataGridViewTextBoxColumn bgddl;


        /// <summary>
        /// Hidden from the designer property grid; reads and writes behave as the base Text.
        /// </summary>
        [Browsable(false)]
        public override string Text => base.Text;

        [Browsable(false)]
        public KeyValuePair<int, string>[] VisibleDataIndexValue
        {
            // Pairs each visible item's DataSource index with its key, in row order: visible list
            // [2, 0] gives (2, key of item 2), (0, key of item 0).
            get => visibleRowIndexList.Select(v => new KeyValuePair<int, string>(v, _DataSource[v].Key)).ToArray();
        }

        [Category("自定义-数据")]
        [Description("数据源")]
        public KeyValuePair<string, string>[] DataSource
        {
            get => _DataSource;
            set
            {
                _DataSource = value;

                // A null or empty source is stored and leaves no visible items and no grid rows.
                if (_DataSource == null || _DataSource.Length <= 0)
                {
                    visibleRowIndexList = new List<int>();
                    dataGridView.RowCount = 0;
                    return;
                }

                // Every item starts visible, in source order: three items give [0, 1, 2] and three
                // grid rows.
                visibleRowIndexList = new List<int>();
                for (int i = 0; i < _DataSource.Length; i++)
                    visibleRowIndexList.Add(i);


                dataGridView.RowCount = visibleRowIndexList.Count;
                // Row 0 exists here because the list is nonempty. Unselecting it and clearing the
                // selection leaves no row highlighted until the user moves or showSelected marks
                // one.
                dataGridView.Rows[0].Selected = false;

                dataGridView.ClearSelection();

                // An existing selection is reapplied against the new data by its value.
                if (_SelectedValue != null)
                    showSelected(_SelectedValue, -1, false);
            }
        }
        private KeyValuePair<string, string>[] _DataSource;


        [Description("选中坐标")]
        [Category("自定义-数据")]
        public int SelectedIndex
        {
            get => _SelectedIndex;
            // An index other than -1 makes showSelected look up that item's value and resolve it
            // back to the first item with that value. If items 0 and 2 share a value, setting 2
            // selects 0. Setting -1 reselects by the current value.
            set => showSelected(_SelectedValue, value, false);
        }
        private int _SelectedIndex;

        [Description("选中值")]
        [Category("自定义-数据")]
        public string SelectedValue
        {
            get => _SelectedValue;
            // Looks the item up by value with index -1. A value no item has leaves the selection
            // and text unchanged, and null only blanks Text.
            set => showSelected(value, -1, false);
        }
        private string _SelectedValue;

        [Description("选中文本")]
        [Category("自定义-数据")]
        public string SelectedText { get; private set; }


        /// <summary>
        /// 选项背景色
        /// </summary>
        [Description("选项背景色")]
        [Category("自定义-外观")]
        public Color ItemBackColor
        {
            get => itemBackColor;
            set
            {
                itemBackColor = value;
            }
        }
        private Color itemBackColor;


        /// <summary>
        /// 选项字体颜色
        /// </summary>
        [Description("选项字体颜色")]
        [Category("自定义-外观")]
        public Color ItemForeColor { get; set; }

        /// <summary>
        /// 选项字体
        /// </summary>
        [Description("选项字体")]
        [Category("自定义-外观")]
        public Font ItemFont { get; set; }


        /// <summary>
        /// 主窗口与选项之间的间距
        /// </summary>
        [Description("主窗口与选项之间的间距"), Category("自定义-外观")]
        public int PaddingTop { get; set; }

        /// <summary>
        /// 下拉选项的圆角
        /// </summary>
        [Description("下拉选项的圆角")]
        [Category("自定义-外观")]
        public int ItemRadius { get; set; }

        /// <summary>
        /// 下拉选项的文字的位置偏移量
        /// </summary>
        [Description("下拉选项的文字的位置偏移量")]
        [Category("自定义-外观")]
        public int ItemPaddingLeft { get; set; }

        /// <summary>
        /// 主窗口下拉图标的右方位置偏移量
        /// </summary>
        [Description("主窗口下拉图标的右方位置偏移量")]
        [Category("自定义-外观")]
        public int PaddingRight { get; set; }

        /// <summary>
        /// 选项宽度
        /// </summary>
        [Description("选项宽度")]
        [Category("自定义-外观")]
        public int ItemWidth { get; set; }

        /// <summary>
        /// 选项高度
        /// </summary>
        [Description("选项高度")]
        [Category("自定义-外观")]
        public int ItemHeight { get; set; }


        /// <summary>
        /// 选项悬浮背景色
        /// </summary>
        [Description("选项悬浮背景色")]
        [Category("自定义-外观")]
        public Color ItemEnterBackColor { get; set; }

        /// <summary>
        /// 选项悬浮字体颜色
        /// </summary>
        [Description("选项悬浮字体颜色")]
        [Category("自定义-外观")]
        public Color ItemEnterForeColor { get; set; }

        /// <summary>
        /// 选项边框颜色
        /// </summary>
        [Description("选项边框颜色")]
        [Category("自定义-外观")]
        public Color ItemBorderColor { get; set; }

        /// <summary>
        /// 显示边框 
        /// </summary>
        [Description("显示边框")]
        [Category("自定义-外观")]
        public bool ItemBorderShow { get; set; } = true;

        /// <summary>
        /// Get-only and initialised to true; showDropDownList returns at once when it is false.
        /// </summary>
        public bool DropDownFocus { get; } = true;

        /// <summary>
        /// Gates the inner text box click, focus and leave handlers and Tsdd_Closed; the icon click
        /// opens the list regardless.
        /// </summary>
        private bool isInputDropDown;
        /// <summary>
        /// Set when showDropDownList closes an open list. The next Leave, InnerTextBox_Leave or
        /// CloseDropDown consumes it and returns without closing.
        /// </summary>
        private bool isToggleClosing;
        /// <summary>
        /// Text the visible list was last filtered with. It is set to null when the drop-down is
        /// created, so the next opening refilters whatever text is present.
        /// </summary>
        private string lastSearchText;
        private int reservedIndex;
        private int reservedCount;
        private List<string> _SpecialBtnValues;

        private BGDropButtonStyle[] _SpecialButtonStyles;
        [Category("自定义-数据")]
        [Description("获得或设置下拉选项中特殊的按钮样式")]
        public BGDropButtonStyle[] SpecialButtonStyles { get => _SpecialButtonStyles; set
            {
                _SpecialButtonStyles = value;
                // The value list is rebuilt from the styles on every set, and null styles clear
                // it.
                if (value != null) _SpecialBtnValues = _SpecialButtonStyles.Select(s=>s.Value).ToList();
                else _SpecialBtnValues = null;
            }
        }

        public BGTextToolStripDropDownList()
        {
            ItemBackColor = Color.White;
            ItemForeColor = Color.FromArgb(102, 102, 102);
            ItemFont = this.Font;
            // Width and Height are the base control's sizes at construction, so the column created
            // below is fixed to that starting width.
            ItemWidth = Width;
            ItemHeight = Height;
            ItemEnterBackColor = Color.FromArgb(32, 157, 250);
            ItemEnterForeColor = Color.White;
            ItemBorderColor = Color.FromArgb(228, 231, 237);
            ItemBorderShow = true;

            this.ButtonVisible = true;
            this.loadIcon(Resources.InputDrop);


            // Leaving the control or the inner box closes the list; a click, gaining focus and the
            // icon open it.
            this.Leave += BGTextDropDownList_Leave;
            this.IconClick += BGTextDropDownList_IconClick;
            this.InnerTextBox.Click += InnerTextBox_Click;
            this.InnerTextBox.GotFocus += InnerTextBox_GotFocus;
            this.InnerTextBox.Leave += InnerTextBox_Leave;
            // 只有键入的文字才是搜索条件（选中项写入的文字不是）
            this.InnerTextBox.KeyUp += (s, e) =>
            {
                // Up, Down, Enter and Escape are excluded, so moving through or committing the
                // list does not refilter it.
                if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape)
                    TbSearchText_TextChanged(s, e);
            };
            // 输入框本身就是搜索框：点击、获得焦点都打开列表
            this.isInputDropDown = true;


            stringFormat = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoClip,
                Trimming = StringTrimming.None,
            };

            PaddingTop = 0;
            PaddingRight = 0;
            ItemPaddingLeft = 0;

            // Outer bordered panel that fills the host; it contains the scroll panel, which
            // contains the grid.
            panel = new BGPanel {
               
                BorderColor = Color.FromArgb(232, 232, 232),
                BorderWidth = 1,
                Radius = 2,
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Padding = new Padding(0),
                BackColor = Color.White,
                Dock = DockStyle.Fill
            };


            // Shared so the scroll panel and the grid get the same return and free-scroll
            // settings.
            bool returnScroll = true;
            bool userFreeScroll = false;

            plScroll = new BGScrollPanel()
            {
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Padding = new Padding(0),
                AutoScroll = false,
                ScrollInterval = 80,
                ScrollUseAnimation = true,
                ScrollAnimationDuration = 0,
                ScrollStartPoint = 1,
                ScrollStep = 1,
                ReturnAnimationDuration = 150,
                ReturnScroll = returnScroll,
                UserFreeScroll = userFreeScroll,
                ScrollOrientation = ScrollOrientationType.OrientationVertical,
                Dock = DockStyle.Fill
            };

            panel.Controls.Add(plScroll);


            // Rows in this virtual-mode grid hold no values: CellValueNeeded supplies each row's
            // text through visibleRowIndexList. Its styles take the Item colors and font as they
            // are at this point.
            dataGridView = new DataGridViewExt {
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.None,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                RowHeadersDefaultCellStyle = new DataGridViewCellStyle()
                {
                    BackColor = ItemBackColor,

                },
                ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle()
                {
                    BackColor = Color.Aqua,
   
                },
                DefaultCellStyle = new DataGridViewCellStyle() {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    ForeColor = ItemForeColor,
                    BackColor = ItemBackColor,
                    Font = ItemFont,
                    SelectionBackColor = ItemEnterBackColor,
                    SelectionForeColor = ItemEnterForeColor,
                    Padding = new Padding(0)
                },
                ColumnHeadersHeight = 4,
                AutoGenerateColumns = false,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                CellBorderStyle = DataGridViewCellBorderStyle.None,
                EnableHeadersVisualStyles = false,
                Location = new Point(0, 0),
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Margin = new Padding(0),
                Padding = new Padding(0),
                // 列表填满滚动区域；下拉框按可见行定高，列表不用自己的滚动条
                Dock = DockStyle.Fill,
                ScrollBars = ScrollBars.None,
                RowHeadersVisible = false,
                ColumnHeadersVisible = false,
                AllowUserToResizeColumns = false,
                AllowUserToAddRows = false,
                AllowUserToResizeRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false,
                GridColor = ItemBackColor,
                VirtualMode = true,
                ReturnScroll = returnScroll,
                ReturnAnimationDuration = 150,
                UserFreeScroll = userFreeScroll
            };

            bgddl = new DataGridViewTextBoxColumn() {
                Width = ItemWidth,
                HeaderText = "Name",
                Name = "Name"
            };

           
            dataGridView.Columns.Add(bgddl);

            // 第n行显示可见列表第n项的key
            dataGridView.CellValueNeeded += (s, e) => e.Value = visibleRowIndexList != null && e.RowIndex < visibleRowIndexList.Count ? DataSource[visibleRowIndexList[e.RowIndex]].Key : "";
            // Handles keys pressed in the grid itself; ProcessCmdKey also calls it directly for
            // Up, Down and Enter while the list is open.
            dataGridView.KeyDown += DataGridView_KeyDown;

            dataGridView.CellClick += DataGridView_CellClick;
            dataGridView.CellMouseEnter += DataGridView_CellMouseEnter;
            dataGridView.CellMouseLeave += DataGridView_CellMouseLeave;
            dataGridView.CellPainting += DataGridView_CellPainting;

            plScroll.PlScrollArea.Controls.Add(dataGridView);

            toolStripControlHost = new ToolStripControlHost(panel) { AutoSize = false };
            ItemBorderColor = Color.White;

            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 下拉菜单不是子控件，随控件一起释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolStripDropDown?.Dispose();
                toolStripControlHost.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Maps the key to a row step: Down +1, Up -1, Enter 0. Any other key gets int.MinValue
            // and is swallowed below.
            var step = e.KeyCode == Keys.Down ? 1 : e.KeyCode == Keys.Up ? - 1 : e.KeyCode == Keys.Enter ? 0 : int.MinValue;

            // An empty list returns before anything else, so no key is suppressed then.
            if (visibleRowIndexList == null || visibleRowIndexList.Count == 0)
                return;

            if (step == int.MinValue)
            {
                e.SuppressKeyPress = e.Handled = true;
                return;
            }
            
            // Enter commits the current row through the click handler, which closes the list and
            // raises OnSelectedValueChanged. It then falls through with a step of 0, so the same
            // row is applied once more below.
            if (step == 0)
            {
                this.DataGridView_CellClick(this.dataGridView, null);
            }

            // With no current row the index stays -1 and is clamped to 0, so the first Down or Up
            // selects row 0. With 5 rows, Down on row 4 gives 5, clamped to 4; Up on row 0 gives
            // -1, clamped to 0.
            var rowIndex = dataGridView.CurrentRow == null ? -1 : dataGridView.CurrentRow.Index;

            if (rowIndex >= 0)
                rowIndex += step;

            if (rowIndex < 0)
                rowIndex = 0;

            if (rowIndex >= visibleRowIndexList.Count)
                rowIndex = visibleRowIndexList.Count - 1;

            setSelectedValue(rowIndex);
            // The grid cursor follows, so the next Up or Down steps on from this row.
            dataGridView.CurrentCell = dataGridView.Rows[rowIndex].Cells[0];
            e.SuppressKeyPress = e.Handled = true;
        }


        /// <summary>
        /// Closes the list when focus leaves the control. If the flag marks a close
        /// showDropDownList has just made, the flag is consumed instead.
        /// </summary>
        private void BGTextDropDownList_Leave(object sender, EventArgs e)
        {
            if (isToggleClosing)
            {
                isToggleClosing = false;
                return;
            }

            if (toolStripDropDown != null)
                toolStripDropDown.Close();
        }

        /// <summary>
        /// Public close with the same rule as Leave: a pending toggle-close is consumed and nothing
        /// is closed.
        /// </summary>
        public void CloseDropDown()
        {
            if (isToggleClosing)
            {
                isToggleClosing = false;
                return;
            }

            if (toolStripDropDown != null)
                toolStripDropDown.Close();
        }



        /// <summary>
        /// Same close rule as BGTextDropDownList_Leave, applied when the inner text box loses
        /// focus.
        /// </summary>
        private void InnerTextBox_Leave(object sender, EventArgs e)
        {
            if (!isInputDropDown) return;
            
                if (isToggleClosing)
                {
                    isToggleClosing = false;
                    return;
                }

                if (toolStripDropDown != null)
                    toolStripDropDown.Close();
        }

        private void InnerTextBox_Click(object sender, EventArgs e)
        {
            if (!isInputDropDown) return;

            // 单击带来焦点时列表已由获得焦点打开，单击不再把它关上
            if (toolStripDropDown == null || !toolStripDropDown.Visible)
                showDropDownList();
        }

        /// <summary>
        /// The icon toggles the list regardless of isInputDropDown.
        /// </summary>
        private void BGTextDropDownList_IconClick(object sender, EventArgs e)
        {
            showDropDownList();
        }


        /// <summary>
        /// Focus opens the list; the click that brought the focus then finds it visible and leaves
        /// it open.
        /// </summary>
        private void InnerTextBox_GotFocus(object sender, EventArgs e)
        {
            if (!isInputDropDown) return;

            showDropDownList();
        }



        /// <summary>
        /// Toggles the list. An open list is closed and isToggleClosing is set. Otherwise the
        /// drop-down is created or refiltered, sized to its rows and shown under the box.
        /// </summary>
        private void showDropDownList()
        {
            if (!DropDownFocus)
                return;


            if ((toolStripDropDown != null) && (toolStripDropDown.Visible))
            {
                isToggleClosing = true;
                toolStripDropDown.Close();
            }
            else
            {
                dataGridView.ClearSelection();

                const int toolStripBorderWidth = 0;
                if ((toolStripDropDown == null) || (toolStripDropDown.IsDisposed))
                {
                    // A newly created drop-down skips filtering this time and shows the visible
                    // set as DataSource left it.
                    lastSearchText = null;
                    
                    toolStripDropDown = new ToolStripDropDown
                    {
                        DropShadowEnabled = false,
                        Padding = new Padding(0) { Left = toolStripBorderWidth, Right = toolStripBorderWidth, Bottom = toolStripBorderWidth }
                    };
                    toolStripDropDown.Items.Add(toolStripControlHost);


                    toolStripDropDown.VisibleChanged += ToolStripDropDown_VisibleChanged;
                    toolStripDropDown.Closed += Tsdd_Closed;

                    toolStripDropDown.BackColor = ItemBackColor;
                }
                else
                {
                    // Filtering runs only when there is data and the text differs from the last
                    // filtered text.
                    // Reopening with unchanged text keeps the current visible set.
                    if (lastSearchText != Text && DataSource != null)
                    {
                        lastSearchText = Text;
                        // Only the first words of the space-split text are used: "ab cd" gives
                        // ["ab", "cd"].
                        var keyWords = Text.Split(' ');
                        foreach (var r in DataSource)
                        {
                            bool hide;

                            // A special button is an item whose key equals a style's Value. It
                            // stays shown unless AllowSearchSpecialButtons is on and one of the
                            // first two words is missing from its key. With text "ab cd", key
                            // "abX" holds "ab" but not "cd" and is hidden. Empty text gives [""],
                            // which every key contains.
                            if (SpecialButtonStyles != null && SpecialButtonStyles.Any(s => s.Value == r.Key))
                            {
                                hide = false;

                                for (int i = 0; i < 2 && i < keyWords.Length && !hide; i++)
                                {
                                    hide = AllowSearchSpecialButtons && !r.Key.Contains(keyWords[i]);
                                }
                            }
                            else
                            {
                                // Other items are shown when the text is empty, or when their key
                                // contains the first word or the nonblank second word. Text "ab
                                // cd" shows "xcd" and "abx" but hides "xyz".
                                hide = Text.Length > 0 && !r.Key.Contains(keyWords[0]);

                                if (keyWords.Length > 1 && !string.IsNullOrWhiteSpace(keyWords[1]))
                                    hide = hide && !r.Key.Contains(keyWords[1]);

                                if (!hide && keyWords.Length > 2 && !string.IsNullOrWhiteSpace(keyWords[2]))
                                    hide = hide && !r.Key.Contains(keyWords[2]);
                            }

                            // Array.IndexOf compares both key and value, so identical pairs
                            // resolve to the first such index. A hidden item is removed from its
                            // place and a reshown item is appended, so after several searches the
                            // rows can be out of source order.
                            if (hide && visibleRowIndexList.Contains(Array.IndexOf(_DataSource, r)))
                                visibleRowIndexList.Remove(Array.IndexOf(_DataSource, r));

                            if (!hide && !visibleRowIndexList.Contains(Array.IndexOf(_DataSource, r)))
                                visibleRowIndexList.Add(Array.IndexOf(_DataSource, r));
                        }

                        // The grid gets one row per visible item, none when nothing matches.
                        var newCount = visibleRowIndexList.Count;

                        if (dataGridView.RowCount != newCount)
                        {
                            dataGridView.RowCount = newCount;
                            toolStripDropDown.RequestResize();
                        }
                    }

                    if (dataGridView.RowCount > 0)
                        dataGridView.Rows[0].Selected = false;
                }


                Point pt;

                // The list sits just under TbSearchText, one pixel lower while the control is
                // visible; without TbSearchText it sits one pixel under the whole control.
                if (TbSearchText != null)
                {
                    if (Visible)
                    {
                        pt = new Point(0, TbSearchText.Height + 1);
                    }
                    else
                    {
                        pt = new Point(0, TbSearchText.Height);
                    }
                }
                else
                    pt = new Point(0, Height + 1);

               // An empty list gets ColumnHeadersHeight + 4, which is 8 with the header height set
               // in the constructor. Otherwise each visible row adds its height plus 1, then
               // PaddingTop, 1 for a shown border, 2, and 4 when ItemRadius is 0, minus 1. Three
               // 22-pixel rows with the defaults give 69 + 3 + 4 - 1 = 75.
               var listHeight = dataGridView.RowCount == 0 ? dataGridView.ColumnHeadersHeight + 4 :
                    visibleRowIndexList.Sum(i => dataGridView.Rows[visibleRowIndexList.IndexOf(i)].Height + 1) + 
                    (PaddingTop + (ItemBorderShow ? 1 : 0) + 2) +
                    (ItemRadius == 0 ? 4 : 0) - (visibleRowIndexList.Count == 0 ? 0 : 1);
                
                // The maximum only ever grows, with ColumnHeadersHeight + 4 as its floor, so the
                // height used is listHeight for the current rows.
                _DataGridViewMaxHeight = new[] { _DataGridViewMaxHeight, dataGridView.ColumnHeadersHeight + 4, listHeight}.Max();
                this.toolStripControlHost.Size = new Size(Width, Math.Min(listHeight, _DataGridViewMaxHeight));
                // The grid scrolls so that the current row is the first one shown.
                var cell = this.dataGridView.CurrentCell;

                if (cell != null)
                    dataGridView.FirstDisplayedScrollingRowIndex = cell.RowIndex;

                this.toolStripDropDown.Show(this, pt);
                this.toolStripDropDown.ReleaseKeyboard();
            }
        }

        /// <summary>
        /// Custom painting applies only to rows whose key equals a SpecialButtonStyles value; every
        /// other cell keeps the grid's default painting.
        /// </summary>
        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (visibleRowIndexList == null || visibleRowIndexList.Count == 0)
                return;

            if (visibleRowIndexList.Count <= e.RowIndex)
                return;

            string value;
            if (e.RowIndex == -1)
            {
                // Row -1 is a header cell, and it takes the first visible item's key.
                var index = visibleRowIndexList[0];
                value = DataSource[index].Key;
            }
            else
            {
                var index = visibleRowIndexList[e.RowIndex];
                value = DataSource[index].Key;
            }


            // The first style whose Value equals the key supplies the colors and font.
            if (SpecialButtonStyles != null && SpecialButtonStyles.Any(s => s.Value == value))
            {
                var buttonStyle = SpecialButtonStyles.First(s => s.Value == value);

                // The fill rectangle is the cell bounds moved up one pixel.
                Rectangle rect = new Rectangle(e.CellBounds.Location, e.CellBounds.Size) { Width = e.CellBounds.Width, Y = e.CellBounds.Y - 1 };
               
                Color textColor;
                // A cell with no state flags gets the normal colors. Any other state, such as
                // selected, gets the hover colors, each falling back to the normal color when
                // unset. The colors are also written into the cell style, so the grid's own
                // painting uses them.
                switch (e.State)
                {
                    case DataGridViewElementStates.None:
                        {
                            textColor = buttonStyle.ForeColor;
                            this.dataGridView.Rows[e.RowIndex].Cells[0].Style.SelectionBackColor = this.dataGridView.Rows[e.RowIndex].Cells[0].Style.BackColor = buttonStyle.BackColor;
                            e.Graphics.FillRectangle(new SolidBrush(buttonStyle.BackColor), rect);
                        }
                        break;
                    default:
                        {
                            textColor = buttonStyle.ForeColorHover ?? buttonStyle.ForeColor;
                            this.dataGridView.Rows[e.RowIndex].Cells[0].Style.SelectionBackColor = this.dataGridView.Rows[e.RowIndex].Cells[0].Style.BackColor = buttonStyle.BackColorHover ?? buttonStyle.BackColor;
                            e.Graphics.FillRectangle(new SolidBrush(buttonStyle.BackColorHover ?? buttonStyle.BackColor), rect);
                        }  break;
                }


                // Text is drawn and default painting skipped only for rows other than the grid's
                // current row. The current row, which follows the mouse, is painted by the grid
                // over the fill, using the colors just written.
                if ((dataGridView.CurrentRow == null || e.RowIndex != dataGridView.CurrentRow.Index) && e.RowIndex != -1)
                {
                    e.Graphics.SetClip(e.CellBounds);


                    // Values ending in "l" are centered horizontally; all others, including null,
                    // are left-aligned. Both are centered vertically.
                    TextRenderer.DrawText(e.Graphics, buttonStyle.Value, buttonStyle.Font ?? this.Font, rect, textColor, buttonStyle.Value == null || !buttonStyle.Value.EndsWith("l") ? TextFormatFlags.Left | TextFormatFlags.VerticalCenter : TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
         

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Returns when search display is off, when there is no data, or when the text equals the
        /// last filtered text, so key-ups that leave the text unchanged do nothing.
        /// </summary>
        private void TbSearchText_TextChanged(object sender, EventArgs e)
        {
            // 键入的文字变了：重新过滤并打开列表
            if (!ShowDropDownWhenSearch || Text == lastSearchText || DataSource == null)
                return;
            // An open list is closed first, because showDropDownList would otherwise treat the
            // call as a toggle and close it instead of refiltering.
            if (toolStripDropDown != null && toolStripDropDown.Visible)
                toolStripDropDown.Close();
            showDropDownList();
        }

        /// <summary>
        /// Mirrors the list's visibility into the base control's drop-down state: Focused while
        /// shown, Normal while hidden.
        /// </summary>
        private void ToolStripDropDown_VisibleChanged(object sender, EventArgs e)
        {
            if (toolStripDropDown != null)
            {
                SetDropDownState(toolStripDropDown.Visible ? ControlState.Focused : ControlState.Normal);
            }
        }

        /// <summary>
        /// Commits a row. A mouse click passes its row; Enter passes null and the current row is
        /// used. Either way the list closes and OnSelectedValueChanged is raised, even when the
        /// value did not change.
        /// </summary>
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // e为null 表示通过回车键选择的
            if(e != null)
            {
                if (visibleRowIndexList.Count == 0) return;
                // clickedDataIndex is read before setSelectedValue changes anything.
                var clickedDataIndex = visibleRowIndexList[e.RowIndex];
                setSelectedValue(e.RowIndex);

                // Reapplying the clicked item through the SelectedIndex setter runs showSelected.
                // That call resolves the item by its value and moves the grid cursor onto its row.
                if(Array.FindIndex(this.VisibleDataIndexValue, v => v.Key == clickedDataIndex) >= 0)
                    this.SelectedIndex = clickedDataIndex;
            }
            else if(visibleRowIndexList.Any())
            {
                DataGridViewRow dataGridViewRow = this.dataGridView.CurrentRow;
                setSelectedValue(dataGridViewRow.Index);
            }
            this.SetDropDownState(ControlState.Normal);

            if (toolStripDropDown != null)
                toolStripDropDown.Close();

            OnSelectedValueChanged?.Invoke(this, new BGDropDown.DropDownEventArgs { SelectedValue = SelectedValue, SelectedText = SelectedText });
        }

        /// <summary>
        /// Takes a grid row index, not a data index: row 1 with visible list [4, 7] selects data
        /// item 7. The box text comes from the cell's formatted value, which is the key supplied by
        /// CellValueNeeded.
        /// </summary>
        private void setSelectedValue(int rowIndex)
        {
            // This records, before the selection changes, whether the previous selection is among
            // the visible rows, and its index.
            var previousWasVisible = visibleRowIndexList.Any(v => v == this.SelectedIndex);
            var previousIndex = this.SelectedIndex;

            SelectedText = Text = dataGridView.Rows[rowIndex].Cells[0].FormattedValue.ToString();
            _SelectedIndex = visibleRowIndexList[rowIndex];
            _SelectedValue = DataSource[_SelectedIndex].Value;
            dataGridView.ClearSelection();

            // Picking the same visible item again still raises the event, because it was visible.
            // Picking any other item raises it because the index changed.
            if (previousWasVisible || _SelectedIndex != previousIndex)
                OnSelectedIndexChanged?.Invoke(this, new BGDropDown.DropDownEventArgs { SelectedValue = SelectedValue, SelectedText = SelectedText });

        }

        /// <summary>
        /// Moves the grid cursor to the hovered cell and selects its row, so hovering sets both the
        /// highlight and the row that Enter commits.
        /// </summary>
        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = (DataGridView)sender;
            this.dataGridView.CurrentCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dataGridView.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Only the row selection is cleared; the grid cursor stays on the row last hovered.
        /// </summary>
        private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = (DataGridView)sender;
            dataGridView.Rows[e.RowIndex].Selected = false;
        }

        private void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (isInputDropDown)
                SetDropDownState(ControlState.Normal);
        }

        /// <summary>
        /// While the list is open, Up, Down and Enter go to the list and Esc closes it; every other
        /// key, and all keys while it is closed, get normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with KeyCode drops modifiers, so Shift+Down is treated as Down.
            Keys key = keyData & Keys.KeyCode;
            if (toolStripDropDown != null && toolStripDropDown.Visible)
            {
                if (key == Keys.Up || key == Keys.Down || key == Keys.Enter)
                {
                    DataGridView_KeyDown(dataGridView, new KeyEventArgs(keyData));
                    return true;
                }
                if (key == Keys.Escape)
                {
                    // Escape closes the list directly rather than through showDropDownList, so
                    // isToggleClosing is not set.
                    toolStripDropDown.Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Applies a selection given by data index or, when the index is -1, by value. It updates
        /// Text and the stored fields and puts the grid cursor on the item's row; it raises no
        /// event.
        /// </summary>
        private void showSelected(string selectedValue, int selectedIndex, bool selfEvent)
        {
            // With no data, no visible items, or neither an index nor a value, only Text is
            // blanked; the stored selection fields keep their old values.
            if (DataSource == null || visibleRowIndexList == null || visibleRowIndexList.Count == 0 || selectedIndex == -1 && selectedValue == null)
            {
                this.Text = "";
                return;
            }

            if (selectedIndex != -1)
            {
                selectedValue = DataSource[selectedIndex].Value;
            }

            // A value that no item has returns without changing anything.
            if (!DataSource.Any(ddl => ddl.Value == selectedValue))
                return;

            // Duplicate values resolve to the first item that carries the value.
            selectedIndex = Array.IndexOf(DataSource, DataSource.First(ddl => ddl.Value == selectedValue));
            var isVisible = visibleRowIndexList.Contains(selectedIndex);

            // When the selection is hidden, the grid cursor goes to the first row, where the
            // selection is put back below.
            var rowIndex = isVisible ? visibleRowIndexList.IndexOf(selectedIndex) : 0;

            var item = DataSource[selectedIndex];

            this.Text = item.Key;
            this._SelectedValue = item.Value;
            this._SelectedIndex = selectedIndex;
            this.SelectedText = item.Key;

            // The row is marked after the cursor moves onto it, so CurrentRow here is that row.
            this.dataGridView.CurrentCell = this.dataGridView.Rows[rowIndex].Cells[0];
            this.dataGridView.CurrentRow.Selected = true;

            // A hidden selection is put back into the visible list at the front, with a grid row
            // for it. If nothing was visible, it is added and the row count is reset to 0.
            if (!visibleRowIndexList.Contains(selectedIndex))
            {
                if (visibleRowIndexList.Count == 0)
                {
                    visibleRowIndexList.Add(selectedIndex);
                    dataGridView.RowCount = 0;
                }else
                {
                    visibleRowIndexList.Insert(0, selectedIndex);
                    dataGridView.RowCount = visibleRowIndexList.Count;
                }
            }
        }
    }
}
