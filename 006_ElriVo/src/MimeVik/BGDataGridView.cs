/*
 * Extends the WinForms DataGridView with opt-in features that all run through the grid's painting
 * and input overrides: merged header bands, merged cell ranges, a "Chinese money" column style,
 * number formatting, row numbers, a select-all check box in a column header, and a drop-down
 * ListView per column that opens under a cell while it is edited. Configuration methods such as
 * MergeHeader, MergeCol, SetNumberFormat, AddListView and ListViewMap only record settings in
 * private lists and dictionaries. The overridden paint, formatting, key and edit handlers read
 * those collections later. Most settings are keyed by column index, so they must be registered
 * after the columns exist, and they do not follow a column whose index changes. OnCreateControl
 * and OnDataSourceChanged both call Beautify, which installs the header check box cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Drawing.Drawing2D;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.CSharp;
using System.Runtime.CompilerServices;

namespace ElriVo.MimeVik
{
    public partial class BGDataGridView : DataGridView
    {
        /// <summary>
        /// Raised from Dgv_TextChanged on every text change of the editing text box in a column
        /// that has a ListView. It fires after the list has been positioned and shown, and carries
        /// the text typed so far.
        /// </summary>
        [Description("带有下拉列表的单元格发生变化时触发")]
        [Category("自定义事件")]
        public event BGDataGridView.ListViewChangedEvent ListViewChanged;
        /// <summary>
        /// Raised after a list item is taken, either by Enter in the editing text box
        /// (Dgv_TextKeyUp) or by a double-click on the list (Dgv_ListViewDoubleClick). It carries
        /// the chosen ListViewItem and the current column.
        /// </summary>
        [Category("自定义事件")]
        [Description("下拉框项目选中时触发")]
        public event BGDataGridView.ListViewClickEvent ListViewClicked;
        /// <summary>
        /// Forwarded from the editing text box's KeyDown before the digit filter of number columns
        /// runs, so handlers also see keys that are then suppressed.
        /// </summary>
        [Description("单元格中按键事件")]
        [Category("自定义事件")]
        public event KeyEventHandler CellKeyDown;
        /// <summary>
        /// Forwarded from the editing text box's KeyPress before the number-column filter sets
        /// Handled.
        /// </summary>
        [Category("自定义事件")]
        [Description("单元格中按键事件")]
        public event KeyPressEventHandler CellKeyPress;
        /// <summary>
        /// Forwarded from the editing text box's KeyUp before the ListView Enter handling in
        /// Dgv_TextKeyUp.
        /// </summary>
        [Category("自定义事件")]
        [Description("单元格中按键放开事件")]
        public event KeyEventHandler CellKeyUp;

        /// <summary>
        /// One drop-down ListView per grid column index, filled only by AddListView, which refuses
        /// a second list for the same index. The lists are added to this grid's Controls lazily, on
        /// the first text change in Dgv_TextChanged.
        /// </summary>
        private Dictionary<int, ListView> _lvList = new Dictionary<int, ListView>();
        /// <summary>
        /// Each entry ties the column index whose list is open to a ListView sub-item key and to
        /// the name of the grid column that receives the chosen value. ListViewMap skips exact
        /// duplicate triples, so one column may map several sub-items.
        /// </summary>
        private List<ViewItemMap?> _lvColumnMap = new List<ViewItemMap?>();
        /// <summary>
        /// Column index to display format. Having a key here also turns on digit-only input
        /// filtering in Dgv_TextKeyDown and Dgv_TextKeyPress for that column.
        /// </summary>
        private Dictionary<int, NumberColumnFormat> _numberColumnFormats = new Dictionary<int, NumberColumnFormat>();
        /// <summary>
        /// Column index to IDateTime or INumber. This decides how a chosen list sub-item's text is
        /// parsed before it is written into the grid. For a column with no entry, a chosen item
        /// writes no value.
        /// </summary>
        private Dictionary<int, Type> _listViewDataType = new Dictionary<int, Type>();

        //ListView显示位置
        private int top;
        /// <summary>
        /// Together with top, these hold the bounds last computed in Dgv_TextChanged for the
        /// visible ListView. Each text change overwrites them, and only that method reads them.
        /// </summary>
        private int left;
        private int height;
        private int width;

        //单元格鼠标悬浮显示悬浮色
        [Category("自定义-样式")]
        [Description("鼠标悬浮时是否显示悬浮色效果")]
        public bool UseHoverColor
        {
            // When true, OnCellMouseMove recolors the hovered cell's selection. When false,
            // OnCellMouseClick does the recoloring instead and can also insert the select-all
            // column.
            get;
            set;
        }
        #region 标头复选框添加全选功能
        /// <summary>
        /// A single header cell instance created in the constructor. Beautify sets it as the
        /// HeaderCell of at most one column. OnPaint positions and paints it only when the first
        /// visible column is the inserted "_____________" column.
        /// </summary>
        DataGridViewCheckBoxHeaderCell headerCheckBox;
        /// <summary>
        /// Result cached by FindCheckColum. Once it is true it is not set back to false.
        /// </summary>
        bool enableFullSelect;
        /// <summary>
        /// Also gates Beautify: while it is false, the header check box cell is not installed on
        /// any column.
        /// </summary>
        bool showCheckBox = true; //IsShowCheckBox设置的全选开关
        [Category("自定义-显示")]
        [Description("标头的全选勾选框状态")]
        public bool HeaderCheckBoxState
        {
            // Reads the header cell's own Checked flag, not the rows, and gives false while the
            // header cell is null.
            get
            {
                return headerCheckBox != null && headerCheckBox.Checked;
            }
            // Writes the value into every row of CheckBoxColumnIndex, but only when that index is
            // in range and holds a DataGridViewCheckBoxColumn. With the default index -1 nothing
            // happens. The header cell's Checked flag is left as it is.
            set
            {
                if (CheckBoxColumnIndex >= 0 && CheckBoxColumnIndex < Columns.Count
                    && Columns[CheckBoxColumnIndex] is DataGridViewCheckBoxColumn)
                {
                    foreach (DataGridViewRow item in Rows)
                    {
                        item.Cells[CheckBoxColumnIndex].Value = value;
                    }
                }
            }
        }
        #endregion

        #region 中国式金额样式
        /// <summary>
        /// Copied to the header cell only inside Beautify. Beautify returns early once the cell is
        /// installed, so a change after that is not passed on.
        /// </summary>
        private bool _BeautifyCheckBox = false; //表头全选勾选框美化标识
        [DefaultValue(false), Description("是否启用全选，如未指定全选列，则默认寻找第一个出现的DataGridViewCheckBoxColumn作为全选列")]
        [Category("自定义-全选")]
        public bool IsShowCheckBox
        {
            get
            {
                // While switched on: true when an index is set, or, when no index is set, as soon
                // as any column is a DataGridViewCheckBoxColumn.
                return showCheckBox && FindCheckColum();
            }
            set
            {
                // Only stores the flag; it takes effect on the next Beautify call. Setting it to
                // false does not take back a header cell that is already installed.
                showCheckBox = value;
            }
        }
        /// <summary>
        /// -1 means no column chosen. Beautify and FindCheckColum then look for the first check box
        /// column instead.
        /// </summary>
        private int _CheckBoxColumnIndex = -1; //自定义表头全选所在列

        [Category("自定义-中国式金额样式")]
        [Description("金额列每个单位的宽度")]
        public int EachMoneyUnitWidth
        {
            // Passed to the money paint helpers as the width in pixels of each digit slot in a
            // money column.
            get { return _EachMoneyUnitWidth; }
            set { _EachMoneyUnitWidth = value; }
        }
        [Description("金额列标题上方文字的高度"), Category("自定义-中国式金额样式")]
        public int TopMoneyHeaderTitleHeight
        {
            // Also the default top band height for MergeHeader when -1 is passed. The value is
            // copied when MergeHeader runs, so a later change does not affect merges already
            // added.
            get { return _TopMoneyHeaderTitleHeight; }
            set { _TopMoneyHeaderTitleHeight = value; }
        }
        [Category("自定义-中国式金额样式")]
        [Description("金额列标题上方文字的字体")]
        public Font TopMoneyHeaderTitleFont
        {
            // Like the height, this font is read at MergeHeader time, so merges that were already
            // added keep the font they were given.
            get { return _TopMoneyHeaderTitleFont; }
            set { _TopMoneyHeaderTitleFont = value; }
        }
        /// <summary>
        /// Defaults: 16 pixels per money digit slot and a 30-pixel top band above merged or money
        /// headers.
        /// </summary>
        int _EachMoneyUnitWidth = 16;
        int _TopMoneyHeaderTitleHeight = 30;
        /// <summary>
        /// Both fonts are created once per grid. MergeHeader stores the reference itself in each
        /// setting, so every merge that uses the default shares these Font objects.
        /// </summary>
        Font _TopMoneyHeaderTitleFont = new Font("宋体", 16);
        Font _BottomMoneyHeaderTitleFont = new Font("宋体", 12);
        Color _HeaderGridColor = Color.FromArgb(219, 229, 241); //标题框颜色
        [Description("金额列标题下方文字的字体"), Category("自定义-中国式金额样式")]
        public Font BottomMoneyHeaderTitleFont
        {
            // Used for the lower text of money headers and as the default bottom font of
            // MergeHeader.
            get { return _BottomMoneyHeaderTitleFont; }
            set { _BottomMoneyHeaderTitleFont = value; }
        }

        [Description("在最左侧行标题列显示行号，配合RowHeadersVisible属性使用，如需添加标题设置【dgvDetail.TopLeftHeaderCell.Value = \"行号\";】")]
        [Category("自定义-行号显示")]
        public bool ShowLineNo
        {
            // When true, OnRowPostPaint draws a 1-based row number in the row header, and
            // OnCellPainting paints the header of column 0 with the text "ID".
            get;
            set;
        }
        [Description("当单元格的值类型为List<string>时，是否对单元格进行切割，将List的内容分割显示")]
        [Category("自定义-行切割")]
        public bool UseCellSplit
        {
            get;
            set;
        }

        [Description("是否显示行内容分割横线，当单元格的值类型为List时有效")]
        [Category("自定义-行切割")]
        public bool ShowCellSplitDivideLine
        {
            get;
            set;
        }

        [Description("标题框线颜色")]
        [Category("自定义-样式")]
        public Color HeaderGridColor
        {
            get
            {
                // Used for the grid lines of merged headers and money columns. Beautify copies it
                // to the header check box cell.
                return _HeaderGridColor;
            }
            set
            {
                _HeaderGridColor = value;
            }
        }
        #endregion




        /// <summary>
        /// Sets the defaults the rest of the class expects: the header check box cell exists before
        /// any column is configured, a custom border is shown, and columns fill the width.
        /// </summary>
        public BGDataGridView()
        {
            // An empty DataError handler keeps DataGridView from showing its default error dialog
            // for data errors; such errors are dropped.
            this.DataError += (object sender, DataGridViewDataErrorEventArgs e) => { };
            headerCheckBox = new DataGridViewCheckBoxHeaderCell();
            BorderShow = true;
            BorderColor = Color.FromArgb(219, 229, 241);
            UseCellSplit = true;
            ShowCellSplitDivideLine = true;
            // Matches the DefaultValue(Fill) on the AutoSizeColumnsMode property below, so the
            // designer treats Fill as the default.
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Any scroll hides the open drop-down lists.
            this.Scroll += BGDataGridView_ScrollPanel;
        }

        #region 标头复选框状态刷新
        /// <summary>
        /// Sets only the header check box's Checked flag; the row values stay as they are. With no
        /// argument it unchecks the header, for example after new data is loaded.
        /// </summary>
        public void RefreshFullSelectHeader(bool isChecked = false)
        {
            if (headerCheckBox != null)
                headerCheckBox.Checked = isChecked;
        }
        #endregion
        #region 添加与更新表头合并属性
        /// <summary>
        /// 添加表头合并属性
        /// </summary>
        /// <param name="index"></param>
        /// <param name="span"></param>
        /// <param name="text"></param>
        public void MergeHeader(int index, int span, string text, int topAreaHeight = -1, Font topTextFont = null, Font bottomTextFont = null)
        {
            // -1 and null arguments below are replaced with the grid's current defaults at the
            // time of this call.
            if (_TopHeaders == null)
                _TopHeaders = new List<MergeHeaderSetting>();

            // Index and Span count raw column indexes, hidden columns included: the band covers
            // Index to Index + Span - 1. OnCellPainting uses the first setting whose range holds
            // the column.
            _TopHeaders.Add(new MergeHeaderSetting()
            {
                Index = index,
                Span = span,
                Text = text,
                TopAreaHeight = topAreaHeight == -1 ? _TopMoneyHeaderTitleHeight : topAreaHeight,
                TopTextFont = topTextFont == null ? _TopMoneyHeaderTitleFont : topTextFont,
                BottomTextFont = bottomTextFont == null ? _BottomMoneyHeaderTitleFont : bottomTextFont
            });
        }
        /// <summary>
        /// Takes startColumn.Index at the time of the call; if the column moves later, the merge
        /// stays on the old index.
        /// </summary>
        public void MergeHeader(DataGridViewColumn startColumn, int span, string text, int topAreaHeight = -1, Font topTextFont = null, Font bottomTextFont = null)
        {
            if (_TopHeaders == null)
                _TopHeaders = new List<MergeHeaderSetting>();
            _TopHeaders.Add(new MergeHeaderSetting()
            {
                Index = startColumn.Index,
                Span = span,
                Text = text,
                TopAreaHeight = topAreaHeight == -1 ? _TopMoneyHeaderTitleHeight : topAreaHeight,
                TopTextFont = topTextFont == null ? _TopMoneyHeaderTitleFont : topTextFont,
                BottomTextFont = bottomTextFont == null ? _BottomMoneyHeaderTitleFont : bottomTextFont
            });
        }
        #endregion
        #region 水平方向合并行功能与垂直方向合并行功能
        /// <summary>
        /// 对行添加合并
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="startColIndex"></param>
        /// <param name="mergeSpan"></param>
        ///  <param name="mergeText">合并后显示出的文字</param>
        public void MergeCol(int rowIndex, int startColIndex, int mergeSpan, string mergeText)
        {
            // Merges mergeSpan cells of one row, starting at startColIndex. PaintMergedCell checks
            // these row merges before column merges, so a cell in both uses this one.
            if (_MergeCols == null)
                _MergeCols = new List<MergeContentSetting>();

            _MergeCols.Add(new MergeContentSetting { RowIndex = rowIndex, ColIndex = startColIndex, Span = mergeSpan, MergeText = mergeText });
        }
        /// <summary>
        /// Merges mergeSpan cells of one column downward from startRowIndex. The text is laid out
        /// over the full height and clipped into each cell.
        /// </summary>
        public void MergeRow(int colIndex, int startRowIndex, int mergeSpan, string mergeText)
        {
            if (_MergeRows == null)
                _MergeRows = new List<MergeContentSetting>();

            _MergeRows.Add(new MergeContentSetting { ColIndex = colIndex, RowIndex = startRowIndex, Span = mergeSpan, MergeText = mergeText });
        }
        #endregion

        /// <summary>
        /// 获取被选中的数据行Id
        /// </summary>
        /// <param name="checkBoxId">复选框列的列名</param>
        /// <param name="Id">Id列名</param>
        public List<T> GetCheckedId<T>(string checkBoxId, string Id)
        {
            // A column name that exists but is not a check box column throws InvalidCastException
            // here. A missing name gives a null column, so every row fails inside the try below
            // and the result is empty.
            return GetCheckedId<T>((DataGridViewCheckBoxColumn)Columns[checkBoxId], Columns[Id]);
        }
        /// <summary>
        /// 获取被选中的数据行Id
        /// </summary>
        /// <param name="checkBoxColumn">复选框列</param>
        /// <param name="Id">Id列</param>
        public List<T> GetCheckedId<T>(DataGridViewCheckBoxColumn checkBoxColumn, DataGridViewColumn Id)
        {
            // Values come back in row order; rows whose check or Id value fails are left out
            // instead of ending the scan.
            List<T> checkedId = new List<T>();
            foreach (DataGridViewRow row in Rows)
            {
                try
                {
                    // Rows with a null checkbox value are skipped. The Id is converted to T (for
                    // example long to int); a value that does not parse as bool, or an Id that
                    // does not convert, is skipped silently by the catch.
                    if (row.Cells[checkBoxColumn.Name].Value != null && bool.Parse(row.Cells[checkBoxColumn.Name].Value.ToString()))
                        checkedId.Add((T)Convert.ChangeType(row.Cells[Id.Name].Value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)));
                }
                catch { continue; }
            }
            // Empty when no row is checked, including when the grid has no rows.
            return checkedId;
        }
        #region 实现不同单元格使用不同的ListView功能
        /// <summary>
        /// 为指定列添加LiControl
        /// </summary>
        public ListView AddListView(int columnIndex)
        {
            if (this.Columns.Count < columnIndex)
                throw new IndexOutOfRangeException("指定列不存在");

            // Created hidden, in detail view, with the column's current width and 150 pixels of
            // height. It is not yet parented; Dgv_TextChanged adds it to the grid's controls on
            // first use.
            ListView lv = new ListView();
            lv.Visible = false;
            lv.View = View.Details;
            lv.BackColor = Color.FromArgb(219, 229, 241);
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.ForeColor = Color.Red;
            lv.Size = new Size(Columns[columnIndex].Width, 150);

            // The duplicate check runs after the control is built. On a second call for the same
            // index the new control is dropped and an exception is thrown, so the first list and
            // its event bindings stay.
            if (!_lvList.ContainsKey(columnIndex))
            {
                _lvList.Add(columnIndex, lv);

                /* ListView事件绑定 */
                lv.LostFocus += Dgv_ListViewLostFocus;
                lv.KeyDown += Dgv_ListViewKeyDown;
                lv.MouseDoubleClick += Dgv_ListViewDoubleClick;
                // Returned so the caller can add columns and items; the grid only shows, places
                // and reads it.
                return lv;
            }
            throw new Exception("listview已存在");
        }
        /// <summary>
        /// 为指定列添加LiControl
        /// </summary>
        public ListView AddListView(string columnName)
        {
            // A column name that does not exist makes Columns[...] return null and this line
            // throw.
            int columnIndex = this.Columns[columnName].Index;
            return AddListView(columnIndex);
        }

        /// <summary>
        /// 获取指定列的ListView控件
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        public ListView GetListView(int columnIndex)
        {
            // Throws unless AddListView was called for this index first.
            if (!_lvList.ContainsKey(columnIndex))
                throw new Exception("为指定列初始化ListView");

            return _lvList[columnIndex];
        }

        /// <summary>
        /// 获取指定列的ListView控件
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public ListView GetListView(string columnName)
        {
            // Same lookup by name; a missing column name throws before the dictionary check.
            int columnIndex = this.Columns[columnName].Index;
            if (!_lvList.ContainsKey(columnIndex))
                throw new Exception("为指定列初始化ListView");

            return _lvList[columnIndex];
        }

        /// <summary>
        /// ListView列映射
        /// </summary>
        public void ListViewMap(int columnIndex, string lvColumn, string dgvColumn)
        {
            // Matches only when all three parts are equal. The same column and list key with a
            // different target column counts as a new map.
            var existingMap = _lvColumnMap.Find(c =>
            {
                if (c == null)
                    return false;
                else if (c.Value.ColumnIndex == columnIndex
                    && c.Value.ListViewColumn == lvColumn
                    && c.Value.DataGridViewColumn == dgvColumn)
                    return true;
                return false;
            });

            // Find returns null for no match, so only new triples are added.
            if (existingMap == null)
                _lvColumnMap.Add(new ViewItemMap(columnIndex, lvColumn, dgvColumn));
        }
        public void ListViewMap(string columnName, string lvColumn, string dgvColumn)
        {
            // Resolves the name to the column's current index; a missing name throws.
            int columnIndex = this.Columns[columnName].Index;
            ListViewMap(columnIndex, lvColumn, dgvColumn);
        }
        #endregion


        /// <summary>
        /// 设置数字列的数据格式
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="digit"></param>
        /// <param name="prefix"></param>
        /// <param name="percent"></param>
        public void SetNumberFormat(int columnIndex, int digit = 2, string prefix = null, bool percent = false)
        {
            // The first format for an index wins; later calls for the same index are ignored and
            // cannot change it.
            if (!_numberColumnFormats.ContainsKey(columnIndex))
                _numberColumnFormats.Add(columnIndex, new NumberColumnFormat(digit, percent, prefix));
        }
        /// <summary>
        /// 设置数字列的数据格式
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="digit"></param>
        /// <param name="prefix"></param>
        /// <param name="percent"></param>
        public void SetNumberFormat(string columnName, int digit = 2, string prefix = null, bool percent = false)
        {
            // A missing column name is ignored here, unlike the ListView overloads, which throw.
            if (Columns[columnName] != null)
                SetNumberFormat(Columns[columnName].Index, digit, prefix, percent);
        }

        /// <summary>
        /// 设置ListView显示类型
        /// </summary>
        /// <param name="columnIndex">ListView绑定的DataGridView列索引</param>
        /// <param name="type">标记ListView需要显示的类型</param>
        public void SetListViewDatatType(int columnIndex, Type type)
        {
            // Only the IDateTime and INumber marker types are kept; any other type, an index out
            // of range or a second call for the same column is ignored.
            if (type == typeof(IDateTime) || type == typeof(INumber))
            {
                if (columnIndex > -1 && columnIndex < Columns.Count)
                {
                    if (!_listViewDataType.ContainsKey(columnIndex))
                        _listViewDataType.Add(columnIndex, type);
                }
            }
        }
        /// <summary>
        /// 设置ListView显示类型
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="type"></param>
        public void SetListViewDatatType(string columnName, Type type)
        {
            // Type check first, then the name; a missing column name is ignored.
            if (type == typeof(IDateTime) || type == typeof(INumber))
            {
                if (Columns[columnName] != null)
                    SetListViewDatatType(Columns[columnName].Index, type);
            }
        }
        //隐藏所有ListView控件
        public void HideAllListView()
        {
            // Only hides the lists; they stay children of the grid and keep their items.
            foreach (KeyValuePair<int, ListView> kvp in _lvList)
                kvp.Value.Visible = false;
        }

        /// <summary>
        /// ListView headers are built from the maps once columns and data exist; the header check
        /// box is installed; and losing focus closes any open list.
        /// </summary>
        protected override void OnCreateControl()
        {
            /* 数据集模式下,添加列映射 */
            if (DataSource != null)
            {
                // Reflects over the properties of the DataSource object's own runtime type, not
                // over its element type.
                var columns = DataSource.GetType().GetProperties();
                if (DataSource is System.Collections.ICollection && columns.Length > 0)
                {
                    /* ListView与DataGirdView列映射 */
                    foreach (System.Collections.Generic.KeyValuePair<int, ListView> item in _lvList)
                    {
                        // Maps for the list's own column. Their DataGridViewColumn is compared
                        // with the upper-cased property name, and their ListViewColumn names the
                        // grid column whose HeaderText becomes the list column title.
                        System.Collections.Generic.List<ViewItemMap?> maps = _lvColumnMap.Where(c => c.Value.ColumnIndex == item.Key).ToList<ViewItemMap?>();
                        /* ListView列映射 */
                        foreach (PropertyInfo p in columns)
                        {
                            // Indexer properties need arguments and are skipped.
                            if (p.GetIndexParameters().Length > 0)
                                continue;
                            maps.ForEach(c => {
                                // Each match adds one left-aligned list column, 100 pixels wide,
                                // titled with the grid column's HeaderText.
                                if (c.Value.DataGridViewColumn == p.Name.ToUpper() && Columns[c.Value.ListViewColumn] != null)
                                    item.Value.Columns.Add(Columns[c.Value.ListViewColumn].HeaderText, 100, HorizontalAlignment.Left);
                            });
                        }
                    }
                }
            }

            // Runs after the columns exist, so it can find or use the select-all column.
            Beautify();

            // Losing focus closes every drop-down list and repaints the grid.
            this.LostFocus += (x, y) =>
            {
                this.HideAllListView();
                this.Refresh();
            };

            // The base call comes last, after the header cell and the lists are set up.
            base.OnCreateControl();
        }
        /// <summary>
        /// Does the same as OnCreateControl, because setting a data source can create new columns.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            /* 数据集模式下,添加列映射 */
            if (DataSource != null)
            {
                // Again the properties of the DataSource object's own type.
                var columns = DataSource.GetType().GetProperties();
                if (DataSource is System.Collections.ICollection && columns.Length > 0)
                {
                    /* ListView与DataGirdView列映射 */
                    foreach (System.Collections.Generic.KeyValuePair<int, ListView> item in _lvList)
                    {
                        System.Collections.Generic.List<ViewItemMap?> maps = _lvColumnMap.Where(c => c.Value.ColumnIndex == item.Key).ToList<ViewItemMap?>();
                        /* ListView列映射 */
                        foreach (PropertyInfo p in columns)
                        {

                            if (p.GetIndexParameters().Length > 0)
                                continue;
                            maps.ForEach(c => {
                                if (c.Value.DataGridViewColumn == p.Name.ToUpper() && Columns[c.Value.ListViewColumn] != null)
                                    item.Value.Columns.Add(Columns[c.Value.ListViewColumn].HeaderText, 100, HorizontalAlignment.Left);
                            });
                        }
                    }
                }
            }

            Beautify();

            this.LostFocus += (x, y) =>
            {
                this.HideAllListView();
                this.Refresh();
            };

            // Base runs last, after the list mapping and Beautify.
            base.OnDataSourceChanged(e);
        }

        private void BGDataGridView_ScrollPanel(object sender, ScrollEventArgs e)
        {
            // 滚动后单元格位置改变，下拉列表不再对齐，先隐藏
            this.HideAllListView();
        }

        /// <summary>
        /// Acts only on real cells, not headers. Each move over a cell also resets the cursor that
        /// OnCellMouseEnter may have set to a hand.
        /// </summary>
        protected override void OnCellMouseMove(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                this.Cursor = Cursors.Default;
                if (UseHoverColor)
                {
                    DataGridViewRow row = this.Rows[e.RowIndex];
                    bool isUpdateColum = false;
                    // Columns.Contains(string) looks the column up by name, so this checks for a
                    // column named "isupdate".
                    if (Columns.Count > 0 && Columns.Contains("isupdate"))
                    {
                        isUpdateColum = true;
                    }
                    //控制更新列的可编辑性
                    if (isUpdateColum && row.Cells["isupdate"].Value != null && ((bool)row.Cells["isupdate"].Value == false))
                    {
                        // Editable text and check box cells get the light blue selection; other
                        // column types get white, so their selection does not show.
                        if (Columns[e.ColumnIndex] is DataGridViewTextBoxColumn || Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                        {
                            if (!this.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                                this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.FromArgb(197, 217, 241);
                        }
                        else
                        {
                            this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
                        }
                    }
                    else
                    {
                        if (Columns[e.ColumnIndex] is DataGridViewTextBoxColumn || Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                        {
                            if (!this.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                                this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.FromArgb(197, 217, 241);
                        }
                        else
                        {
                            this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
                        }
                    } 
                }
            }
            // Base is always called, so CellMouseMove handlers run after the recoloring.
            base.OnCellMouseMove(e);
        }
        /// <summary>
        /// 将文本按指定长度进行换行处理
        /// </summary>
        /// <param name="sourceText"></param>
        /// <param name="length"></param>
        private List<string> splitTextByLength(string sourceText, int length)
        {
            // 0, which ToolTipEachLineCharCount has unless set, means no wrapping, so the whole
            // text is one line.
            if (length == 0)
            {
                return new List<string>() { sourceText };
            }
            List<string> returnStr = new List<string>();
            try
            {
                int remainLength = sourceText.Length;
                int i = 0;
                // Cuts full pieces while more than one piece remains. "abcdefg" with length 3
                // gives "abc", "def", "g"; "abcdef" gives "abc", "def" with no empty tail.
                while (remainLength > length)
                {
                    string st = sourceText.Substring(i * length, length);
                    remainLength -= length;
                    i++;
                    returnStr.Add(st);
                }
                returnStr.Add(sourceText.Substring(i * length, remainLength));
            }
            catch { returnStr.Add(sourceText); }
            return returnStr;
        }


        /// <summary>
        /// 提示文本自动换行添加
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Only data cells with a value get wrapped tooltip text; null or empty values keep the
            // default tooltip.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                string originStr = this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                if (!string.IsNullOrEmpty(originStr))
                {
                    List<string> strList = splitTextByLength(originStr, ToolTipEachLineCharCount);
                    // Joins the pieces with line breaks, so a tooltip shows at most
                    // ToolTipEachLineCharCount characters per line.
                    e.ToolTipText = string.Join(Environment.NewLine, strList);
                }
            }
            base.OnCellToolTipTextNeeded(e);
        }

        #region 响应鼠标动作事件：3个提醒动作的单元格（1.4,1.6,1.7）
        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            // Indexes can be stale after rows or columns are removed; such events are ignored and
            // the base handler is not called.
            if (e.RowIndex >= Rows.Count || e.ColumnIndex >= Columns.Count)
                return;
            // The hand cursor marks clickable column types; the header row (-1) gets it too, since
            // only the column is tested.
            if (e.ColumnIndex >= 0
                && (Columns[e.ColumnIndex] is DataGridViewButtonColumn
                || Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn
                || Columns[e.ColumnIndex] is DataGridViewImageColumn
                || Columns[e.ColumnIndex] is DataGridViewLinkColumn))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            base.OnCellMouseEnter(e);
        }


        /// <summary>
        /// The cursor is reset, and the base handler with its CellMouseLeave event runs, only while
        /// the indexes still exist.
        /// </summary>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < Rows.Count && e.ColumnIndex < Columns.Count)
            {
                this.Cursor = Cursors.Default;
                base.OnCellMouseLeave(e);
            }
        }
        /// <summary>
        /// 鼠标点击事件触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // 操作列：按点击位置找到按钮，触发ActionButtonClick和按钮自己的回调
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewOperationColumn)
            {
                // An operation column draws its buttons itself, so a click is matched against
                // those buttons here.
                DataGridViewOperationColumn opColumn = (DataGridViewOperationColumn)Columns[e.ColumnIndex];
                // A per-row special setting, when present for this row, replaces the column's
                // default buttons.
                SpecialActionButtonSetting special = opColumn.SpecialActionButtonSettings == null ? null : opColumn.SpecialActionButtonSettings.FirstOrDefault(s => s.RowIndex == e.RowIndex);
                // e.X and e.Y are relative to the cell; adding the cell's display rectangle turns
                // them into a grid client point for hit testing.
                Rectangle cellRect = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The helper finds the button under the point and raises ActionButtonClick
                // together with that button's own callback.
                DataGridViewEx.DataGridViewHelper.DataGridViewPaintHelper.DrawBtnClick(this, special != null ? special.ActionButtonSettings : opColumn.ActionButtonSettings,
                    e.RowIndex, e.ColumnIndex, new Point(cellRect.X + e.X, cellRect.Y + e.Y), ActionButtonClick);
            }
            // Click recoloring and the inserted select-all column only happen while hover coloring
            // is switched off.
            if (!UseHoverColor)
            {
                //一般单元格列修改为选中状态，其他单元格状态固定
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && !this.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                    {
                        this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.FromArgb(197, 217, 241);
                    }
                    else
                    {
                        this.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.White;
                    }
                }
                //添加全选列
                if (e.ColumnIndex == 0 && e.RowIndex == -1 && Columns[0].Name != "_____________" && !(Columns[0].CellTemplate is DataGridViewCheckBoxCell))
                {
                    // A click on the header of column 0 inserts a 30-pixel check box column named
                    // "_____________" at position 0, unless one is there already or column 0
                    // already uses check box cells. Every other column index then grows by one, so
                    // settings keyed by index now point to another column.
                    DataGridViewCheckBoxColumn columnCheckBox = new DataGridViewCheckBoxColumn();
                    columnCheckBox.HeaderText = "";
                    columnCheckBox.Width = 30;
                    columnCheckBox.Name = "_____________";
                    Columns.Insert(0, columnCheckBox);
                }
            }
            // Base runs after any insert, so CellMouseClick handlers see the new column layout.
            base.OnCellMouseClick(e);
        }
        #endregion
        //增加边框的绘制（表头美化）
        protected override void OnPaint(PaintEventArgs e)
        {
            #region  增加边框的绘制
            // The custom border is drawn only when the grid has no border style of its own and
            // BorderShow is on.
            if (this.BorderStyle == System.Windows.Forms.BorderStyle.None && this.BorderShow)
            {
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(this.BorderColor), 1), 0, 0, this.Width - 1, this.Height - 1);
            }
            #endregion
            // The header check box is placed over the first visible column, not over column 0 as
            // such.
            DataGridViewColumn dataGrid = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            try
            {
                if (dataGrid is DataGridViewCheckBoxColumn &&
                    !(string.IsNullOrEmpty(dataGrid.Name))
                    && dataGrid.Name == "_____________")
                {
                    Rectangle rect = this.GetCellDisplayRectangle(0, -1, true);
                    rect.Size = headerCheckBox.CellSize;
                    // Centers a 14-pixel check glyph: a 30-pixel wide header gives X + 1 + 8, with
                    // the same rule for Y.
                    rect.X += 1 + (rect.Width - 14) / 2;
                    rect.Y += 1 + (rect.Height - 14) / 2;
                    headerCheckBox.Location = rect.Location;
                    headerCheckBox.Paint(e.Graphics,
                        headerCheckBox.Size,
                        headerCheckBox.Size,
                        true);
                    // Taking the handler off before adding it keeps a single subscription, even
                    // though this runs on every repaint.
                    headerCheckBox.OnCheckBoxClicked -= HeaderCheckBox_OnCheckBoxClicked;
                    headerCheckBox.OnCheckBoxClicked += HeaderCheckBox_OnCheckBoxClicked;
                }
            }
            catch (Exception ex)
            {
                // Paint errors of the header check box are caught and dropped, so the grid itself
                // is still painted.
                string s = ex.Message;
            }
            // Base paints after the check box, over this drawing.
            base.OnPaint(e);
        }
        //增加表格表头的绘制
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            #region 中国式金额样式
            // Money column headers are painted red in 12-point SimSun; the loop stops at the first
            // matching name.
            foreach (var rg in this.ChineseMoneyColumnNames)
            {
                if (e.ColumnIndex == Columns[rg].Index && e.RowIndex == -1)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.Font = new Font("宋体", 12);
                    break;

                }
            }


            // Money and merged cells are painted in full by the helpers, which set e.Handled, so
            // base only raises CellPainting and does no default drawing.
            if (PaintMoneyCell(e) || PaintMergedCell(e))
            {
                base.OnCellPainting(e);
                return;
            }
            #endregion
            #region 表格表头的绘制
            // Only column headers can carry a merged title band; the top-left corner (-1) and data
            // cells fall through to base.
            if (e.RowIndex < 0 && e.ColumnIndex >= 0)
            {
                //顶部文字底色刷子
                SolidBrush sbrushTopColHeaderBack = new SolidBrush(Color.FromArgb(197, 217, 241));
                //用于绘制表格线的画刷
                SolidBrush gridBrush = new SolidBrush(_HeaderGridColor);
                SolidBrush sbrushHeaderFont = new SolidBrush(this.ColumnHeadersDefaultCellStyle.ForeColor);

                // Each column of a merged group draws the whole top band clipped to its own cell, so
                // the next header does not paint over it. _TopHeaders is never null here because
                // every setter replaces null with an empty list.
                var topHeader = _TopHeaders.Find(h => e.ColumnIndex >= h.Index && e.ColumnIndex < h.Index + h.Span);
                // With row numbers shown, the header of column 0 is painted white with the text
                // "ID". When merged headers exist, this happens only if column 0 is not itself
                // part of a merge.
                if (ShowLineNo && e.ColumnIndex == 0)
                {
                    SolidBrush whiteBrush = new SolidBrush(Color.White);
                    if (_TopHeaders != null && _TopHeaders.Count > 0)
                    {
                        if (topHeader == null)
                        {
                            //绘制线条
                            e.Graphics.FillRectangle(whiteBrush, e.CellBounds);
                            // This branch lays the text out inside the cell bounds, while the one
                            // below draws it at the cell's top-left point.
                            e.Graphics.DrawString("ID", this.ColumnHeadersDefaultCellStyle.Font, sbrushHeaderFont, e.CellBounds, StringFormat.GenericDefault);
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        //绘制线条
                        e.Graphics.FillRectangle(whiteBrush, e.CellBounds);
                        e.Graphics.DrawString("ID", this.ColumnHeadersDefaultCellStyle.Font, sbrushHeaderFont, e.CellBounds.Location);
                        e.Handled = true;
                    }
                }
                if (topHeader != null)
                {
                    // The header cell is split into two bands. With a cell height of 60 and
                    // TopAreaHeight 30, the merged title gets the top 30 pixels and the column's
                    // own header the bottom 30.
                    int layerColHeaderHeight = e.CellBounds.Height;

                    //获得被合并标题的长度
                    int mergedSpanWidth = 0;
                    // Moves left from the current cell by the widths of the earlier spanned
                    // columns. With a merge starting at column 2, painting column 4 with widths of
                    // 80 and 80 gives X - 160, so every column draws the same band.
                    int mergedLeft = e.CellBounds.X;
                    for (int i = topHeader.Index; i < e.ColumnIndex; i++)
                        mergedLeft -= Columns[i].Width;
                    // Sums the widths of the spanned columns, so the top band covers them all.
                    // Spanning columns 2 to 4 with widths 80, 80 and 100 gives 260.
                    // Index + Span must not exceed Columns.Count.
                    for (int i = topHeader.Index; i < topHeader.Index + topHeader.Span; i++)
                    {
                        mergedSpanWidth += Columns[i].Width;
                    }

                    //垂直合并的RectangleF
                    RectangleF topRectangle = new RectangleF(
                        new PointF(mergedLeft, e.CellBounds.Y),
                        new SizeF(mergedSpanWidth, topHeader.TopAreaHeight));

                    // The lower band keeps the cell's own width and starts TopAreaHeight pixels
                    // below the top.
                    Rectangle bottomRectangle = new Rectangle(
                        e.CellBounds.X,
                        e.CellBounds.Y + topHeader.TopAreaHeight,
                        e.CellBounds.Width,
                        layerColHeaderHeight - topHeader.TopAreaHeight);

                    //顶层方格的字符串中心格式
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center; //横向中心显示
                    strFormat.LineAlignment = StringAlignment.Center; //纵向中点对齐

                    //取消标题区域的默认绘制-----重要!
                    e.PaintBackground(bottomRectangle, false);

                    //合并部分标题填充背景、矩形框和标题文字
                    Region clip = e.Graphics.Clip;
                    // Clipping to this cell lets each column draw the whole band but show only its
                    // own slice; the old clip is put back afterwards.
                    e.Graphics.SetClip(e.CellBounds);
                    e.Graphics.FillRectangle(sbrushTopColHeaderBack, topRectangle);
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Gray, topRectangle.X, topRectangle.Y, topRectangle.Width - 1, topRectangle.Height);
                    e.Graphics.DrawString(topHeader.Text, topHeader.TopTextFont, sbrushHeaderFont, topRectangle, strFormat);
                    e.Graphics.Clip = clip;

                    //底部列头填充背景、矩形框和标题文字
                    e.Graphics.FillRectangle(sbrushTopColHeaderBack, bottomRectangle);


                    //绘制线条
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Gray, bottomRectangle);
                    // Separator between the top band and the column's own header.
                    e.Graphics.DrawLine(new Pen(gridBrush),
                        e.CellBounds.Left,
                        e.CellBounds.Top + topHeader.TopAreaHeight,
                        e.CellBounds.Right,
                        e.CellBounds.Top + topHeader.TopAreaHeight);
                    // Bottom edge of the header cell.
                    e.Graphics.DrawLine(new Pen(gridBrush),
                        e.CellBounds.Left,
                        e.CellBounds.Bottom - 1,
                        e.CellBounds.Right,
                        e.CellBounds.Bottom - 1);
                    // A second line one pixel above the band separator, so the separator is two
                    // pixels thick.
                    e.Graphics.DrawLine(new Pen(gridBrush),
                        e.CellBounds.Left,
                        e.CellBounds.Top + topHeader.TopAreaHeight - 1,
                        e.CellBounds.Right,
                        e.CellBounds.Top + topHeader.TopAreaHeight - 1);
                    // Left and right edges are drawn only in the lower band, so the top band reads
                    // as one piece across the merged columns.
                    e.Graphics.DrawLine(new Pen(gridBrush),
                        e.CellBounds.Left,
                        bottomRectangle.Top,
                        e.CellBounds.Left,
                        e.CellBounds.Top + e.CellBounds.Height);
                    e.Graphics.DrawLine(new Pen(gridBrush),
                        e.CellBounds.Right,
                        bottomRectangle.Top,
                        e.CellBounds.Right,
                        e.CellBounds.Top + e.CellBounds.Height);
                    // The column's header text is centered in the lower band, because the default
                    // content painting would lay it out over the whole cell.
                    Font headerFont = e.CellStyle.Font;
                    //在底部区域绘制列头文字（PaintContent总按整个单元格排版，文字会落在合并栏上）
                    e.Graphics.DrawString(Columns[e.ColumnIndex].HeaderText, headerFont, sbrushHeaderFont, bottomRectangle, strFormat);
                    e.CellStyle.Font = new Font(headerFont.FontFamily,
                                                headerFont.Size,
                                                headerFont.Style);
                    // Handled keeps the default header painting from drawing over this.
                    e.Handled = true;
                }
            }

            #endregion

            base.OnCellPainting(e);
        }
        //增加行头编号的逻辑
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers are drawn after the row is painted, so the default row header content
            // does not cover them.
            if (this.ShowLineNo)
            {
                try
                {
                    // Right-aligned inside the row header, 4 pixels short of its right edge.
                    Rectangle rectangle = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth - 4,
                                    e.RowBounds.Height);
                    // 1-based: the row at index 0 shows "1".
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(e.RowIndex + 1),
                        Font, rectangle, Color.Black,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                }
                catch { }
            }
            base.OnRowPostPaint(e);
        }
        protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
        {
            // Passes the current dirty flag back to the grid before the base raises
            // CurrentCellDirtyStateChanged.
            NotifyCurrentCellDirty(this.IsCurrentCellDirty);
            base.OnCurrentCellDirtyStateChanged(e);
        }
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
        }
        /// <summary>
        /// Leaving the grid sets the editing box and the current row's selection color back to
        /// white.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            DataGridViewTextBoxEditingControl dgvTCol;
            dgvTCol = this.EditingControl as DataGridViewTextBoxEditingControl;
            if (dgvTCol != null)
                dgvTCol.BackColor = Color.White;
            if (this.CurrentRow != null)
            {
                this.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
            }
            base.OnLeave(e);
        }
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            //设置编辑框底色
            DataGridViewTextBoxEditingControl dgvTCol;
            // The editing text box gets the same light blue used for selected editable cells.
            dgvTCol = this.EditingControl as DataGridViewTextBoxEditingControl;
            if (dgvTCol != null)
                dgvTCol.BackColor = Color.FromArgb(197, 217, 241);
            base.OnCellBeginEdit(e);
        }
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Only text box columns clear the dirty flag when editing ends; other column types
            // keep theirs.
            if (Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
            {
                if (this.IsCurrentCellDirty) this.NotifyCurrentCellDirty(false);
            }
            base.OnCellEndEdit(e);
        }
        /// <summary>
        /// 为中国式金额单元格加千分位符+格式
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Money columns are recognised by column name, number formats by column index.
            string header = this.Columns[e.ColumnIndex].Name;
            if (e.RowIndex >= 0 && _ChineseMoneyColumnNames.Contains(header))
            {
                // Null and DBNull money values keep the default formatting.
                if (e.Value == null || e.Value == DBNull.Value)
                    return;
                StringBuilder tempValues = new StringBuilder();
                bool isEmpty = true;
                // Always two decimals: 1234.5 becomes "1234.50". A value that Convert.ToDecimal
                // cannot convert throws here.
                string tempStr = Convert.ToDecimal(e.Value).ToString("f2");
                char[] spVluesAry = tempStr.ToCharArray();
                for (int i = 0; i < spVluesAry.Length; i++)
                {
                    // Both counters are positions counted from the end. For "1234.50",
                    // dotZoneNumber is 0 for the last digit, 2 for the separator, 3 for "4" and 6
                    // for "1"; addNumber is always dotZoneNumber - 1.
                    int addNumber = spVluesAry.Length - 2 - i;
                    int dotZoneNumber = spVluesAry.Length - 1 - i;
                    // 3到9位的数字先写出，下面再把它换成该位的单位标记
                    if (dotZoneNumber >= 3 && dotZoneNumber <= 9)
                        tempValues.Append(spVluesAry[i]);
                    // Position 2 is the decimal separator, which is never '0', so isEmpty becomes
                    // false here.
                    if (dotZoneNumber == 2)
                    {
                        #region 在小数点后第一位处理
                        if (spVluesAry[i] != '0')
                        {
                            isEmpty = false;
                        }
                        if (dotZoneNumber == 2 && isEmpty)
                        {
                            spVluesAry[i] = 'ⅴ';
                            tempValues.Append(spVluesAry[i] + ",");
                            isEmpty = false;
                            continue;
                        }
                        #endregion
                        #region 在小数点后第一第二位处理
                        if (dotZoneNumber == 1 && isEmpty)
                        {
                            spVluesAry[i] = 'æ';
                            tempValues.Append(spVluesAry[i]);
                            isEmpty = false;
                            break;
                        }
                        #endregion
                    }
                    else if (dotZoneNumber == 3)
                    {
                        // From position 3 to 9 the digit has already been appended above; the
                        // array slot now gets a marker character that the checks below test in
                        // place of the digit.
                        spVluesAry[i] = 'v';
                    }
                    else if (dotZoneNumber == 4)
                    {
                        spVluesAry[i] = 'œ';
                    }
                    else if (dotZoneNumber == 5)
                    {
                        spVluesAry[i] = '?';
                    }
                    else if (dotZoneNumber == 6)
                    {
                        spVluesAry[i] = 'z';
                    }
                    else if (dotZoneNumber == 7)
                    {
                        spVluesAry[i] = '?';
                    }
                    else if (dotZoneNumber == 8)
                    {
                        spVluesAry[i] = '?';
                    }
                    else if (dotZoneNumber == 9)
                    {
                        spVluesAry[i] = '?';
                    }
                    // Positions where addNumber is a multiple of three get a group mark or a unit
                    // character. In C# the remainder keeps the sign, so negative addNumber values
                    // at the last digits never match.
                    if (addNumber % 3 == 0)
                    {
                        #region 1
                        if (spVluesAry[i] != '0')
                        {
                            isEmpty = false;
                            char[] unitAry = new char[]{'万','亿'};
                            // addNumber 3 gives index 0 ('万'), 6 gives 1 ('亿'), and 9 gives 0
                            // again. addNumber 0 gives -1, which takes the branch below with no
                            // unit.
                            int index = ((addNumber / 3) - 1) % unitAry.Length;
                            if (index < 0)
                            {
                                if (dotZoneNumber != 2)
                                {
                                    tempValues.Append(spVluesAry[i]);
                                    tempValues.Append(",");
                                }
                                continue;
                            }
                            if (dotZoneNumber != 2)
                            {
                                tempValues.Append(spVluesAry[i]);
                                tempValues.Append(",");
                            }
                            tempValues.Append(unitAry[index]);
                        }
                        #endregion
                        #region 2
                        else
                        {
                            // A zero at a group position is written only once a non-zero character
                            // has been seen. Before that, the scan stops.
                            if (!isEmpty)
                            {
                                char[] unitAry = new char[] { '万', '亿' };
                                int index = ((addNumber / 3) - 1) % unitAry.Length;
                                if (index < 0)
                                {
                                    if (dotZoneNumber != 2)
                                    {
                                        tempValues.Append(spVluesAry[i]);
                                        tempValues.Append(",");
                                    }
                                    // Only the two marker characters are appended again after the
                                    // group mark.
                                    if (spVluesAry[i] == 'v' || spVluesAry[i] == 'ⅴ')
                                        tempValues.Append(spVluesAry[i]);
                                    continue;
                                }
                                if (dotZoneNumber != 2)
                                {
                                    tempValues.Append(spVluesAry[i]);
                                    tempValues.Append(",");
                                }
                                if (spVluesAry[i] == 'v' || spVluesAry[i] == 'ⅴ')
                                    tempValues.Append(spVluesAry[i]);
                            }
                            else
                            {
                                if (dotZoneNumber != 2)
                                {
                                    spVluesAry[i] = '0';
                                }
                                break;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region 3
                        // Inside a group, zeros are dropped and any other character is appended.
                        if (spVluesAry[i] != '0')
                        {
                            isEmpty = false;
                            tempValues.Append(spVluesAry[i]);
                        }
                        #endregion
                    }
                }
                // FormattingApplied tells the grid not to format the value again; OnCellPainting
                // still draws money cells through the paint helper.
                e.Value = tempValues.ToString();

                e.FormattingApplied = true;
            }
            else if (e.RowIndex >= 0 && _numberColumnFormats.ContainsKey(e.ColumnIndex) && e.Value != null && e.Value != DBNull.Value)
            {
                decimal number;
                // The value is parsed from its string form; values that do not parse keep the
                // default formatting.
                if (decimal.TryParse(Convert.ToString(e.Value), out number))
                {
                    // With Digit 2 and Percent, 0.125 becomes "12.50%"; with prefix "¥" and no
                    // Percent, 1234.5 becomes "¥1,234.50" where the current culture groups with
                    // commas. With ShowZero off, zero shows as empty.
                    NumberColumnFormat format = _numberColumnFormats[e.ColumnIndex];
                    // 零值按ShowZero决定是否显示；百分比先乘100再加%，前缀（如货币符号）加在最前
                    e.Value = number == 0 && !ShowZero ? ""
                        : (format.Prefix ?? "") + (format.Percent ? number * 100 : number).ToString("N" + format.Digit) + (format.Percent ? "%" : "");
                    e.FormattingApplied = true;
                }
            }
            // Base runs after this, so CellFormatting handlers receive the formatted value.
            base.OnCellFormatting(e);
        }

        /// <summary>
        /// 中国式金额列：表头画单位格（亿…元角分），单元格按单位格逐位画数字
        /// </summary>
        private bool PaintMoneyCell(DataGridViewCellPaintingEventArgs e)
        {
            // Returns false for anything that is not a money column, and OnCellPainting then tries
            // a merge.
            if (e.ColumnIndex < 0 || !_ChineseMoneyColumnNames.Contains(Columns[e.ColumnIndex].Name))
                return false;
            if (e.RowIndex < 0)
            {
                // A money header inside a merged header band is left to the merged header painting
                // in OnCellPainting.
                if (_TopHeaders.Any(h => e.ColumnIndex >= h.Index && e.ColumnIndex < h.Index + h.Span))
                    return false;
                // The header gets the top title band and the row of unit slots, each
                // EachMoneyUnitWidth pixels wide.
                DataGridViewEx.DataGridViewHelper.DataGridViewPaintHelper.DrawChineseMoneyHeader(this, e.Graphics, e.CellBounds, e.RowIndex, e.ColumnIndex,
                    e.CellStyle.Font, e.CellStyle.ForeColor, e.CellStyle.BackColor, _HeaderGridColor, Color.Red,
                    _TopMoneyHeaderTitleHeight, _TopMoneyHeaderTitleFont, _BottomMoneyHeaderTitleFont, _EachMoneyUnitWidth);
            }
            else
            {
                // Data cells get one digit per slot, aligned with the header slots above them.
                DataGridViewEx.DataGridViewHelper.DataGridViewPaintHelper.DrawChineseMoneyCell(this, e.Graphics, e.CellBounds, e.RowIndex, e.ColumnIndex,
                    e.CellStyle.Font, e.CellStyle.ForeColor, e.CellStyle.BackColor, _HeaderGridColor, Color.Red, _EachMoneyUnitWidth);
            }
            // Handled stops the default painting; true tells OnCellPainting to skip the rest.
            e.Handled = true;
            return true;
        }

        /// <summary>
        /// 合并单元格：MergeCols为一行内横向合并，MergeRows为一列内纵向合并。
        /// 每个被合并的单元格只画背景和合并区的外框，再把合并文本按整个区域排版、裁剪到本单元格内
        /// </summary>
        private bool PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            // Headers are never merged here; only data cells can be.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return false;
            // area grows from this cell to the whole merged range, so the text is centered on the
            // range and not on the single cell.
            Rectangle area = e.CellBounds;
            // Row merges (MergeCols) are searched first; the first setting that covers the cell is
            // used.
            MergeContentSetting merge = _MergeCols.FirstOrDefault(m => m.RowIndex == e.RowIndex && e.ColumnIndex >= m.ColIndex && e.ColumnIndex < m.ColIndex + m.Span);
            bool last;
            if (merge != null)
            {
                // Hidden columns count as zero width. With a merge from column 1, painting column
                // 3 after a visible column of 50 and a hidden column 2 moves X back by 50.
                for (int i = merge.ColIndex; i < e.ColumnIndex; i++)
                    area.X -= Columns[i].Visible ? Columns[i].Width : 0;
                area.Width = 0;
                // The width is summed only over columns that exist, so a span past the last column
                // is cut short.
                for (int i = merge.ColIndex; i < merge.ColIndex + merge.Span && i < Columns.Count; i++)
                    area.Width += Columns[i].Visible ? Columns[i].Width : 0;
                // Only the last cell of the span draws the closing edge of the range.
                last = e.ColumnIndex == merge.ColIndex + merge.Span - 1;
            }
            else
            {
                // Column merges (MergeRows) are searched next, and only when no row merge covers
                // the cell.
                merge = _MergeRows.FirstOrDefault(m => m.ColIndex == e.ColumnIndex && e.RowIndex >= m.RowIndex && e.RowIndex < m.RowIndex + m.Span);
                if (merge == null)
                    return false;
                // Hidden rows count as zero height, as with columns above.
                for (int i = merge.RowIndex; i < e.RowIndex; i++)
                    area.Y -= Rows[i].Visible ? Rows[i].Height : 0;
                area.Height = 0;
                for (int i = merge.RowIndex; i < merge.RowIndex + merge.Span && i < Rows.Count; i++)
                    area.Height += Rows[i].Visible ? Rows[i].Height : 0;
                last = e.RowIndex == merge.RowIndex + merge.Span - 1;
            }
            using (SolidBrush back = new SolidBrush(e.CellStyle.BackColor))
            using (Pen grid = new Pen(this.GridColor))
            {
                // The fill wipes the normal grid lines and content of this cell, so only the edges
                // drawn below remain.
                e.Graphics.FillRectangle(back, e.CellBounds);
                // 合并区内部不画分隔线，只画区域的右边和底边
                if (merge.RowIndex == e.RowIndex && _MergeCols.Contains(merge))
                {
                    // Row merge: each cell draws its bottom line, and only the last cell draws the
                    // right edge, so no line shows between the merged cells.
                    e.Graphics.DrawLine(grid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    if (last)
                        e.Graphics.DrawLine(grid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
                else
                {
                    // Column merge: each cell draws its right line, and only the last cell draws
                    // the bottom edge.
                    e.Graphics.DrawLine(grid, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    if (last)
                        e.Graphics.DrawLine(grid, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                }
            }
            using (SolidBrush fore = new SolidBrush(e.CellStyle.ForeColor))
            using (StringFormat format = new StringFormat { Alignment = merge.MergeTextAlignment, LineAlignment = StringAlignment.Center })
            {
                // The text is laid out over the whole merged area but clipped to this cell. Each
                // cell draws its own slice, and together the slices form one line of text.
                Region clip = e.Graphics.Clip;
                e.Graphics.SetClip(e.CellBounds);
                // MergeTextFont, when set, replaces the cell style font.
                e.Graphics.DrawString(merge.MergeText, merge.MergeTextFont ?? e.CellStyle.Font, fore, area, format);
                e.Graphics.Clip = clip;
            }
            // Handled stops the default painting of this cell.
            e.Handled = true;
            return true;
        }
        /// <summary>
        /// 重写ProcessCmdKey方法
        /// 添加对enter键事件的处理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //KeyCode属性可获取不带任何修改器的键
            Keys keyCode = keyData & Keys.KeyCode;
            // Shift is compared to the whole modifier set, so Ctrl+Shift+Enter counts as "not
            // Shift" and moves forward.
            Keys modifiers = keyData & Keys.Modifiers;
            // Only Enter is handled here; every other key goes straight to base.
            switch (keyCode)
            {
                case Keys.Return:
                    {
                        // With no current cell, Enter goes to base unchanged.
                        if (this.CurrentCell == null)
                            break;
                        // When the cell is not in edit mode, Enter moves the current cell itself
                        // and is consumed. When it is in edit mode, execution falls through to the
                        // header check box sync below.
                        if (false == this.CurrentCell.IsInEditMode)
                        {
                            switch (keyCode)
                            {
                                case Keys.Return:
                                    // EnterDirect false (the default) moves down a row; true moves
                                    // right along the row.
                                    if (EnterDirect == false)
                                    {
                                        // Shift+Enter moves the other way.
                                        if (modifiers != Keys.Shift)
                                        {
                                            #region 垂直
                                            // On the last row a new row is added first, so that
                                            // RowIndex + 1 below always exists. Without the Add,
                                            // the index would be out of range. A grid bound to a
                                            // DataSource takes no row added here, so it stays.
                                            if (this.CurrentCell.RowIndex == this.Rows.Count - 1)
                                            {
                                                if (this.DataSource != null)
                                                    return true;
                                                this.Rows.Add();
                                                // The new row is marked dirty so the grid treats it
                                                // as an edited row.
                                                this.NotifyCurrentCellDirty(true);
                                                this.RefreshEdit();
                                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells[this.CurrentCell.ColumnIndex];
                                                // Home is sent so that the caret of the new cell's
                                                // editor starts at the beginning.
                                                SendKeys.Send("{home}");
                                            }
                                            else
                                            {
                                                this.RefreshEdit();
                                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells[this.CurrentCell.ColumnIndex];
                                                SendKeys.Send("{home}");
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            #region 垂直反方向
                                            // Shift+Enter on the first row does nothing, but the
                                            // key is still consumed below.
                                            if (this.CurrentCell.RowIndex > 0)
                                            {
                                                this.RefreshEdit();
                                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex - 1].Cells[this.CurrentCell.ColumnIndex];
                                                SendKeys.Send("{home}");
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        if (modifiers != Keys.Shift)
                                        {
                                            #region 水平
                                            // In horizontal mode Enter on the last column wraps to
                                            // column 0 of the next row, adding that row when the
                                            // current one is last. A grid bound to a DataSource
                                            // takes no row added here, so it stays on its last row.
                                            if (this.CurrentCell.ColumnIndex == this.Columns.Count - 1)
                                            {
                                                if (this.CurrentCell.RowIndex == this.Rows.Count - 1)
                                                {
                                                    if (this.DataSource != null)
                                                        return true;
                                                    this.Rows.Add();
                                                    this.NotifyCurrentCellDirty(true);
                                                }
                                                this.RefreshEdit();
                                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells[0];
                                                SendKeys.Send("{home}");
                                            }
                                            else
                                            {
                                                this.RefreshEdit();
                                                // Moving within a row sends no Home key.
                                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[this.CurrentCell.ColumnIndex + 1];
                                            }

                                            #endregion
                                        }
                                        else
                                        {
                                            #region 水平反方相
                                            // On column 0, Shift+Enter goes to the last column of
                                            // the previous row; on the very first cell it does
                                            // nothing.
                                            if (this.CurrentCell.ColumnIndex == 0)
                                            {
                                                if (this.CurrentCell.RowIndex > 0)
                                                {
                                                    this.RefreshEdit();
                                                    this.CurrentCell = this.Rows[this.CurrentCell.RowIndex - 1].Cells[this.Columns.Count - 1];
                                                }
                                            }
                                            else
                                            {
                                                this.RefreshEdit();
                                                this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells[this.CurrentCell.ColumnIndex - 1];
                                            }
                                            #endregion
                                        }
                                    }
                                    // Returning true keeps base from handling the same Enter
                                    // again.
                                    return true;
                            }
                            return false;
                        }
                        // In edit mode, Enter copies the header check box's state into every row
                        // of CheckBoxColumnIndex through HeaderCheckBoxState, and then lets base
                        // process Enter.
                        if (headerCheckBox.Checked == false)
                        {
                            this.HeaderCheckBoxState = false;
                        }
                        else
                        {
                            this.HeaderCheckBoxState = true;
                        }
                        break;
                    }
            }
            // Keys other than Enter, and Enter while editing, get the default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                // DataGridView reuses its editing control across cells, so the handlers are
                // removed before being added again to keep a single subscription each.
                TextBox tb = e.Control as TextBox;
                tb.TextChanged -= new EventHandler(Dgv_TextChanged);
                tb.KeyDown -= new KeyEventHandler(Dgv_TextKeyDown);
                tb.KeyPress -= new KeyPressEventHandler(Dgv_TextKeyPress);
                tb.KeyUp -= new KeyEventHandler(Dgv_TextKeyUp);
                tb.LostFocus -= new EventHandler(Dgv_TextLeave);
                tb.TextChanged += new EventHandler(Dgv_TextChanged);
                tb.KeyDown += new KeyEventHandler(Dgv_TextKeyDown);
                tb.KeyPress += new KeyPressEventHandler(Dgv_TextKeyPress);
                tb.KeyUp += new KeyEventHandler(Dgv_TextKeyUp);
                tb.LostFocus += new EventHandler(Dgv_TextLeave);
                base.OnEditingControlShowing(e);
            }
            else
            {
                if (e.Control is NumericUpDown)
                {
                    // NumericUpDown editors are given the currency format "C".
                    e.CellStyle.Format = "C";
                    base.OnEditingControlShowing(e);
                }
                else
                    base.OnEditingControlShowing(e);
            }
        }
        #region 为表格添加美化（主要是添加表格全选）
        /// <summary>
        /// 为表格添加美化（主要是添加表格全选），绘制在OnPaint中完成
        /// </summary>
        private void Beautify()
        {
            // 全选列：CheckBoxColumnIndex指定的列，未指定时为第一个复选框列
            DataGridViewColumn column = CheckBoxColumnIndex >= 0 && CheckBoxColumnIndex < Columns.Count
                ? Columns[CheckBoxColumnIndex]
                : Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.CellTemplate is DataGridViewCheckBoxCell);
            // Stops when there is no candidate column, when the header cell is already installed,
            // or when the select-all feature is switched off.
            if (column == null || column.HeaderCell == headerCheckBox || !showCheckBox)
                return;
            headerCheckBox.BeautifyCheckBox = this.BeautifyCheckBox;
            headerCheckBox.HeaderGridColor = this.HeaderGridColor;
            // The column's current header value is carried over, so the header text stays after
            // the cell is swapped.
            headerCheckBox.Value = column.HeaderCell.Value;
            // Replacing the header cell moves the shared check box onto this column;
            // OnCheckBoxClicked then reports clicks for it.
            column.HeaderCell = headerCheckBox;
            // Taken off first so that repeated Beautify calls leave one handler.
            headerCheckBox.OnCheckBoxClicked -= HeaderCheckBox_OnCheckBoxClicked;
            headerCheckBox.OnCheckBoxClicked += HeaderCheckBox_OnCheckBoxClicked;
        }
        /// <summary>
        /// 寻找列表中的支持全选的Check类型列
        /// </summary>
        /// <returns></returns>
        private bool FindCheckColum()
        {
            // With no index set, true once any column is a check box column. With an index set,
            // true without looking at the column.
            if (CheckBoxColumnIndex == -1)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    if (this.Columns[i] is DataGridViewCheckBoxColumn)
                        return this.enableFullSelect = true;
                    if (!this.enableFullSelect)
                        this.enableFullSelect = false;
                }
            }
            else
            {
                this.enableFullSelect = true;
            }
            return this.enableFullSelect;
        }

        /// <summary>
        /// 当点击了全选列的headerText时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HeaderCheckBox_OnCheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // Writes the header's new state into the header cell's own column in every row,
            // whichever column that is.
            foreach (DataGridViewRow row in Rows)
            {
                // Writes the state into the column that holds the header check box. RefreshEdit then
                // redraws an open editor with the new value.
                row.Cells[((DataGridViewCell)sender).ColumnIndex].Value = e.CheckedState;
            }
            // RefreshEdit redraws an open editor so that it shows the new value.
            this.RefreshEdit();
        }
        #endregion

        #region ListView要素相关
        /// <summary>
        /// 清除ListView中的勾选项
        /// </summary>
        /// <param name="lv"></param>
        private void SelectListViewItem(ref ListView lv)
        {
            // Unchecks every checked item; the ref list itself is not replaced.
            foreach (ListViewItem item in lv.CheckedItems)
                item.Checked = false;
        }


        /// <summary>
        /// 金额单元格,只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Dgv_TextKeyDown(object sender, KeyEventArgs e)
        {
            // Handlers are raised before the filter below, so they see every key.
            CellKeyDown?.Invoke(this, e);
            if (_numberColumnFormats.ContainsKey(this.CurrentCell.ColumnIndex))
            {
                // Number columns accept only digits, the decimal point, Backspace, Delete, Enter
                // and the left and right arrows; every other key, including minus, is suppressed
                // before KeyPress.
                if (e.KeyCode == Keys.Back
                    || e.KeyCode == Keys.Enter
                    || e.KeyCode == Keys.Left
                    || e.KeyCode == Keys.Right
                    || e.KeyCode == Keys.Delete
                    || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                    || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                    || e.KeyCode == Keys.OemPeriod
                    || e.KeyCode == Keys.Decimal)
                {
                }
                else
                    e.SuppressKeyPress = true;
            }
        }
        void Dgv_TextKeyPress(object sender, KeyPressEventArgs e)
        {
            CellKeyPress?.Invoke(this, e);
            if (_numberColumnFormats.ContainsKey(this.CurrentCell.ColumnIndex))
            {
                // The second filter passes digits, Backspace (character 8) and a first '.'; with
                // "12.5" in the box, another '.' is rejected.
                if (e.KeyChar == '.' || (int)e.KeyChar == 8 || char.IsDigit(e.KeyChar) == true)
                {
                    if (e.KeyChar == '.' && (sender as TextBox).Text.Contains('.'))
                        e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 文本输入事件[ListView]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Dgv_TextKeyUp(object sender, KeyEventArgs e)
        {
            // The event is raised for every column, before the ListView check.
            CellKeyUp?.Invoke(this, e);
            if (!_lvList.ContainsKey(this.CurrentCell.ColumnIndex))
                return;

            // The list of the column being edited; Enter takes its first selected item.
            ListView lv = _lvList[this.CurrentCell.ColumnIndex];

            if (e.KeyCode == Keys.Enter)
            {
                //点击enter键后的处理
                if (lv.SelectedItems.Count == 0)
                    return;
                ListViewItem lvi = lv.SelectedItems[0];
                DateTime dateTime = new DateTime();
                string dateString = string.Empty;
                decimal? dataDecimal = null;
                // Every map of this column that has a list key is applied in turn, unless the
                // break below stops the loop.
                foreach (ViewItemMap map in _lvColumnMap)
                {
                    if (map.ColumnIndex == this.CurrentCell.ColumnIndex && map.ListViewColumn != "")
                    {
                        // Once a date or number has been read, the loop stops at the next map
                        // whose key exists in the chosen item.
                        if ((dataDecimal != null || !string.IsNullOrWhiteSpace(dateString)) && lvi.SubItems.IndexOfKey(map.ListViewColumn) >= 0)
                            break;

                        if (_listViewDataType.ContainsKey(this.CurrentCell.ColumnIndex))
                        {
                            if (_listViewDataType[this.CurrentCell.ColumnIndex] == typeof(IDateTime))
                            {
                                // A date that does not parse leaves dateTime at its default, and
                                // nothing is written for it below.
                                DateTime.TryParse(lvi.SubItems[map.ListViewColumn].Text, out dateTime);
                                dateString = lvi.SubItems[map.ListViewColumn].Text;
                            }
                            else if (_listViewDataType[this.CurrentCell.ColumnIndex] == typeof(INumber))
                            {
                                // Text that is not a number makes Convert.ToDecimal throw.
                                dataDecimal = Convert.ToDecimal(lvi.SubItems[map.ListViewColumn].Text);
                            }
                        }

                        // The target cell is found by name in the current row, so a map can fill a
                        // different column than the one being edited.
                        DataGridViewCell cell = this.CurrentRow.Cells[map.DataGridViewColumn];
                        // The default DateTime means "no date"; a number read for an earlier map
                        // stays set for the maps after it.
                        if (dateTime != new DateTime())
                            cell.Value = dateTime;
                        else if (dataDecimal != null)
                            cell.Value = dataDecimal;
                    }

                }
                // CancelEdit drops the typed text so that it does not overwrite the values just
                // written; then the edit is ended, the list closed and the row marked dirty.
                this.CancelEdit();
                this.EndEdit();
                this.Refresh();
                this.HideAllListView();
                this.NotifyCurrentCellDirty(true);
                // The event is raised last, after the values are in the row.
                ListViewClicked?.Invoke(this, new ListViewEventArgs(lvi, Columns[this.CurrentCell.ColumnIndex].Name, this.CurrentCell.ColumnIndex));
            }
        }

        /// <summary>
        /// 文本框失去焦点时隐藏ListView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Dgv_TextLeave(object sender, EventArgs e)
        {
            // If the mouse is over a visible list when the text box loses focus, the lists stay
            // open, so a click on the list is not lost.
            Point mouse = this.PointToClient(MousePosition);
            foreach (ListView lv in _lvList.Values)
            {
                if (lv.Visible && lv.Bounds.Contains(mouse))
                    return;
            }
            this.HideAllListView();
        }

        /// <summary>
        /// 文本变化时在当前单元格下方显示ListView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Dgv_TextChanged(object sender, EventArgs e)
        {
            // Runs only for columns that have a list; other columns edit normally.
            if (this.CurrentCell == null || !_lvList.ContainsKey(this.CurrentCell.ColumnIndex))
                return;

            ListView lv = _lvList[this.CurrentCell.ColumnIndex];
            // The list opens directly under the current cell, with the cell's width and its own
            // height.
            Rectangle rect = this.GetCellDisplayRectangle(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex, false);
            left = rect.Left;
            top = rect.Bottom;
            width = rect.Width;
            height = lv.Height;
            // The list is made a child of the grid on first use; later text changes only move it.
            if (lv.Parent != this)
                this.Controls.Add(lv);
            lv.SetBounds(left, top, width, height);
            lv.Visible = true;
            // BringToFront keeps the list above the grid's cells and its editing control.
            lv.BringToFront();
            // The sender is the editing text box, so the event carries the text typed so far.
            ListViewChanged?.Invoke(this, new ListViewEventArgs(((Control)sender).Text, Columns[this.CurrentCell.ColumnIndex].Name, this.CurrentCell.ColumnIndex));
        }
        #endregion

        #region ListView列控件事件和日期和数值类别
        private void Dgv_ListViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.PointToClient(this.PointToClient(MousePosition));
        }

        /// <summary>
        /// A list that loses focus closes all lists, not just itself.
        /// </summary>
        private void Dgv_ListViewLostFocus(object sender, EventArgs e)
        {
            this.HideAllListView();
        }
        /// <summary>
        /// ListView列控件双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgv_ListViewDoubleClick(object sender, MouseEventArgs e)
        {
            ListView lv = sender as ListView;
            // The hit test finds the item under the double-click; a click on empty space gives no
            // item, and the method returns.
            ListViewHitTestInfo info = lv.HitTest(e.X, e.Y);
            ListViewItem lvi = info.Item;

            if (lvi == null || lvi.SubItems.Count == 0)
                return;
            DateTime dateTime = new DateTime();
            string dateString = string.Empty;
            decimal? dataDecimal = null;

            // Only the first map of the current column is applied; the break at the end of the
            // body stops the loop after it.
            foreach (ViewItemMap map in _lvColumnMap)
            {
                if (map.ColumnIndex != this.CurrentCell.ColumnIndex)
                    continue;

                if ((dataDecimal != null || !string.IsNullOrWhiteSpace(dateString)) && lvi.SubItems.IndexOfKey(map.ListViewColumn) >= 0)
                    break;

                if (_listViewDataType.ContainsKey(this.CurrentCell.ColumnIndex))
                {
                    if (_listViewDataType[this.CurrentCell.ColumnIndex] == typeof(IDateTime))
                    {
                        DateTime.TryParse(lvi.SubItems[map.ListViewColumn].Text, out dateTime);
                        dateString = lvi.SubItems[map.ListViewColumn].Text;
                    }
                    else if (_listViewDataType[this.CurrentCell.ColumnIndex] == typeof(INumber))
                    {
                        dataDecimal = Convert.ToDecimal(lvi.SubItems[map.ListViewColumn].Text);
                    }
                }

                // While the cell is edited, its text as typed, not yet committed.
                object dataSource = this.CurrentCell.IsInEditMode ? this.CurrentCell.EditedFormattedValue : this.CurrentCell.Value;

                // With no value in the cell, the edit is cancelled, and nothing is written and no
                // event is raised.
                if (dataSource == null)
                {
                    this.CancelEdit();
                    return;
                }

                // The value goes into the cell named by the map in the current row.
                DataGridViewCell cell = this.CurrentRow.Cells[map.DataGridViewColumn];
                if (dateTime != new DateTime())
                    cell.Value = dateTime;
                else if (dataDecimal != null)
                    cell.Value = dataDecimal;
                // Raised only after the value has been written, and only for the first map.
                ListViewClicked?.Invoke(this, new ListViewEventArgs(lvi, Columns[this.CurrentCell.ColumnIndex].Name, this.CurrentCell.ColumnIndex));
                break;
            }

        }

        #endregion

        /// <summary>
        /// Raised through DrawBtnClick when a button in a DataGridViewOperationColumn is clicked.
        /// </summary>
        public event ActionButtonEventHander ActionButtonClick;
        /// <summary>
        /// The three merge lists are never null: each starts empty, and each setter below swaps
        /// null for an empty list.
        /// </summary>
        private List<MergeHeaderSetting> _TopHeaders = new List<MergeHeaderSetting>();
        private List<MergeContentSetting> _MergeRows = new List<MergeContentSetting>();
        private List<MergeContentSetting> _MergeCols = new List<MergeContentSetting>();
        /// <summary>
        /// 列标题合并
        /// </summary>
        [Description("列标题合并")]
        [Category("自定义-合并")]
        public MergeHeaderSetting[] TopHeaders
        {
            // Returns a copy; changing the array does not change the merges. The setter copies its
            // input the same way.
            get { return _TopHeaders.ToArray(); }
            set { _TopHeaders = value == null ? new List<MergeHeaderSetting>() : new List<MergeHeaderSetting>(value); }
        }
        /// <summary>
        /// 行合并-纵向合并
        /// </summary>
        [Description("行合并-纵向合并")]
        [Category("自定义-合并")]
        public MergeContentSetting[] MergeRows
        {
            // Same copying as TopHeaders: later changes to the array passed in are not seen.
            get { return _MergeRows.ToArray(); }
            set { _MergeRows = value == null ? new List<MergeContentSetting>() : new List<MergeContentSetting>(value); }
        }
        /// <summary>
        /// 列合并-横向合并
        /// </summary>
        [Category("自定义-合并")]
        [Description("列合并-横向合并")]
        public MergeContentSetting[] MergeCols
        {
            get { return _MergeCols.ToArray(); }
            set { _MergeCols = value == null ? new List<MergeContentSetting>() : new List<MergeContentSetting>(value); }
        }
        /// <summary>
        /// 中国式金额样式所在列名
        /// </summary>
        [Category("自定义-中国式金额样式")]
        [Description("中国式金额样式所在列名")]
        public string[] ChineseMoneyColumnNames
        {
            // Copied out and in like the merge settings. The names are compared with
            // List.Contains, which matches the exact string, case included.
            get { return _ChineseMoneyColumnNames.ToArray(); }
            set { _ChineseMoneyColumnNames = value == null ? new List<string>() : new List<string>(value); }
        }

        List<string> _ChineseMoneyColumnNames = new List<string>();

        /// <summary>
        /// 显示表格自定义边框，仅当BorderStyle为None时生效
        /// </summary>
        [Category("自定义-显示")]
        [Description("显示表格自定义边框，仅当BorderStyle为None时生效")]
        public bool BorderShow
        {
            // Read only in OnPaint, and only while BorderStyle is None.
            get;
            set;
        }

        /// <summary>
        /// 表格边框自定义颜色，仅当BorderStyle为None时生效
        /// </summary>
        [Category("自定义-显示")]
        [Description("表格边框自定义颜色，仅当BorderStyle为None时生效")]
        public Color BorderColor
        {
            // Set in the constructor to the same light blue as the header grid lines.
            get;
            set;
        }

        [Category("自定义-全选")]
        [Description("指定全选列坐标，若未设置该属性则默认寻找第一个出现的DataGridViewCheckBoxColumn作为全选列")]
        public int CheckBoxColumnIndex
        {
            // Read by Beautify, FindCheckColum and HeaderCheckBoxState; -1 means look for the
            // first check box column.
            get { return _CheckBoxColumnIndex; }
            set { _CheckBoxColumnIndex = value; }
        }

        [Description("ToolTip文本换行，每行显示的字符个数，设置为0时不换行")]
        [Category("自定义-显示")]
        public int ToolTipEachLineCharCount
        {
            // 0 by default, which turns tooltip wrapping off.
            get;
            set;
        }

        [DefaultValue(DataGridViewAutoSizeColumnsMode.Fill)]
        public new DataGridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            // Hides the base property only to give it DefaultValue(Fill), so the designer treats
            // the constructor's Fill as the default and does not write it out.
            get { return base.AutoSizeColumnsMode; }
            set { base.AutoSizeColumnsMode = value; }
        }

        [Category("行为")]
        [Description("回车移动方向")]
        public bool EnterDirect
        {
            // false (the default) makes Enter move down a row; true makes it move right along the
            // row, wrapping to the next row.
            get;
            set;
        }

        [Category("行为")]
        [Description("数值列是否显示零值")]
        public bool ShowZero
        {
            // Read only for columns registered with SetNumberFormat; money columns do not use it.
            get;
            set;
        }

        /// <summary>
        /// 表头全选勾选框美化
        /// </summary>
        [Category("自定义-样式")]
        [Description("表头全选勾选框美化")]
        public bool BeautifyCheckBox
        {
            // Copied to the header cell by Beautify.
            get { return _BeautifyCheckBox; }
            set { _BeautifyCheckBox = value; }
        }
        /// <summary>
        /// 获取列的实际宽度总和
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ColsSumWidth
        {
            // Sums only visible columns, so hidden columns add nothing.
            get { return Columns.GetColumnsWidth(DataGridViewElementStates.Visible); }
        }

        /// <summary>
        /// One ListView-to-grid column mapping, recorded by ListViewMap.
        /// </summary>
        private struct ViewItemMap
        {
            public int ColumnIndex;
            public string ListViewColumn;
            public string DataGridViewColumn;

            public ViewItemMap(int columnIndex, string lvColumn, string dgvColumn)
            {
                ColumnIndex = columnIndex;
                ListViewColumn = lvColumn;
                DataGridViewColumn = dgvColumn;
            }
        }

        /// <summary>
        /// Format of one number column, recorded by SetNumberFormat: Digit is the number of
        /// decimals for "N", Percent multiplies by 100 and adds "%", and Prefix is put in front.
        /// </summary>
        private struct NumberColumnFormat
        {
            public int Digit;
            public bool Percent;
            public string Prefix;

            public NumberColumnFormat(int digit, bool percent, string prefix)
            {
                Digit = digit;
                Percent = percent;
                Prefix = prefix;
            }
        }
    }
}
