/*
 * Combines a text box with a searchable drop-down list of key/value pairs, where keys are shown
 * and typed and values are what SelectedValue holds. The constructor puts a grid inside a scroll
 * panel and a bordered panel, places both in the base class's plDropDown, and hosts that in a
 * ToolStripDropDown that floats below the box. DataSource and SpecialButtonStyles rebuild the grid
 * rows through fillRows. openDropDown calls showDropDownList to size the popup and position the
 * current row, and shows it only when rows exist. Typing filters rows, the arrow keys and Enter
 * walk and pick visible rows, and selectRow sends a pick either to the SpecialButtonClick callback
 * or to SelectedValue, whose setter updates Text and raises both change events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using ElriVo.Properties;
using ElriVo.MimeVik.ScrollContainer;

namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// 文本框控件
    /// </summary>
    public class BGTextDropDownList : BGTextBox
    {
        /// <summary>
        /// Raised only from the SelectedValue setter, after Text, the current grid cell and the
        /// index are updated; it is not raised while DataSource is null.
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedValueChanged;
        /// <summary>
        /// Raised right after OnSelectedValueChanged in the same branch, so handlers of either
        /// event see the same new value and index.
        /// </summary>
        public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;

        /// <summary>
        /// 下拉框隐藏时的可见文字内容
        /// </summary>
        readonly StringFormat stringFormat = new StringFormat { LineAlignment = StringAlignment.Center };

        /// <summary>
        /// 为false时，设置SelectedValue引起的文本变化不触发事件
        /// </summary>
        bool __isActiveTextChangedEvent = true;

        /// <summary>
        /// 按行指定的下拉列表
        /// </summary>
        public SpecialBGDataGridViewDropDownList[] SpecialDropDownList { get; set; }

        /// <summary>
        /// Backs ShowDropDownWhenSearch and is read in InnerTextBox_TextChanged after the rows are
        /// filtered.
        /// </summary>
        private bool _ShowDropDownWhenSearch = true;
        /// <summary>
        /// Backs AllowSearchSpecialButtons; when false, rows whose value cell is null (the
        /// special-button rows) stay visible whatever is typed.
        /// </summary>
        private bool _AllowSearchSpecialButtons = true;

        /// <summary>
        /// 弹出下拉面板的菜单，面板放在基类的plDropDown中
        /// </summary>
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty, DropShadowEnabled = false };

        /// <summary>
        /// Item colours are set before the panel and grid are built because BorderColor, GridColor
        /// and the cell fore colour copy ItemBorderColor and ItemForeColor at this point; setting
        /// those properties later leaves the copies as they are.
        /// </summary>
        public BGTextDropDownList()
        {
            ItemBackColor = Color.White;
            ItemForeColor = Color.FromArgb(102, 102, 102);
            ItemFont = this.Font;
            ItemHeight = 30;
            // Captured once from the control's width at construction, so resizing the control
            // later does not change it; showDropDownList uses it as the popup's base width.
            ItemWidth = this.Width;
            ItemEnterBackColor = Color.FromArgb(32, 157, 250);
            ItemEnterForeColor = Color.White;
            ItemBorderColor = Color.FromArgb(228, 231, 237);
            ItemBorderShow = true;
            this.ButtonVisible = true;
            this.loadIcon(Resources.InputDrop);

            panel = new BGPanel { BackColor = Color.White, ShowBorder = true, BorderColor = ItemBorderColor, Radius = 0, Dock = DockStyle.Fill, Margin = Padding.Empty };
            plScroll = new BGScrollPanel { Dock = DockStyle.Fill, Margin = Padding.Empty };
            dataGridView = DataGridViewExt.CreateDropDownList(23);
            dataGridView.GridColor = ItemBorderColor;
            dataGridView.DefaultCellStyle.ForeColor = ItemForeColor;
            // The visible bgddl column holds keys and the hidden bgddlValue column holds values;
            // fillRows adds cells in that order.
            bgddl = new DataGridViewTextBoxColumn { Name = "bgddl", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable };
            dataGridView.Columns.Add(bgddl);
            // A null in this hidden value cell is how selectRow and InnerTextBox_TextChanged
            // recognise a special-button row, so a data item with a null value would be treated
            // like one.
            dataGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "bgddlValue", Visible = false });
            // Header clicks report row index -1, which selectRow ignores through its range check.
            dataGridView.CellClick += (s, e) => selectRow(e.RowIndex);
            plScroll.PlScrollArea.Controls.Add(dataGridView);
            panel.Controls.Add(plScroll);
            base.plDropDown.Controls.Add(panel);
            // Hosting plDropDown in a ToolStripDropDown lets the list float above sibling controls
            // and beyond the form's client area; AutoSize is off, so the host item's size has to
            // be copied from plDropDown, which the next line and openDropDown do.
            dropDown.Items.Add(new ToolStripControlHost(base.plDropDown) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, ControlAlign = ContentAlignment.TopLeft });
            base.plDropDown.SizeChanged += (s, e) => dropDown.Items[0].Size = base.plDropDown.Size;
            // Drives the base control's focused look while the list is open, however it was
            // closed: by a pick, by Leave or by the drop-down closing itself.
            dropDown.VisibleChanged += (s, e) => SetDropDownState(dropDown.Visible ? ControlState.Focused : ControlState.Normal);

            // 点击下拉图标开关列表；输入文字时过滤并打开列表；上下键和回车在列表中选择
            this.IconClick += (s, e) =>
            {
                // Opening goes through openDropDown so the popup is resized and repositioned each
                // time.
                if (dropDown.Visible)
                    dropDown.Close();
                else
                    openDropDown();
            };
            this.InnerTextBox.TextChanged += InnerTextBox_TextChanged;
            this.InnerTextBox.KeyDown += InnerTextBox_KeyDown;
            // Closing on Leave keeps the floating list from staying open after focus moves to
            // another control.
            this.Leave += (s, e) => dropDown.Close();
        }

        /// <summary>
        /// 下拉菜单不是子控件，随控件一起释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The drop-down is disposed only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing)
            {
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 按数据源和特殊按钮重建列表：数据行（不含与特殊按钮同名的key）在前，特殊按钮行在后
        /// </summary>
        private void fillRows()
        {
            // Rows are cleared first, so with a null DataSource the grid stays empty and no
            // special-button rows are added either.
            dataGridView.Rows.Clear();
            if (_DataSource == null)
                return;
            foreach (KeyValuePair<string, string> item in _DataSource)
            {
                // Keys equal to a button value are dropped so each button appears once, as its own
                // row below; for example data keys A and More with button value More give rows A,
                // then More as a button.
                if (_SpecialBtnValues == null || !_SpecialBtnValues.Contains(item.Key))
                    dataGridView.Rows.Add(item.Key, item.Value);
            }
            if (_SpecialButtonStyles != null)
            {
                // Button rows carry the button value as their text and null as their value, which
                // marks them as special.
                foreach (BGDropButtonStyle item in _SpecialButtonStyles)
                    dataGridView.Rows.Add(item.Value, null);
            }
        }

        /// <summary>
        /// 计算并显示下拉列表
        /// </summary>
        private void openDropDown()
        {
            // Rows are counted after showDropDownList, which hides the panel when there are none;
            // an empty list is never shown.
            showDropDownList();
            // showDropDownList hides the panel when the list has no rows
            if (dataGridView.Rows.Count > 0)
            {
                // The host item is not auto-sized, so it takes the freshly computed plDropDown
                // size before showing.
                dropDown.Items[0].Size = base.plDropDown.Size;
                // Shown under the control and raised by PaddingTop; for example Height 32 and
                // PaddingTop 4 put the list's top edge at y 28 relative to the control.
                dropDown.Show(this, 0, this.Height - PaddingTop);
                // Releasing the keyboard and refocusing InnerTextBox keep typing in the text box
                // while the list is open, so filtering and the arrow keys keep working.
                dropDown.ReleaseKeyboard();
                InnerTextBox.Focus();
            }
        }

        /// <summary>
        /// 选中第rowIndex行：特殊按钮行交给SpecialButtonClick，数据行设置SelectedValue
        /// </summary>
        private void selectRow(int rowIndex)
        {
            // Out-of-range indexes, such as -1 from a header click, are ignored.
            if (rowIndex < 0 || rowIndex >= dataGridView.Rows.Count)
                return;
            DataGridViewRow row = dataGridView.Rows[rowIndex];
            // A row counts as a button only when its text matches a style value and its value cell
            // is null.
            BGDropButtonStyle style = _SpecialButtonStyles == null ? null : _SpecialButtonStyles.FirstOrDefault(s => s.Value == (string)row.Cells[0].Value && row.Cells[1].Value == null);
            // The list is closed before either branch, so the callback or the change events run
            // with it already hidden.
            dropDown.Close();
            if (style != null)
            {
                // The callback gets the style plus the current SelectedValue and Text; the
                // selection itself is not changed.
                if (SpecialButtonClick != null)
                    SpecialButtonClick(style, SelectedValue, Text);
                return;
            }
            SelectedText = (string)row.Cells[0].Value;
            string value = (string)row.Cells[1].Value;
            // 选中项写入的文字不是搜索，不再打开列表
            __isActiveTextChangedEvent = false;
            // Setting the current value again would do nothing in the SelectedValue setter, so the
            // text, which may have been edited while searching, is restored directly instead.
            if (value == _SelectedValue)
                Text = SelectedText;
            else
                SelectedValue = value;
            // Reset here as well because TextChanged may not fire, for example when the text is
            // already equal or the setter rejects the value; otherwise the next real keystroke
            // would go unfiltered.
            __isActiveTextChangedEvent = true;
        }

        /// <summary>
        /// Filters rows as the user types and opens the list when ShowDropDownWhenSearch is set.
        /// </summary>
        private void InnerTextBox_TextChanged(object sender, EventArgs e)
        {
            // 设置SelectedValue引起的文字变化不过滤
            if (!__isActiveTextChangedEvent)
            {
                // The flag skips only one TextChanged and then turns itself back on.
                __isActiveTextChangedEvent = true;
                return;
            }
            // Text changes made while the box has no focus, such as from the DataSource setter, do
            // not filter.
            if (!InnerTextBox.Focused)
                return;
            // 显示key包含输入文字的行；特殊按钮在AllowSearchSpecialButtons为false时一直显示
            dataGridView.CurrentCell = null;
            // The current cell is cleared just before this loop so arrow keys restart from the
            // top; matching is a case-sensitive substring test on the key, so typing "an" keeps
            // "Banana" but not "Ant", and empty text shows every row.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                bool special = row.Cells[1].Value == null;
                row.Visible = Text.Length == 0 || (special && !AllowSearchSpecialButtons) || Convert.ToString(row.Cells[0].Value).Contains(Text);
            }
            // The list opens only when it is closed, so while it stays open later keystrokes
            // filter rows without the popup being resized.
            if (ShowDropDownWhenSearch && !dropDown.Visible)
                openDropDown();
        }

        /// <summary>
        /// Acts only on Down, Up and Enter, and only when at least one row is visible; other keys
        /// reach the text box untouched.
        /// </summary>
        private void InnerTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            List<DataGridViewRow> visible = dataGridView.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToList();
            if (visible.Count == 0 || (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Enter))
                return;
            // Position counts among visible rows only, and is -1 when no row is current, as after
            // typing.
            int position = dataGridView.CurrentRow == null ? -1 : visible.IndexOf(dataGridView.CurrentRow);
            if (e.KeyCode == Keys.Enter)
            {
                // Enter picks the current visible row, or the first when none is current; while
                // the list is closed it only swallows the key.
                if (dropDown.Visible)
                    selectRow(visible[Math.Max(0, position)].Index);
            }
            else
            {
                if (!dropDown.Visible)
                    openDropDown();
                // The step is clamped to the visible range: with three visible rows, Down from -1
                // gives 0, Up from -1 also gives 0, and Down from 2 stays at 2.
                position = Math.Max(0, Math.Min(visible.Count - 1, position + (e.KeyCode == Keys.Down ? 1 : -1)));
                dataGridView.CurrentCell = visible[position].Cells[0];
            }
            // Swallowing the key stops the text box from moving the caret or reacting to Enter
            // itself.
            e.Handled = e.SuppressKeyPress = true;
        }

        /// <summary>
        /// 当搜索时是否显示下拉框
        /// </summary>
        [Category("自定义-个性")]
        [Description("当搜索时是否显示下拉框")]
        public bool ShowDropDownWhenSearch
        {
            get { return _ShowDropDownWhenSearch; }
            set { _ShowDropDownWhenSearch = value; }
        }

        /// <summary>
        /// 是否允许特殊按钮进行搜索，如果为真，则按钮会根据搜索文字进行操作
        /// 如果为假，则一直显示
        /// </summary>
        [Category("自定义-数据")]
        [Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示")]
        public bool AllowSearchSpecialButtons
        {
            get { return _AllowSearchSpecialButtons; }
            set { _AllowSearchSpecialButtons = value; }
        }

        /// <summary>
        /// DataGridViewMaxRowsCountPerPage * ItemHeight = 92;
        /// </summary>
        private int _DataGridViewMaxHeight = 92;
        /// <summary>
        /// 下拉主窗口
        /// </summary>
        BGPanel panel;
        /// <summary>
        /// Holds the grid; showDropDownList sets its height and maximum size, and lays out its
        /// scroll buttons through BGScrollPanel's shared CountPanelHigth and CountSliderHeight.
        /// </summary>
        BGScrollPanel plScroll;
        /// <summary>
        /// 下拉数据表,需滚动显示
        /// </summary>
        DataGridViewExt dataGridView;

        /// <summary>
        /// 在当前页可现实的行数
        /// </summary>
        List<int> visibleRowIndexList = new List<int>();

        /// <summary>
        /// Key column; ItemPaddingLeft writes its left cell padding.
        /// </summary>
        readonly DataGridViewTextBoxColumn bgddl;

        private ElriVo.MimeVik.Date.DateTimePickerExt.FrmAnchor m_frmAnchor;

        /// <summary>
        /// Keys are displayed and searched; values are what SelectedValue stores and matches
        /// against.
        /// </summary>
        private KeyValuePair<string, string>[] _DataSource;
        [Description("数据源")]
        [Category("自定义-数据")]
        public KeyValuePair<string, string>[] DataSource
        {
            get { return _DataSource; }
            set
            {
                // Stored before fillRows so the rebuild reads the new array.
                _DataSource = value;
                fillRows();

                if (value != null)
                {
                    // The index follows the selected value into the new data (0 when it is not
                    // there), so a shorter array leaves no index past its end.
                    _SelectedIndex = Math.Max(0, Array.FindIndex(value, d => d.Value == this._SelectedValue));
                    // Text follows the first item whose value is the current selection and keeps
                    // its old content when none matches; for example data (A,1),(B,2) with
                    // SelectedValue 2 gives index 1 and text B.
                    foreach (KeyValuePair<string, string> item in value)
                    {
                        if (item.Value == this._SelectedValue)
                        {
                            this.Text = item.Key;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 现在显示的值的下标
        /// </summary>
        private int _SelectedIndex;
        /// <summary>
        /// 获得或设置选中位置,设置则根据下标选择列并设置选中值
        /// </summary>
        [Description("选中坐标")]
        [Category("自定义-数据")]
        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
            set
            {
                // Out-of-range indexes and a null DataSource are ignored without any change.
                if (DataSource != null && value >= 0 && value < DataSource.Count())
                {
                    _SelectedIndex = value;
                    if (dataGridView != null)
                    {
                        dataGridView.Rows[value].Selected = true;
                    }
                    // The SelectedValue setter may move _SelectedIndex again: with values x, y, x,
                    // setting index 2 while y is selected stores 2, then the setter finds x first
                    // at 0 and leaves the index at 0; when the value is already selected, the
                    // setter does nothing and no events fire.
                    SelectedValue = DataSource[value].Value;
                }
            }
        }


        /// <summary>
        /// Holds the selection even with a null DataSource, where any value is accepted without
        /// touching Text or raising events.
        /// </summary>
        string _SelectedValue;
        /// <summary>
        /// 获得或设置选中文本,设置则根据文本选择列并设置下标，
        /// 如果设置的值改变时，会触发OnSelectedIndexChanged
        /// </summary>
        [Description("选中值")]
        [Category("自定义-数据")]
        public string SelectedValue
        {
            get { return _SelectedValue; }
            set
            {
                // Setting the same value again, or a value no item has, does nothing, so the change
                // events are raised only on a real change.
                if (value != _SelectedValue && (DataSource == null || DataSource.Any(d => d.Value == value)))
                {
                    _SelectedValue = value;
                    if (DataSource != null)
                    {
                        // When no grid exists, Text is cleared and, in the designer, set to the
                        // matching key, while outside the designer only the next TextChanged is
                        // marked to be skipped; no events are raised on this path.
                        if (dataGridView == null)
                        {
                            this.Text = "";
                            foreach (KeyValuePair<string, string> item in DataSource)
                            {
                                if (item.Value != value)
                                    continue;

                                if (DesignMode)
                                    this.Text = item.Key;
                                else
                                    this.__isActiveTextChangedEvent = false;
                                break;
                            }
                            return;
                        }

                        // The first item with a matching value wins, so with duplicate values the
                        // index lands on the earliest one.
                        for (int i = 0; i < DataSource.Length; i++)
                        {
                            if (DataSource[i].Value == value)
                            {
                                // Setting Text fires TextChanged; when called from selectRow the
                                // flag is already off, so no filtering happens.
                                this.Text = DataSource[i].Key;

                                dataGridView.CurrentCell = dataGridView[0, i];
                                _SelectedIndex = i;

                                if (OnSelectedValueChanged != null)
                                    OnSelectedValueChanged(this);

                                if (OnSelectedIndexChanged != null)
                                    OnSelectedIndexChanged(this);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 文本框当前值
        /// </summary>
        [Category("自定义-数据")]
        [Description("选中文本")]
        public string SelectedText { get; private set; }

        /// <summary>
        /// 下拉框中行的选中色
        /// </summary>
        [Description("选项背景色")]
        [Category("自定义-外观")]
        public Color ItemBackColor { get; set; }
        /// <summary>
        /// 下拉框中行的选中字体色
        /// </summary>
        [Description("选项字体颜色")]
        [Category("自定义-外观")]
        public Color ItemForeColor { get; set; }
        /// <summary>
        /// 下拉框中行的选中字体
        /// </summary>
        [Category("自定义-外观")]
        [Description("选项字体")]
        public Font ItemFont { get; set; }

        /// <summary>
        /// 父窗口与下拉选项之间的间距
        /// </summary>
        [Description("主窗口与选项之间的间距")]
        [Category("自定义-外观")]
        public int PaddingTop
        {
            // Forwarded to the panel; it adds to the popup height above the grid and also raises
            // the popup by the same amount over the control's bottom edge.
            get { return panel.PaddingTop; }
            set { panel.PaddingTop = value; }
        }

        /// <summary>
        /// 下拉框中行的圆角
        /// </summary>
        [Category("自定义-外观")]
        [Description("下拉选项的圆角")]
        public int ItemRadius
        {
            // Forwarded to the panel; the radius is added above and below the grid in the popup
            // height and subtracted twice in the special-button height budget.
            get { return panel.Radius; }
            set { panel.Radius = value; }
        }

        private int _ItemPaddingLeft;
        /// <summary>
        /// 下拉框中行的文字的位置偏移量
        /// </summary>
        [Category("自定义-外观")]
        [Description("下拉选项的文字的位置偏移量")]
        public int ItemPaddingLeft
        {
            get { return _ItemPaddingLeft; }
            set
            {
                // Only the key column gets the left padding; the hidden value column is left as it
                // is.
                _ItemPaddingLeft = value;
                if (bgddl != null)
                {
                    bgddl.DefaultCellStyle.Padding = new Padding(_ItemPaddingLeft, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// 主窗口文字右方位置
        /// </summary>
        [Description("主窗口下拉图标的右方位置偏移量")]
        [Category("自定义-外观")]
        public int PaddingRight { get; set; }
        /// <summary>
        /// 下拉框中行的宽度
        /// </summary>
        [Description("选项宽度")]
        [Category("自定义-外观")]
        public int ItemWidth { get; set; }
        /// <summary>
        /// 下拉框中行的高度
        /// 触发具体设置是DataGridViewMaxRowsCountPerPage * ItemHeight
        /// </summary>
        [Category("自定义-外观")]
        [Description("选项高度")]
        public int ItemHeight { get; set; }
        /// <summary>
        /// 下拉框中行的进入背景颜色
        /// </summary>
        [Description("选项悬浮背景色")]
        [Category("自定义-外观")]
        public Color ItemEnterBackColor { get; set; }
        /// <summary>
        /// 下拉框中行的进入字体颜色
        /// </summary>
        [Description("选项悬浮字体颜色")]
        [Category("自定义-外观")]
        public Color ItemEnterForeColor { get; set; }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Category("自定义-外观")]
        [Description("选项边框颜色")]
        public Color ItemBorderColor { get; set; }
        /// <summary>
        /// 显示边框
        /// </summary>
        [Category("自定义-外观")]
        [Description("显示边框")]
        public bool ItemBorderShow { get; set; }

        /// <summary>
        /// 特殊按钮点击绑定方法
        /// </summary>
        [Browsable(false)]
        [Description("特殊按钮点击绑定方法")]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }

        /// <summary>
        /// 特殊的按钮样式
        /// </summary>
        [Category("自定义-数据")]
        [Description("获得或设置下拉选项中特殊的按钮样式")]
        public BGDropButtonStyle[] SpecialButtonStyles
        {
            get { return _SpecialButtonStyles; }
            set
            {
                _SpecialButtonStyles = value;

                // The row height budget shrinks by one ItemHeight per button: grid height 200,
                // header height 0, radius 0, ItemHeight 30 and two buttons give 200 - 2 - 60 =
                // 138.
                if (dataGridView != null)
                {
                    // A null array clears the value list, so fillRows then drops no data keys and
                    // adds no button rows, and the height budget keeps its old value.
                    _SpecialBtnValues = _SpecialButtonStyles?.Select(s => s.Value).ToList();

                    // 计算面板大小
                    if (_SpecialBtnValues != null)
                        _DataGridViewMaxHeight = dataGridView.Height - 2 - dataGridView.ColumnHeadersHeight - panel.Radius * 2 - ItemHeight * _SpecialBtnValues.Count;
                    // The data rows (without keys equal to a button value) are listed, then one row
                    // per button.
                    fillRows();
                }
            }
        }
        /// <summary>
        /// Refreshed from _SpecialButtonStyles in the setter and again in showDropDownList;
        /// fillRows uses it to drop data keys equal to a button value.
        /// </summary>
        private List<string> _SpecialBtnValues;
        private BGDropButtonStyle[] _SpecialButtonStyles;

        /// <summary>
        /// 显示下拉列表
        /// </summary>
        private void showDropDownList()
        {
            //显示位置
            int dataGridTop = panel.PaddingTop + panel.Radius;
            // The row height budget is 92 by default, or the value reduced in the
            // SpecialButtonStyles setter.
            int dataGridheight = _DataGridViewMaxHeight;

            if (_SpecialButtonStyles != null && SpecialButtonStyles.Length > 0)
            {
                // An empty style array leaves the value list from the last setter call in place.
                _SpecialBtnValues = _SpecialButtonStyles.Select(s => s.Value).ToList();
            }

            //计算数据列表中的行数
            int rowCount = dataGridView.RowCount;
            // RowCount includes rows hidden by the search filter, so the popup is sized for the
            // whole list.
            if (rowCount < 0)
                rowCount = 0;
            //计算行高
            int rowHeight = dataGridView.RowTemplate.Height;

            // How many rows fit in the budget, rounded down: with the default 92 and a row height
            // of 23, four rows fit.
            int minRowCount = dataGridheight / rowHeight;

            // Stays null when the list overflows; otherwise it ends as the last button style from
            // the loop below and is used by the restyling loop after it.
            BGDropButtonStyle specialButtonStyle = null;
            //如果行数大于可显示行数，则个性化
            if (rowCount > minRowCount)
            {
                // The view is capped at the fitting row count and the shared BGScrollPanel sizes
                // are set to match; four rows of 23 give a panel height of 94.
                rowCount = minRowCount;
                BGScrollPanel.CountPanelHigth = rowHeight * minRowCount + 2;
                BGScrollPanel.CountSliderHeight = dataGridheight;
                BGScrollPanel.InitButtonLocation(plScroll, plScroll.Height, BGScrollPanel.CountSliderHeight);
            }
            else
            {
                // Short lists shrink to fit: three rows of 23 give a height of 69, and the scroll
                // panel takes that height.
                dataGridheight = rowCount * rowHeight;
                plScroll.Height = dataGridheight;

                List<DataGridViewRow> rows;
                DataGridViewRow row;
                // Each button row gets identical normal and selection colours, so selecting it
                // does not change its look; a button with no row yet gets a new one-cell row
                // appended.
                for (int i = 0; _SpecialBtnValues != null && i < _SpecialBtnValues.Count; i++)
                {
                    specialButtonStyle = _SpecialButtonStyles[i];
                    rows = dataGridView.Rows.OfType<DataGridViewRow>().Where(gridRow => (string)gridRow.Cells[0].Value == specialButtonStyle.Value).ToList();
                    if (rows.Count() > 0)
                        row = rows.First();
                    else
                    {
                        row = new DataGridViewRow();

                        DataGridViewTextBoxCell textCell = new DataGridViewTextBoxCell();
                        row.Cells.Add(textCell);
                    }
                    row.Cells[0].Value = specialButtonStyle.Value;

                    row.DefaultCellStyle.ForeColor = specialButtonStyle.ForeColor;
                    row.DefaultCellStyle.BackColor = specialButtonStyle.BackColor;

                    row.DefaultCellStyle.SelectionForeColor = specialButtonStyle.ForeColor;
                    row.DefaultCellStyle.SelectionBackColor = specialButtonStyle.BackColor;
                    row.Cells[0].Style.Font = new Font("宋体", 11, FontStyle.Underline);
                    // Rows already in the grid, such as those from fillRows, are not added twice.
                    if (row.DataGridView == null)
                        dataGridView.Rows.Add(row);
                }

                this.plScroll.MaximumSize = new Size(ItemWidth, dataGridheight);
            }

            foreach (DataGridViewRow item in dataGridView.Rows)
            {
                // Only the row of specialButtonStyle is restyled, stopping at the first match;
                // when the list overflowed the style is null and every row is skipped.
                if (specialButtonStyle == null || specialButtonStyle.Value != (string)item.Cells[0].Value)
                    continue;

                item.DefaultCellStyle.ForeColor = specialButtonStyle.ForeColor;
                item.DefaultCellStyle.BackColor = specialButtonStyle.BackColor;

                item.DefaultCellStyle.SelectionForeColor = specialButtonStyle.ForeColor;
                item.DefaultCellStyle.SelectionBackColor = specialButtonStyle.BackColor;
                item.Cells[0].Style.Font = new Font("宋体", 11, FontStyle.Underline);
                break;
            }

            base.plDropDown.MaximumSize = new Size(ItemWidth, dataGridheight);

            //计算下拉显示框的高度
            int panelHeight = dataGridTop + dataGridheight + panel.Radius;
            //计算下拉显示框的宽
            int panelWidth = ItemWidth;

            //计算下拉显示框的位置
            Point p = this.PointToScreen(new Point(0, this.Height));
            // The screen point of the control's bottom-left corner, raised by PaddingTop, is used
            // here only to measure the room to the form's right edge.
            p.Y -= PaddingTop;

            Form parent = this.FindForm();
            // The width grows to reach the containing form's right edge: a form at X 100 and 800
            // wide, with the popup at X 300 and ItemWidth 200, leaves 400 pixels, so the width
            // becomes 600; with no form or no room, ItemWidth is kept.
            if (parent != null)
            {
                //计算主窗体右边离下拉显示框右边的距离
                int rightWidth = parent.Location.X + parent.Width - (p.X + panelWidth);
                if (rightWidth > 0)
                {
                    panelWidth = panelWidth + rightWidth;
                }
            }

            this.dataGridView.Size = new Size(panelWidth, dataGridheight);
            this.panel.Size = new Size(panelWidth, panelHeight);

            // With no rows the scroll and main panels are hidden and the rest is skipped;
            // openDropDown checks the same count and does not show the popup.
            if (dataGridView.Rows.Count <= 0)
            {
                this.plScroll.Visible = false;
                this.panel.Visible = false;
                return;
            }
            else
            {
                this.plScroll.Visible = true;
                this.panel.Visible = true;
            }

            base.plDropDown.Size = panel.Size;
            base.plDropDown.Visible = true;
            // visibleRowIndexList is rebuilt on every call.
            this.visibleRowIndexList.Clear();

            int recordedCount = 0;
            if (DataSource != null)
            {
                // Walks DataSource in order for at most rowCount entries, already capped at the
                // fitting count, finding each key's grid row, writing its value into the hidden
                // column and recording its index; keys with no row, such as those equal to a
                // button value, are skipped without being counted.
                foreach (KeyValuePair<string, string> item in DataSource)
                {
                    if (minRowCount == recordedCount)
                        break;
                    if (recordedCount == rowCount)
                        break;

                    int rowIndex = this.dataGridView.Rows.OfType<DataGridViewRow>().ToList().FindIndex(gridRow => (string)gridRow.Cells[0].Value == item.Key);
                    if (rowIndex < 0) continue;

                    dataGridView.CurrentCell = dataGridView.Rows[rowIndex].Cells["bgddl"];
                    dataGridView.Rows[rowIndex].Cells["bgddlValue"].Value = item.Value;

                    visibleRowIndexList.Add(rowIndex);

                    if (item.Value == this._SelectedValue)
                    {
                        dataGridView.CurrentCell = dataGridView.Rows[rowIndex].Cells["bgddl"];
                    }

                    recordedCount++;
                }
            }
            // When no data row was recorded, the scrolling and highlighting below are skipped.
            if (visibleRowIndexList.Count == 0)
                return;

            // When the list fills or overflows the view, it scrolls so that the last recorded row
            // is shown first, but only when that row's index is 0 or at least the fitting count;
            // with four fitting rows and rows 0 to 3 recorded, the view does not scroll.
            if (rowCount >= minRowCount)
            {
                if (minRowCount < visibleRowIndexList.LastOrDefault())
                    dataGridView.FirstDisplayedCell = dataGridView.Rows[visibleRowIndexList.LastOrDefault()].Cells["bgddl"];
                if (minRowCount == visibleRowIndexList.LastOrDefault())
                    dataGridView.FirstDisplayedCell = dataGridView.Rows[visibleRowIndexList.LastOrDefault()].Cells["bgddl"];
                if (0 == visibleRowIndexList.LastOrDefault())
                    dataGridView.FirstDisplayedCell = dataGridView.Rows[visibleRowIndexList.LastOrDefault()].Cells["bgddl"];
            }

            int[] sortedRowIndexes = visibleRowIndexList.ToArray();
            Array.Sort(sortedRowIndexes);

            // The selected item's value is read from DataSource at _SelectedIndex and compared
            // with the data entry at each recorded grid index, in ascending order.
            string currentValue = DataSource[_SelectedIndex].Value;
            foreach (int item in sortedRowIndexes)
            {
                if (_DataSource[item].Value == currentValue)
                {
                    this.dataGridView.CurrentCell = dataGridView.Rows[item].Cells["bgddl"];
                }
            }

            // Whatever the loop above chose, the current cell ends on grid row _SelectedIndex.
            dataGridView.CurrentCell = dataGridView[0, _SelectedIndex];

            //调试比较
            if (dataGridView.SelectedRows.Count > 0)
            {
                // Selected rows take ItemEnterBackColor and all other rows white, so the highlight
                // is reapplied each time the list opens; nothing is recoloured when no row is
                // selected.
                foreach (DataGridViewRow item in dataGridView.Rows)
                {
                    if (item.Selected)
                    {
                        if (item.DefaultCellStyle.BackColor != ItemEnterBackColor)
                        {
                            item.DefaultCellStyle.BackColor = ItemEnterBackColor;
                        }
                    }
                    else
                    {
                        if (item.DefaultCellStyle.BackColor != Color.White)
                        {
                            item.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
        }
    }
}
