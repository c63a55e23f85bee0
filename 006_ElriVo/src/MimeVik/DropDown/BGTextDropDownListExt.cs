/*
 * A text box with a drop button whose pop-up holds a search box above a one-column grid, with grid
 * row i always showing DataSource[i].Key. Text typed in the main box or the search box filters
 * rows by substring. visibleRowIndexList records the DataSource indexes still shown, and keyboard
 * moves, pop-up sizing and VisibleDataIndexValue all read it. A click or Enter goes through
 * setSelectedValue, which may ask SpecialButtonClick first, then sets SelectedIndex; that routes
 * through SelectedValue to update the text and raise both change events. The ToolStripDropDown is
 * created on first open around one reused ToolStripControlHost, and closing it puts the selected
 * text back.
 */
namespace ElriVo.MimeVik.DropDown
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;

    using ElriVo.MimeVik.ScrollContainer;
    using Rectangle = System.Drawing.Rectangle;

    public class BGTextDropDownListExt : BGTextBox
    {
        #region 数据区
        #region 窗口与控件
        

        /// <summary>
        /// DataSource indexes of the rows currently shown, in ascending order because it is built
        /// by Enumerable.Range or by the filter loop; grid rows and DataSource share these indexes.
        /// </summary>
        private List<Int32> visibleRowIndexList = new List<int>();
        public event BGDropDown.DropDownEventHander OnSelectedValueChanged;
        public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;
        
        private readonly StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
        private ToolStripDropDown toolStripDropDown = null;
        private readonly ToolStripControlHost toolStripControlHost;
        /// <summary>
        /// Caps only the list area of the pop-up; showDropDownList adds the search box height and
        /// panel padding on top of it.
        /// </summary>
        private int _DataGridViewMaxHeight = 206;
        private BGPanel panelMain = null;
        private BGTextBox searchTextBox = null;
        private BGPanel panel = null;
        private ElriVo.MimeVik.ScrollContainer.BGScrollPanel plScroll = null;
        private DataGridViewExt dataGridView = null;
        private readonly DataGridViewTextBoxColumn bgddl;
        #endregion 窗口与控件
        #region 数据源
        /// <summary>
        /// Each pair holds the shown text (Key) and its value (Value). The array is the full list
        /// that filtering and selection work against.
        /// </summary>
        private KeyValuePair<string, string>[] _DataSource;
        /// <summary>
        /// Value of the selected pair, or null when nothing is selected; the DataSource setter
        /// clears it when the new data lacks it.
        /// </summary>
        private string _SelectedValue;
        /// <summary>
        /// 选择了数据源第几个(默认0)
        /// </summary>
        private int _SelectedIndex;
        /// <summary>
        /// Holds the Value of each special button style, but it is matched against DataSource Keys
        /// (shown text) when painting, filtering and selecting.
        /// </summary>
        private List<String> _SpecialBtnValues = new List<string>();
        private BGDropButtonStyle[] _SpecialButtonStyles;
        #endregion 数据源

        #endregion
        #region 属性
        #region 前端属性
        [Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示")]
        [Category("自定义-数据")]
        public bool AllowSearchSpecialButtons { get; set; }
        /// <summary>
        /// Read-only here, so internal writes use base.Text.
        /// </summary>
        [Browsable(false)]
        public override string Text => base.Text;
        /// <summary>
        /// Hidden from the designer, because it reports the current filtered view rather than a
        /// setting: each visible row's DataSource index and shown text.
        /// </summary>
        [Browsable(false)]
        public KeyValuePair<Int32, string>[] VisibleDataIndexValue {
            // Example: DataSource Keys "Apple","Banana","Cherry" filtered by "an" leave the list
            // [1], giving {1,"Banana"}; the length check drops indexes a shorter DataSource no
            // longer has.
            get => visibleRowIndexList.Where(i => _DataSource != null && i < _DataSource.Length).Select(i => new KeyValuePair<int, string>(i, _DataSource[i].Key)).ToArray();
        }


        [Description("数据源")]

        [Category("自定义-数据")]
        public KeyValuePair<string, string>[] DataSource
        {
            // A new source rebuilds every row but does not rewrite the shown text or raise change
            // events, even when the selection is cleared.
            set
            {
                // 列表按数据源重建，全部可见；原选中值不在新数据中时清空选中
                _DataSource = value ?? new KeyValuePair<string, string>[0];
                visibleRowIndexList = Enumerable.Range(0, _DataSource.Length).ToList();
                dataGridView.Rows.Clear();
                foreach (KeyValuePair<string, string> item in _DataSource)
                    dataGridView.Rows.Add(item.Key);
                // With duplicate Values the first match wins, e.g. the old value "x" found at
                // indexes 1 and 4 gives _SelectedIndex 1.
                int index = Array.FindIndex(_DataSource, d => d.Value == _SelectedValue);
                if (index < 0)
                {
                    _SelectedIndex = -1;
                    _SelectedValue = null;
                }
                else
                {
                    _SelectedIndex = index;
                }
            }
            get
            {

                return _DataSource;
            }
        }

        [Description("选中坐标")]
        [Category("自定义-数据")]
        public int SelectedIndex
        {
            get
            {

                return _SelectedIndex;

            }

            // Out-of-range values, including -1, are ignored, so the selection cannot be cleared
            // here. Because it goes through SelectedValue, duplicate Values resolve to the first
            // match: with rows 0 and 3 both valued "x", setting 3 leaves _SelectedIndex at 0.
            set
            {
                if (_DataSource != null && value >= 0 && value < _DataSource.Length)
                    SelectedValue = _DataSource[value].Value;
            }
        }

        [Description("选中值")]
        [Category("自定义-数据")]
        public string SelectedValue
        {
            get
            {


                return _SelectedValue;
            }

            set
            {
                // 按值选中，文本显示对应的key；不在数据源中的值被忽略
                int index = _DataSource == null ? -1 : Array.FindIndex(_DataSource, d => d.Value == value);
                if (index < 0)
                    return;
                // Computed before the fields change; setting the same value again still refreshes
                // the text but raises no events.
                bool changed = index != _SelectedIndex || value != _SelectedValue;
                _SelectedIndex = index;
                _SelectedValue = value;
                SelectedText = _DataSource[index].Key;
                base.Text = SelectedText;
                if (changed)
                {
                    // One args object is shared, and the index event fires before the value event.
                    BGDropDown.DropDownEventArgs args = new BGDropDown.DropDownEventArgs { SelectedValue = _SelectedValue, SelectedText = SelectedText };
                    OnSelectedIndexChanged?.Invoke(this, args);
                    OnSelectedValueChanged?.Invoke(this, args);
                }
            }
        }
        [Category("自定义-数据")]
        [Description("选中文本")]
        public string SelectedText { get; private set; }
        #endregion
        #region 外观相关
        [Description("选项背景色")]
        [Category("自定义-外观")]
        public Color ItemBackColor {
            // The grid background is set with the cell color so the empty area below the last row
            // matches the items.
            get => dataGridView.DefaultCellStyle.BackColor;
            set
            {
                dataGridView.DefaultCellStyle.BackColor = value;
                dataGridView.BackgroundColor = value;
            }
        }

        [Description("选项字体颜色")]
        [Category("自定义-外观")]
        public Color ItemForeColor {
            get => dataGridView.DefaultCellStyle.ForeColor;
            set
            {
                dataGridView.DefaultCellStyle.ForeColor = value;
            }
        }
        [Category("自定义-外观")]
        [Description("选项字体")]
        public Font ItemFont
        {
            get
            {

                // Falls back to the control's own Font while the cell style has none.
                return dataGridView.DefaultCellStyle.Font ?? Font;
            }
            set
            {
                dataGridView.DefaultCellStyle.Font = value;
            }
        }
        [Description("主窗口与选项之间的间距")]
        [Category("自定义-外观")]
        public int PaddingTop
        {
            get
            {

                return panelMain.Padding.Top;
            }

            set
            {
                // Only the top side changes; this padding also enters the pop-up height through
                // Padding.Vertical.
                panelMain.Padding = new Padding(panelMain.Padding.Left, value, panelMain.Padding.Right, panelMain.Padding.Bottom);
            }
        }
        [Category("自定义-外观")]
        [Description("下拉选项的圆角")]
        public int ItemRadius
        {
            get
            {

                return panelMain.Radius;
            }

            set
            {
                panelMain.Radius = value;
            }
        }
        [Description("下拉选项的文字的位置偏移量")]
        [Category("自定义-外观")]
        public int ItemPaddingLeft
        {
            get
            {

                return bgddl.DefaultCellStyle.Padding.Left;
            }

            set
            {
                // Replaces the whole column padding, so the top, right and bottom sides become
                // zero.
                bgddl.DefaultCellStyle.Padding = new Padding(value, 0, 0, 0);
            }
        }
        [Description("主窗口下拉图标的右方位置偏移量")]
        [Category("自定义-外观")]
        public int PaddingRight
        {
            get
            {

                return _PaddingRight;
            }

            set
            {
                _PaddingRight = value;
                // Repaints the control so the new offset shows at once.
                Invalidate();
            }
        }
        private int _PaddingRight;
        [Description("选项高度")]
        [Category("自定义-外观")]
        public int ItemHeight
        {
            get
            {
                return dataGridView.RowTemplate.Height;

            }
            set
            {
                // The template covers rows added later and the loop resizes existing ones;
                // showDropDownList also multiplies by this value.
                dataGridView.RowTemplate.Height = value;
                foreach (DataGridViewRow row in dataGridView.Rows)
                    row.Height = value;
            }
        }

        [Description("选项悬浮背景色")]
        [Category("自定义-外观")]
        public Color ItemEnterBackColor {
            get => dataGridView.DefaultCellStyle.SelectionBackColor;
            set
            {
                dataGridView.DefaultCellStyle.SelectionBackColor = value;
            }
        }

        [Description("选项悬浮字体颜色")]
        [Category("自定义-外观")]
        public Color ItemEnterForeColor {
            get => dataGridView.DefaultCellStyle.SelectionForeColor;
            set
            {
                dataGridView.DefaultCellStyle.SelectionForeColor = value;
            }
        }
        [Category("自定义-外观")]
        [Description("选项边框颜色")]
        public Color ItemBorderColor {
            get => panelMain.BorderColor;
            set
            {
                // Sets the panel border and the grid lines together.
                panelMain.BorderColor = value;
                dataGridView.GridColor = value;
            }
        }
        [Category("自定义-外观")]
        [Description("显示边框")]
        public bool ItemBorderShow
        {
            get
            {

                return panelMain.ShowBorder;
            }

            set
            {
                panelMain.ShowBorder = value;
            }
        }
        #endregion 前端属性
        //特定事件
        [Description("特殊按钮点击绑定方法")]
        [Browsable(false)]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick { get; set; }
        [Description("获得或设置下拉选项中特殊的按钮样式")]
        [Category("自定义-数据")]
        public BGDropButtonStyle[] SpecialButtonStyles
        {
            get => _SpecialButtonStyles;
            set
            {
                _SpecialButtonStyles = value;
                // Cached so painting, filtering and selection can test membership without walking
                // the style array; a null array gives an empty list.
                _SpecialBtnValues = value == null ? new List<string>() : value.Select(s => s.Value).ToList();
                // Repaints so rows pick up the new special styles.
                dataGridView.Invalidate();
            }
        }
        #endregion 属性
        #region 构造

        /// <summary>
        /// 输入框加下拉按钮；下拉面板上方是搜索框，下方是选项列表
        /// </summary>
        public BGTextDropDownListExt()
        {
            // -1 means nothing is selected; showDropDownList and the DataSource setter rely on it.
            _SelectedIndex = -1;
            ButtonVisible = true;
            loadIcon(ElriVo.Properties.Resources.InputDrop);
            stringFormat.LineAlignment = StringAlignment.Center;

            // Its 32-pixel height is added to the pop-up height each time it opens.
            searchTextBox = new BGTextBox { Dock = DockStyle.Top, Height = 32, PlaceHolderText = "搜索" };
            searchTextBox.TextChanged += TbSearchText_TextChanged;
            searchTextBox.InnerTextBox.PreviewKeyDown += InnerTextBox_PreviewKeyDown;
            dataGridView = DataGridViewExt.CreateDropDownList(30);
            bgddl = new DataGridViewTextBoxColumn { Name = "bgddl", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable };
            dataGridView.Columns.Add(bgddl);
            dataGridView.KeyDown += DataGridView_KeyDown;
            dataGridView.CellClick += DataGridView_CellClick;
            dataGridView.CellMouseEnter += DataGridView_CellMouseEnter;
            dataGridView.CellMouseLeave += DataGridView_CellMouseLeave;
            dataGridView.CellPainting += DataGridView_CellPainting;
            plScroll = new BGScrollPanel { Dock = DockStyle.Fill };
            plScroll.PlScrollArea.Controls.Add(dataGridView);
            panel = new BGPanel { Dock = DockStyle.Fill, Radius = 0, BackColor = Color.White };
            panel.Controls.Add(plScroll);
            panelMain = new BGPanel { BackColor = Color.White, ShowBorder = true, Radius = 0, Padding = new Padding(1), Size = new Size(Width, _DataGridViewMaxHeight) };
            // The Fill panel is added before the Top-docked search box, so WinForms docks the
            // search box first along the top and the list fills the rest.
            panelMain.Controls.Add(panel);
            panelMain.Controls.Add(searchTextBox);
            // AutoSize is off because showDropDownList sets the host size by hand from panelMain.
            toolStripControlHost = new ToolStripControlHost(panelMain) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, ControlAlign = ContentAlignment.TopLeft };

            ItemBackColor = Color.White;
            ItemForeColor = Color.FromArgb(102, 102, 102);
            ItemHeight = 30;
            ItemEnterBackColor = Color.FromArgb(32, 157, 250);
            ItemEnterForeColor = Color.White;
            ItemBorderColor = Color.FromArgb(228, 231, 237);
            // Runs the setter, so _DataSource becomes an empty array rather than null; the filter
            // loop reads its Length without a null check, and this must follow the grid's creation
            // because the setter clears its rows.
            DataSource = null;

            IconClick += BGTextDropDownList_IconClick;
            InnerTextBox.TextChanged += InnerTextBox_TextChanged;
            InnerTextBox.Click += InnerTextBox_Click;
            InnerTextBox.Leave += InnerTextBox_Leave;
        }
        #endregion 构造
        /// <summary>
        /// 下拉菜单不是子控件，随控件一起释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolStripDropDown?.ReleaseKeyboard();
                toolStripDropDown?.Dispose();
                // The host is disposed even when the pop-up was never opened.
                toolStripControlHost.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 事件
        /// <summary>
        /// 输入框直接输入时，文字作为搜索条件
        /// </summary>
        private void InnerTextBox_TextChanged(object sender, EventArgs e)
        {
            // Skips changes the control makes itself, such as base.Text = SelectedText after a
            // selection, and text typed while unfocused. Copying into the search box triggers
            // TbSearchText_TextChanged, which does the filtering.
            if (!InnerTextBox.Focused || Text == SelectedText)
                return;
            searchTextBox.Text = Text;
        }
        /// <summary>
        /// 搜索框中的上下键、回车和Esc交给列表
        /// </summary>
        private void InnerTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                DataGridView_KeyDown(dataGridView, new KeyEventArgs(e.KeyData));
        }
        /// <summary>
        /// 上下键在可见行间移动，回车选中当前行，Esc关闭
        /// </summary>
        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is handled even when no rows are visible.
            if (e.KeyCode == Keys.Escape)
            {
                toolStripDropDown?.Close();
                e.Handled = true;
                return;
            }
            if (visibleRowIndexList.Count == 0 || (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Enter))
                return;
            // Position within the visible list, not the grid; -1 when there is no current row or
            // it is hidden.
            int position = dataGridView.CurrentRow == null ? -1 : visibleRowIndexList.IndexOf(dataGridView.CurrentRow.Index);
            if (e.KeyCode == Keys.Enter)
                setSelectedValue(visibleRowIndexList[Math.Max(0, position)]);
            else
            {
                // Clamped to the visible list: with 3 visible rows at position 2, Down stays at 2,
                // and from -1 both Down and Up land on 0.
                position = Math.Max(0, Math.Min(visibleRowIndexList.Count - 1, position + (e.KeyCode == Keys.Down ? 1 : -1)));
                dataGridView.CurrentCell = dataGridView.Rows[visibleRowIndexList[position]].Cells[0];
            }
            e.Handled = true;
        }

        private void InnerTextBox_Leave(object sender, EventArgs e)
        {
            // 焦点进入下拉面板（搜索框、列表）时不关闭
            if (toolStripDropDown != null && !toolStripDropDown.ContainsFocus)
                toolStripDropDown.Close();
        }
        private void InnerTextBox_Click(object sender, EventArgs e)
        {
            // Only opens; unlike the icon, clicking the text never closes an open pop-up.
            if (toolStripDropDown == null || !toolStripDropDown.Visible)
                showDropDownList();
        }
        private void BGTextDropDownList_IconClick(object sender, EventArgs e)
        {
            if (toolStripDropDown != null && toolStripDropDown.Visible)
                toolStripDropDown.Close();
            else
                showDropDownList();
        }
        /// <summary>
        /// 在输入框下方打开下拉面板：高度为可见行（不超过最大高度）加搜索框
        /// </summary>
        private void showDropDownList()
        {
            // Created on first use and again if it has been disposed, always around the same host.
            if (toolStripDropDown == null || toolStripDropDown.IsDisposed)
            {
                toolStripDropDown = new ToolStripDropDown { Padding = Padding.Empty, DropShadowEnabled = false };
                toolStripDropDown.Items.Add(toolStripControlHost);
                toolStripDropDown.VisibleChanged += ToolStripDropDown_VisibleChanged;
                toolStripDropDown.Closed += Tsdd_Closed;
            }
            // Zero visible rows still count as one. Example: ItemHeight 30 and 10 rows give 302,
            // capped to 206, plus 32 for the search box and 2 for the default one-pixel padding,
            // so the pop-up is 240 high.
            int rows = Math.Max(1, visibleRowIndexList.Count) * ItemHeight + 2;
            panelMain.Size = new Size(Width, Math.Min(_DataGridViewMaxHeight, rows) + searchTextBox.Height + panelMain.Padding.Vertical);
            toolStripControlHost.Size = panelMain.Size;
            // Highlights the selected row only if the current filter still shows it.
            if (_SelectedIndex >= 0 && dataGridView.Rows[_SelectedIndex].Visible)
                dataGridView.CurrentCell = dataGridView.Rows[_SelectedIndex].Cells[0];
            // Placed at (0, Height) in control coordinates, directly under the input box.
            toolStripDropDown.Show(this, new Point(0, Height));
        }

        /// <summary>
        /// 特殊按钮行用自己的颜色和字体
        /// </summary>
        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only rows whose Key is one of the special values get restyled; other rows keep the
            // default cell style.
            if (e.RowIndex < 0 || _DataSource == null || e.RowIndex >= _DataSource.Length || !_SpecialBtnValues.Contains(_DataSource[e.RowIndex].Key))
                return;
            // First cannot fail here, because _SpecialBtnValues is built from this same style
            // array.
            _SpecialButtonStyles.First(s => s.Value == _DataSource[e.RowIndex].Key).ApplyTo(e.CellStyle);
        }
        /// <summary>
        /// 按搜索文字过滤：key包含搜索文字的行可见；特殊按钮在AllowSearchSpecialButtons为false时一直可见
        /// </summary>
        private void TbSearchText_TextChanged(object sender, EventArgs e)
        {
            string search = searchTextBox.Text;
            // Cleared first so no hidden row stays current; the next Up or Down then starts from
            // the first visible row.
            dataGridView.CurrentCell = null;
            visibleRowIndexList.Clear();
            for (int i = 0; i < _DataSource.Length; i++)
            {
                // string.Contains is ordinal and case-sensitive: "an" matches "Banana" but not
                // "ANT". An empty search shows every row.
                bool visible = search.Length == 0 || (_SpecialBtnValues.Contains(_DataSource[i].Key) && !AllowSearchSpecialButtons) || _DataSource[i].Key.Contains(search);
                dataGridView.Rows[i].Visible = visible;
                if (visible)
                    visibleRowIndexList.Add(i);
            }
            // Resizes an open pop-up to the new row count.
            if (toolStripDropDown != null && toolStripDropDown.Visible)
                showDropDownList();
        }



        private void ToolStripDropDown_VisibleChanged(object sender, EventArgs e)
        {
            // Focus moves to the search box on open, so typing filters at once.
            SetDropDownState(toolStripDropDown.Visible ? ControlState.Focused : ControlState.Normal);
            if (toolStripDropDown.Visible)
                searchTextBox.InnerTextBox.Focus();
        }
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1 and are ignored; other grid row indexes equal DataSource
            // indexes.
            if (e.RowIndex >= 0)
                setSelectedValue(e.RowIndex);
        }
        /// <summary>
        /// 选中数据源第rowIndex项（列表行与数据源一一对应）；特殊按钮先询问SpecialButtonClick
        /// </summary>
        private void setSelectedValue(int rowIndex)
        {
            KeyValuePair<string, string> item = _DataSource[rowIndex];
            // The handler gets the row's style plus the current value and text. If it returns
            // false, the selection and search stay as they were and the pop-up remains open. With
            // no handler, special rows are selected like any other.
            if (_SpecialBtnValues.Contains(item.Key) && SpecialButtonClick != null
                && !SpecialButtonClick(_SpecialButtonStyles.First(s => s.Value == item.Key), _SelectedValue, SelectedText))
                return;
            // Goes through SelectedValue, so the text updates and events fire only if the
            // selection changed.
            SelectedIndex = rowIndex;
            // Clearing the search shows all rows again for the next opening.
            searchTextBox.Text = "";
            // Closing raises Tsdd_Closed, which restores the shown text.
            toolStripDropDown?.Close();
        }
        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hovering moves the current cell, so a following Enter picks the hovered row.
            if (e.RowIndex >= 0 && dataGridView.Rows[e.RowIndex].Visible)
                dataGridView.CurrentCell = dataGridView.Rows[e.RowIndex].Cells[0];
        }
        private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dataGridView.Rows[e.RowIndex].Selected = false;
        }
        private void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // 关闭时文字恢复为选中项
            SetDropDownState(ControlState.Normal);
            // Throws away any half-typed search text in the main box; the box is empty when
            // nothing is selected.
            base.Text = SelectedText ?? "";
        }
        /// <summary>
        /// 下拉打开时上下键、回车、Esc交给列表，其余按键照常处理
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masks off Shift, Ctrl and Alt so modified arrows and Enter still match.
            Keys key = keyData & Keys.KeyCode;
            if (toolStripDropDown != null && toolStripDropDown.Visible && (key == Keys.Down || key == Keys.Up || key == Keys.Enter || key == Keys.Escape))
            {
                // Only while the pop-up is open; returning true keeps the base text box from
                // handling the key as well.
                DataGridView_KeyDown(dataGridView, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion 事件
    }
}
