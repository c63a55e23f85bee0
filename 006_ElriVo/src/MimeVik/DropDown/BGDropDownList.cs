/*
 * Implements a self-drawn drop-down selector. The control paints its own border, the filtered
 * selected text and an arrow or icon, and on click it pops up a ToolStripDropDown that hosts a
 * panel holding an optional search row and a one-column DataGridView. Setting DataSource fills the
 * grid row by row, and the search box hides non-matching rows while rebuilding
 * visibleRowIndexList. Mouse clicks and the Up, Down and Enter keys (coming from the grid, the
 * search box or ProcessCmdKey) all end in setSelectedValue, which consults SpecialButtonClick and
 * then goes through the SelectedIndex setter. That setter keeps _SelectedIndex, _SelectedValue and
 * _SelectedText consistent, raises the change events and repaints, and Text always reads back the
 * selected text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using ElriVo.MimeVik.DropDown;
using ElriVo.MimeVik.ScrollContainer;
namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// 表示Windows的下拉列表菜单
    /// </summary>
    public class BGDropDownList : Control
	{
		/// <summary>
		/// Grid row indexes currently shown, in ascending row order. The DataSource setter resets
		/// it to every row and the search handler rebuilds it; keyboard navigation and
		/// VisibleDataIndexValue read it, so it must match the rows' Visible flags.
		/// </summary>
		private List<int> visibleRowIndexList = new List<int>();
		/// <summary>
		/// 当 SelectedValue属性更改时发生
		/// </summary>
		public event BGDropDown.DropDownEventHander OnSelectedValueChanged;

		/// <summary>
		/// 当 SelectedIndex属性更改时发生
		/// </summary>
		public event BGDropDown.DropDownEventHander OnSelectedIndexChanged;
		/// <summary>       
		/// 右侧图标
		/// </summary>
		[Category("自定义-显示")]
		[Description("右侧图标")]
		public Image RightIcon { get; set; }

		/// <summary>       
		/// 显示文字需要过滤的字符串
		/// </summary>
		[Description("显示文字需要过滤的字符串")]
		[Category("自定义-显示")]
		public string[] FilterStrings { get; set; }

		/// <summary>
		/// 显示文字需要过滤的字符范围，开始字符和结束字符
		/// </summary>
		[Description("显示文字需要过滤的字符范围，开始字符和结束字符")]
		[Category("自定义-显示")]
		public object[] FilterCharRange;

		/// <summary>
		/// Read only by the search handler: when false, rows whose key matches a special button
		/// style stay visible whatever is typed.
		/// </summary>
		private bool _AllowSearchSpecialButtons;
		/// <summary>
		/// 获得或设置特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示
		/// </summary>
		[Description("特殊按钮是否参与搜索，false则一直显示，true则跟随文字进行搜索显示")]
		[Category("自定义-数据")]
		public bool AllowSearchSpecialButtons
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return this._AllowSearchSpecialButtons;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
				this._AllowSearchSpecialButtons = value;
			}
		}
		/// <summary>
		/// Read by DrawBorder for the main control and by OnClick to add one pixel of offset when
		/// the top edge is drawn.
		/// </summary>
		private LinePosition[] _LinePosition;
		/// <summary>
		/// 获得或设置控件的边框位置
		/// </summary>
		[DefaultValue(typeof(LinePosition), "All")]
		[Description("获得或设置控件的边框位置")]
		[Category("自定义-外观")]
		public LinePosition[] BorderLinePosition
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._LinePosition;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._LinePosition = value;
			}
		}
		private bool _BorderShow;

		private bool _SearchBox;
		/// <summary>
		/// 启用搜索框
		/// </summary>
		[Description("启用搜索框")]
		[Category("自定义-数据")]
		public bool SearchBox
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
            {
				return this._SearchBox;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
				this._SearchBox = value;
			}
		}
		/// <summary>
		/// Shared by every DrawText call: vertically centred, single line, with an ellipsis when
		/// the text is too wide.
		/// </summary>
		readonly StringFormat stringFormat = new StringFormat();
		/// <summary>
		/// 下拉菜单
		/// </summary>
		private ToolStripDropDown toolStripDropDown = new ToolStripDropDown();

		/// <summary>
		/// 容器
		/// </summary>
		readonly ToolStripControlHost toolStripControlHost;
		private int _DataGridViewMaxHeight = 120;
		private BGPanel panel;
		private ScrollContainer.BGScrollPanel plScroll;
		private Label lbSearch;
		private BGTextBox tbSearchText;
		private DataGridViewExt dataGridView;
		/// <summary>
		/// The grid's only column; it fills the width and is filled with each DataSource entry's
		/// Value, never its Key.
		/// </summary>
		private readonly DataGridViewTextBoxColumn bgddl = new DataGridViewTextBoxColumn();
		/// <summary>
		/// Space kept at the right edge; DrawImage places the icon or arrow from it and DrawText
		/// subtracts it from the text width.
		/// </summary>
		private int _PaddingRight = 8;
		private int _ItemWidth;
		/// <summary>
		/// 主窗口
		/// </summary>
		public BGDropDownList()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			// Pairs of inclusive character ranges removed from the painted text. With these
			// defaults, "a b" is drawn as "ab", because both the space (32) and character 127 are
			// stripped.
			this.FilterCharRange = new object[] { 32, 32, 127, 127 };
			this._BorderShow = true;
			this._BorderColor = Color.FromArgb(220, 223, 230);
			this._ItemBorderColor = Color.FromArgb(240, 240, 240);
			this._Radius = 4;
			this._ItemHeight = 30;
			this._SelectedIndex = -1;
			this._LinePosition = new LinePosition[] { LinePosition.All };
			this.BackColor = Color.White;
			this.ForeColor = Color.FromArgb(51, 51, 51);
			this.stringFormat.LineAlignment = StringAlignment.Center;
			this.stringFormat.Trimming = StringTrimming.EllipsisCharacter;
			this.stringFormat.FormatFlags = StringFormatFlags.NoWrap;

			// 搜索栏：标签和输入框
			this.lbSearch = new Label { Text = "搜索", AutoSize = false, Size = new Size(40, 28), Location = new Point(4, DropDownList.DateGridHeight), TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.Gray, BackColor = Color.White };
			// The search box starts right after the 40-pixel label at x 44, and
			// TextBox_SizeOverflow later stretches it to the panel width.
			this.tbSearchText = new BGTextBox { Location = new Point(44, DropDownList.DateGridHeight), Size = new Size(DropDownList.DateGridWidth - 48, 28), TextBorderShow = false };
			// Each change to the search text refilters the rows, including the reset to "" that
			// OnClick performs before opening.
			this.tbSearchText.TextChanged += this.TbSearchText_TextChanged;
			// PreviewKeyDown lets navigation keys typed in the search box drive the list while
			// focus stays in the text box.
			this.tbSearchText.InnerTextBox.PreviewKeyDown += this.InnerTextBox_PreviewKeyDown;

			// 选项列表
			this.dataGridView = DataGridViewExt.CreateDropDownList(this._ItemHeight);
			this.dataGridView.GridColor = this._ItemBorderColor;
			this.bgddl.Name = "bgddl";
			this.bgddl.DataPropertyName = "Value";
			this.bgddl.ReadOnly = true;
			this.bgddl.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.bgddl.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridView.Columns.Add(this.bgddl);
			this.dataGridView.KeyDown += this.DataGridView_KeyDown;
			// The grid's painting is only adjusted per cell style, so special-button rows get
			// their own look without custom drawing.
			this.dataGridView.CellPainting += this.DataGridView_CellPainting;
			this.dataGridView.CellClick += this.DataGridView_CellClick;
			this.dataGridView.CellMouseEnter += this.DataGridView_CellMouseEnter;
			this.dataGridView.CellMouseLeave += this.DataGridView_CellMouseLeave;

			// The initial height fits the minimum row count; OnClick recomputes location and
			// height each time before showing.
			this.plScroll = new BGScrollPanel { Location = new Point(0, DropDownList.DateGridHeight), Size = new Size(DropDownList.DateGridWidth, this._ItemHeight * DropDownList.DataGridMinRowCount) };
			this.plScroll.PlScrollArea.Controls.Add(this.dataGridView);

			this.panel = new BGPanel { BackColor = Color.White, ShowBorder = true, Radius = 0, Size = new Size(DropDownList.DateGridWidth, this.plScroll.Height), Margin = Padding.Empty, Padding = Padding.Empty };
			this.panel.Controls.Add(this.plScroll);
			this.panel.Controls.Add(this.lbSearch);
			this.panel.Controls.Add(this.tbSearchText);
			// Whenever the panel is resized, the search box is refitted and the host is resized to
			// match, so the popup follows the panel's size.
			this.panel.SizeChanged += this.TextBox_SizeOverflow;

			// AutoSize is off so that the host keeps exactly the panel's size, which is set
			// explicitly in OnClick and on resize.
			this.toolStripControlHost = new ToolStripControlHost(this.panel) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = this.panel.Size };
			this.toolStripDropDown.Padding = Padding.Empty;
			this.toolStripDropDown.Items.Add(this.toolStripControlHost);
			this.toolStripDropDown.Closed += this.Tsdd_Closed;
			this.toolStripDropDown.VisibleChanged += this.ToolStripDropDown_VisibleChanged;
			// 下拉宽度跟随控件宽度，容器大小跟随面板
			this.SizeChanged += (s, e) =>
			{
				// The popup is never narrower than DropDownList.DateGridWidth, ItemWidth or the
				// control itself; the ItemWidth setter applies the same rule.
				this.panel.Width = Math.Max(Math.Max(DropDownList.DateGridWidth, this.ItemWidth), this.Width);
				this.plScroll.Width = this.panel.Width;
			};
		}

		/// <summary>
		/// 下拉菜单不是子控件，随控件一起释放
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The drop-down is a separate top-level window, not a child control, so it must be
			// disposed here explicitly, after its keyboard capture is released.
			if (disposing)
			{
				this.toolStripDropDown.ReleaseKeyboard();
				this.toolStripDropDown.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 内部事件
		/// <summary>
		/// 编辑控件上的键盘事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InnerTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// 搜索框中：上下键移到列表，回车选中当前行（无当前行时选第一个可见行）
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
				this.DataGridView_KeyDown(this.dataGridView, new KeyEventArgs(e.KeyData));
		}
		/// <summary>
		/// 下拉列表框上的键盘事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataGridView_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the popup even when no rows are visible; Tsdd_Closed then returns
			// focus to the control.
			if (e.KeyCode == Keys.Escape)
			{
				this.toolStripDropDown.Close();
				e.Handled = true;
				return;
			}
			// With no visible rows, Up, Down and Enter do nothing and are left unhandled.
			if (this.visibleRowIndexList.Count == 0 || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Enter))
				return;
			// The position is within the visible list, not a row index; it is -1 when there is no
			// current row or when the current row is hidden. For example, with visible rows [0, 2,
			// 5] and current row 2, position is 1.
			int position = this.dataGridView.CurrentRow == null ? -1 : this.visibleRowIndexList.IndexOf(this.dataGridView.CurrentRow.Index);
			if (e.KeyCode == Keys.Enter)
			{
				// Enter with no usable current row picks the first visible row, because Math.Max
				// turns position -1 into 0.
				this.setSelectedValue(this.visibleRowIndexList[Math.Max(0, position)]);
			}
			else
			{
				// Moves one step and clamps at both ends: from position 1 in [0, 2, 5], Down goes
				// to row 5 and a second Down stays there; from -1, both Up and Down land on 0.
				position = Math.Max(0, Math.Min(this.visibleRowIndexList.Count - 1, position + (e.KeyCode == Keys.Down ? 1 : -1)));
				this.dataGridView.CurrentCell = this.dataGridView.Rows[this.visibleRowIndexList[position]].Cells[0];
			}
			e.Handled = true;
		}
		/// <summary>
		/// 下拉列表的字体样式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// 
		private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Header cells (row -1) and any rows beyond the data source are painted with default
			// styling.
			if (e.RowIndex < 0 || this._DataSource == null || e.RowIndex >= this._DataSource.Length)
				return;
			// 特殊按钮行用自己的颜色和字体，选中（悬浮）时用悬浮色
			BGDropButtonStyle style = this._SpecialButtonStyles == null ? null : this._SpecialButtonStyles.FirstOrDefault(s => s.Value == this._DataSource[e.RowIndex].Key);
			// Only the cell style is changed and e.Handled stays false, so the grid still does the
			// actual painting.
			if (style != null)
				style.ApplyTo(e.CellStyle);
		}
		private void TbSearchText_TextChanged(object sender, EventArgs e)
		{
			// 按搜索文字过滤选项；特殊按钮在AllowSearchSpecialButtons为false时一直显示
			if (this._DataSource == null)
				return;
			// Matching uses string.Contains, so it is case-sensitive, compares against the
			// displayed Value and never the Key, and an empty search shows every row.
			string search = this.tbSearchText.Text;
			// The current cell is cleared before rows are hidden, so no current row is left on a
			// row that is about to disappear; Up, Down and Enter then start from the first visible
			// row.
			this.dataGridView.CurrentCell = null;
			this.visibleRowIndexList.Clear();
			// The loop stops at the shorter of the data source and the grid rows, so the index
			// list never points past either of them.
			for (int i = 0; i < this._DataSource.Length && i < this.dataGridView.Rows.Count; i++)
			{
				bool special = this._SpecialButtonStyles != null && this._SpecialButtonStyles.Any(s => s.Value == this._DataSource[i].Key);
				bool visible = string.IsNullOrEmpty(search) || (special && !this.AllowSearchSpecialButtons)
					|| (this._DataSource[i].Value ?? "").Contains(search);
				this.dataGridView.Rows[i].Visible = visible;
				if (visible)
					this.visibleRowIndexList.Add(i);
			}
		}
		/// <summary>
		/// 下拉菜单显示状态改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripDropDown_VisibleChanged(object sender, EventArgs e)
		{
			// On close, the control is only repainted so that the arrow drawn by DrawImage flips
			// back.
			if (!this.toolStripDropDown.Visible)
			{
				this.Invalidate();
				return;
			}
			// 打开时当前行定位到选中项，焦点给搜索框或列表
			this.toolStripControlHost.Size = this.panel.Size;
			// The selected row becomes current only when it exists and is visible; otherwise the
			// list opens with no current row.
			if (this._SelectedIndex >= 0 && this._SelectedIndex < this.dataGridView.Rows.Count && this.dataGridView.Rows[this._SelectedIndex].Visible)
				this.dataGridView.CurrentCell = this.dataGridView.Rows[this._SelectedIndex].Cells[0];
			// Focus goes to the search box when searching is enabled, so typing filters straight
			// away; otherwise the grid receives it so the arrow keys work.
			if (this._SearchBox)
				this.tbSearchText.InnerTextBox.Focus();
			else
				this.dataGridView.Focus();
		}
		private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on the header (row -1) are ignored.
			if (e.RowIndex >= 0)
				this.setSelectedValue(e.RowIndex);
		}
		/// <summary>
		/// The common end point for mouse clicks and Enter: it validates the row, lets a special
		/// button veto the choice, then selects the row and closes the popup.
		/// </summary>
		private void setSelectedValue(int rowIndex)
		{
			// An index outside the data source is ignored silently, and the popup stays open.
			if (this._DataSource == null || rowIndex < 0 || rowIndex >= this._DataSource.Length)
				return;
			// 特殊按钮行先询问SpecialButtonClick，返回false时不选中
			BGDropButtonStyle style = this._SpecialButtonStyles == null ? null : this._SpecialButtonStyles.FirstOrDefault(s => s.Value == this._DataSource[rowIndex].Key);
			// The handler receives the matching style together with the value and text selected
			// before this click; returning false keeps both the old selection and the open popup.
			if (style != null && this._SpecialButtonClick != null && !this._SpecialButtonClick(style, this._SelectedValue, this._SelectedText))
				return;
			// Selection goes through the property setter so that the events fire and the control
			// repaints.
			this.SelectedIndex = rowIndex;
			this.toolStripDropDown.Close();
		}
		/// <summary>
		/// Hovering makes the row current, so the grid's selection colours (ItemEnterBackColor and
		/// ItemEnterForeColor) act as the hover highlight, and Enter then picks the hovered row.
		/// </summary>
		private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// 悬浮行作为当前行，以选中色显示
			if (e.RowIndex >= 0 && this.dataGridView.Rows[e.RowIndex].Visible)
				this.dataGridView.CurrentCell = this.dataGridView.Rows[e.RowIndex].Cells[0];
		}
		private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			// Only the Selected flag is cleared here; the current cell stays, so keyboard
			// navigation still starts from the row last hovered.
			if (e.RowIndex >= 0)
				this.dataGridView.Rows[e.RowIndex].Selected = false;
		}
		#endregion
		#region 重写
		/// <summary>
		/// 设置默认大小
		/// </summary>
		protected override Size DefaultSize
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return new Size(320, 64);
			}
		}
		/// <summary>
		/// 重写默认DockPadding
		/// </summary>
		protected override Padding DefaultPadding
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return new Padding(2);
			}
		}
		/// <summary>
		/// 重写默认光标
		/// </summary>
		protected override Cursor DefaultCursor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return BGCursors.DropDownList;
			}
		}
		/// <summary>
		/// 重绘外观
		/// </summary>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnPaint(PaintEventArgs e)
		{
			// Painting order matters: the background and border are drawn first, then the text and
			// the icon on top.
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			Rectangle rect = this.ClientRectangle;
			this.DrawBorder(g, rect, this._BorderShow, this.Radius, this.BorderColor);//画边框
			this.DrawText(g, this.Text);//画文本
			this.DrawImage(g, this.RightIcon);//图标
		}
		/// <summary>
		/// 控件左单击响应
		/// </summary>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// Focus is taken only if not already held inside the control, so that clicks coming
			// through the popup closing do not refocus needlessly.
			if (!this.ContainsFocus)//避免在下拉菜单dispose时重新弹出下拉菜单
				this.Focus();
			// An empty list never opens a popup; the DataSource null check after it covers
			// controls whose rows are empty without a data source.
			if (this.dataGridView.Rows.Count == 0)
			{
				return;		//0元素的情况下不弹出下拉菜单
			}
			if (this._DataSource == null)
				return;
			if (this._SearchBox)
			{
				// Clearing the search text refilters through TbSearchText_TextChanged, so every
				// row is visible again when the popup opens.
				this.tbSearchText.Text = "";
				// When the control draws a top border line, the list is pushed down one more
				// pixel.
				int startY = this.BorderLinePosition != null && this.BorderLinePosition.Contains(LinePosition.Top) ? 1 : 0;
				this.plScroll.Location = new Point(0, DropDownList.DateGridHeight + this.lbSearch.Height + startY);
				this.plScroll.AutoHiddenScrollBarStyle = AutoHiddenScrollBarStyle.Min;
				if (this.dataGridView.Rows.Count < DropDownList.DataGridMinRowCount)
				{
					// Short lists are sized to their rows plus one pixel, with no scroll bar. For
					// example, 3 rows with ItemHeight 30 give a height of 91.
					this.plScroll.Height = (this.dataGridView.Rows.Count * this.ItemHeight) + 1;
					this.dataGridView.ScrollBars = ScrollBars.None;
				}
				else
				{
					this.plScroll.Height = (DropDownList.DataGridMinRowCount * this.ItemHeight) + 1;
					this.dataGridView.ScrollBars = ScrollBars.Vertical;
				}
				// The panel height stacks the list, the DropDownList.DateGridHeight offset and the
				// search label's height.
				this.panel.Height = this.plScroll.Height + DropDownList.DateGridHeight + lbSearch.Height;
				this.panel.Width = Math.Max(DropDownList.DateGridWidth, this.Width);
				this.plScroll.Width = this.panel.Width;
				this.toolStripControlHost.Height = this.panel.Height;
				this.toolStripControlHost.Width = this.panel.Width;
			}
			else
			{
				this.plScroll.Location = new Point(0, DropDownList.DateGridHeight);
				this.plScroll.AutoHiddenScrollBarStyle = AutoHiddenScrollBarStyle.Min;

				// minH is the height of the capped list, that is, the
				// DropDownList.DataGridMinRowCount rows.
				int minH = DropDownList.DataGridMinRowCount * this.ItemHeight;
				if (this.dataGridView.Rows.Count < DropDownList.DataGridMinRowCount && this.dataGridView.Rows.Count > 0)
				{
					this.dataGridView.ScrollBars = ScrollBars.None;
					this.plScroll.Height = this.dataGridView.Rows.Count * this.ItemHeight + 1;
					this.panel.Height = this.plScroll.Height + DropDownList.DateGridHeight;
				}
				else
				{
					this.toolStripDropDown.ShowItemToolTips = false;
					// Here height is capped at DataGridMinRowCount rows and the vertical scroll bar
					// shows the rest. h has no +1 pixel, unlike the search-box path.
					int h = minH;
					this.panel.Height = DropDownList.DateGridHeight + h;
					this.plScroll.Height = h;
					this.dataGridView.ScrollBars = ScrollBars.Vertical;
				}
			}
			Point pos = this.PointToScreen(new Point(0, 0));
			// The popup opens at the control's bottom-left corner, raised one pixel so that it
			// overlaps the control's bottom edge.
			this.toolStripDropDown.Show(pos.X, pos.Y + this.Height - 1);
		}

		/// <summary>
		/// 响应下拉菜单关闭时的事件
		/// 因为下拉菜单关闭时焦点在子控件上
		/// 这里将焦点返回主窗口，主窗口在Leave事件的时候
		/// 会失去焦点
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Tsdd_Closed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			// Runs however the popup was closed (Escape, a selection, or a click outside).
			this.Focus();
		}

		/// <summary>
		/// 绘制边框
		/// </summary>
		/// <param name="g"></param>
		/// <param name="rect"></param>
		/// <param name="borderShow"></param>
		/// <param name="radius"></param>
		/// <param name="borderColor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawBorder(Graphics g, Rectangle rect, bool borderShow, int radius, Color borderColor)
		{
			// The rectangle is shrunk by one pixel so that the right and bottom border lines fall
			// inside the client area.
			Rectangle area = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
			using (GraphicsPath path = ElriVo.Base.GraphicHelper.GetRoundedRect(area, radius))
			using (SolidBrush back = new SolidBrush(this.BackColor))
			{
				// The background is always filled through the rounded path, even when the border
				// is hidden or BorderLinePosition is null.
				g.FillPath(back, path);
				if (!borderShow || this.BorderLinePosition == null)
					return;
				using (Pen pen = new Pen(borderColor))
				{
					// LinePosition.All draws the full rounded outline and ignores any other
					// entries in the array.
					if (this.BorderLinePosition.Contains(LinePosition.All))
					{
						g.DrawPath(pen, path);
						return;
					}
					// Individual sides are drawn as straight lines, so the corners are not rounded
					// even when Radius is greater than zero.
					foreach (LinePosition position in this.BorderLinePosition)
					{
						if (position == LinePosition.Left) g.DrawLine(pen, area.Left, area.Top, area.Left, area.Bottom);
						if (position == LinePosition.Right) g.DrawLine(pen, area.Right, area.Top, area.Right, area.Bottom);
						if (position == LinePosition.Top) g.DrawLine(pen, area.Left, area.Top, area.Right, area.Top);
						if (position == LinePosition.Bottom) g.DrawLine(pen, area.Left, area.Bottom, area.Right, area.Bottom);
					}
				}
			}
		}
		/// <summary>
		/// 绘制图标
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawImage(Graphics g, Image image)
		{
			// 右侧图标垂直居中；没有图标时画一个向下的箭头（下拉打开时向上）
			if (image != null)
			{
				// The icon is drawn at its own size, aligned to PaddingRight and vertically
				// centred.
				g.DrawImage(image, this.Width - this.PaddingRight - image.Width, (this.Height - image.Height) / 2, image.Width, image.Height);
				return;
			}
			// The fallback arrow is 4 pixels, centred vertically, and its direction follows the
			// popup's visibility.
			ElriVo.Base.GraphicHelper.DrawArrow(g, Color.FromArgb(192, 196, 204), this.Width - this.PaddingRight - 4, this.Height / 2, 4, this.toolStripDropDown.Visible);
		}
		/// <summary>
		/// 画文本
		/// </summary>
		/// <param name="g"></param>
		/// <param name="text"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawText(Graphics g, string text)
		{
			// Text starts 6 pixels after the left padding and leaves PaddingRight plus 16 pixels
			// for the arrow. For example, width 320 with padding 2 and PaddingRight 8 gives a text
			// width of 288; a negative width is clamped to 0.
			Rectangle rect = new Rectangle(this.Padding.Left + 6, 0, Math.Max(0, this.Width - this.Padding.Left - 6 - this.PaddingRight - 16), this.Height);
			using (SolidBrush brush = new SolidBrush(this.ForeColor))
			{
				// Only the painted string is filtered; SelectedText and the grid rows keep the
				// unfiltered text.
				g.DrawString(this.filterText(text), this.Font, brush, rect, this.stringFormat);
			}
		}

		/// <summary>
		/// 去掉FilterStrings中的字符串和FilterCharRange范围（开始、结束字符成对）内的字符
		/// </summary>
		private string filterText(string text)
		{
			// Null or empty input is drawn as "".
			if (string.IsNullOrEmpty(text))
				return "";
			if (this.FilterStrings != null)
			{
				// Null or empty filter strings are skipped, and the others are removed one after
				// another in array order.
				foreach (string filter in this.FilterStrings.Where(f => !string.IsNullOrEmpty(f)))
					text = text.Replace(filter, "");
			}
			if (this.FilterCharRange != null)
			{
				// Entries are read in start/end pairs, each converted with Convert.ToInt32, and a
				// trailing unpaired entry is ignored. Each range is inclusive at both ends.
				for (int i = 0; i + 1 < this.FilterCharRange.Length; i += 2)
				{
					int start = Convert.ToInt32(this.FilterCharRange[i]), end = Convert.ToInt32(this.FilterCharRange[i + 1]);
					text = new string(text.Where(c => c < start || c > end).ToArray());
				}
			}
			return text;
		}
		#endregion

		#region 快捷键选择
		//在下拉菜单打开的状态
		/// <summary>
		/// 屏蔽按键  窗体切换
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// While the drop-down is open, the list keys go to the list and Tab is blocked; when it
			// is closed, Down or Enter opens it and every other key is processed as usual.
			Keys key = keyData & Keys.KeyCode;
			if (this.toolStripDropDown.Visible)
			{
				if (key == Keys.Up || key == Keys.Down || key == Keys.Enter || key == Keys.Escape)
				{
					this.DataGridView_KeyDown(this.dataGridView, new KeyEventArgs(keyData));
					return true;
				}
				if (key == Keys.Tab)
					return true;
			}
			else if (this.Focused && (key == Keys.Down || key == Keys.Enter))
			{
				// Down or Enter on the focused, closed control opens the popup through the same
				// path as a mouse click.
				this.OnClick(EventArgs.Empty);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		/// <summary>
		/// 文本框超出范围
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TextBox_SizeOverflow(object sender, EventArgs e)
		{
			// 搜索框不超出下拉面板
			this.tbSearchText.Width = Math.Max(20, this.panel.Width - this.tbSearchText.Left - 4);
			this.toolStripControlHost.Size = this.panel.Size;
		}

		/// <summary>
		/// 显示的文本
		/// </summary>
		[Browsable(false)]
		public override string Text
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Text is read-only and always mirrors SelectedText, so the painted text follows
				// the selection, not any assigned Text. No selection reads as an empty string.
				return this.SelectedText ?? "";
			}
		}

		/// <summary>
		/// 可见的数据索引
		/// </summary>
		[Browsable(false)]
		public KeyValuePair<int, string>[] VisibleDataIndexValue
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Pairs each visible row's index in the data source with its display text; indexes
				// beyond the current data source are left out.
				return this.visibleRowIndexList.Where(i => this._DataSource != null && i < this._DataSource.Length)
					.Select(i => new KeyValuePair<int, string>(i, this._DataSource[i].Value)).ToArray();
			}
		}

		/// <summary>
		/// 对象初始化数据源
		/// </summary>
		private KeyValuePair<string, string>[] _DataSource;
		/// <summary>
		/// 数据列表
		/// </summary>
		[Description("数据源")]
		[Category("自定义-数据")]
		public KeyValuePair<string, string>[] DataSource
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._DataSource;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._DataSource = value;
				// 列表逐行填写而不绑定：绑定的列表中当前位置的行不能隐藏，搜索时会出错
				// 全部选项可见；原选中值不在新数据中时清空选中
				this.dataGridView.Rows.Clear();
				// A null DataSource leaves the grid with no rows.
				foreach (KeyValuePair<string, string> item in value ?? new KeyValuePair<string, string>[0])
					this.dataGridView.Rows.Add(item.Value);
				this.visibleRowIndexList = Enumerable.Range(0, value == null ? 0 : value.Length).ToList();
				// The selection is kept by key: if the old key exists in the new data, its first
				// occurrence becomes the selected index and its text the selected text.
				int index = value == null ? -1 : Array.FindIndex(value, p => p.Key == this._SelectedValue);
				// The fields are written directly, so replacing the data never raises
				// OnSelectedIndexChanged or OnSelectedValueChanged, even when the selection is
				// cleared.
				this._SelectedIndex = index;
				this._SelectedText = index >= 0 ? value[index].Value : null;
				if (index < 0)
					this._SelectedValue = null;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 当前选内容，这里保存的是key
		/// </summary>
		private string _SelectedValue;
		/// <summary>
		/// -1 means nothing is selected; the setter and the DataSource setter keep it in line with
		/// _SelectedValue and _SelectedText.
		/// </summary>
		private int _SelectedIndex;
		/// <summary>       
		/// 选中坐标
		/// </summary>
		[Description("选中坐标")]
		[Category("自定义-数据")]
		public int SelectedIndex
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._SelectedIndex;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// -1或超出范围时清空选中；选中项改变时触发两个事件
				int index = this._DataSource != null && value >= 0 && value < this._DataSource.Length ? value : -1;
				// Nothing happens when neither the index nor the key at that index has changed.
				if (index == this._SelectedIndex && (index < 0 || this._DataSource[index].Key == this._SelectedValue))
					return;
				string oldValue = this._SelectedValue;
				this._SelectedIndex = index;
				this._SelectedValue = index >= 0 ? this._DataSource[index].Key : null;
				this.SelectedText = index >= 0 ? this._DataSource[index].Value : null;
				BGDropDown.DropDownEventArgs args = new BGDropDown.DropDownEventArgs { SelectedValue = this._SelectedValue, SelectedText = this._SelectedText };
				// OnSelectedIndexChanged fires on every accepted change; OnSelectedValueChanged
				// fires only when the key differs. For example, moving between two rows that share
				// a key raises only the first event.
				this.OnSelectedIndexChanged?.Invoke(this, args);
				if (oldValue != this._SelectedValue)
					this.OnSelectedValueChanged?.Invoke(this, args);
				this.Invalidate();
			}
		}

		/// <summary>       
		/// 选中值
		/// </summary>
		[Description("选中值")]
		[Category("自定义-数据")]
		public string SelectedValue
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._SelectedValue;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// 按key选中；不在数据源中的值清空选中
				this.SelectedIndex = this._DataSource == null ? -1 : Array.FindIndex(this._DataSource, p => p.Key == value);
			}
		}

		/// <summary>
		/// Only set through the SelectedIndex setter or the DataSource setter; Text reads it for
		/// painting.
		/// </summary>
		private string _SelectedText;
		/// <summary>       
		/// 选中文本
		/// </summary>
		[Description("选中文本")]
		[Category("自定义-数据")]
		public string SelectedText
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._SelectedText;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				this._SelectedText = value;
			}
		}

		/// <summary>
		/// 获得或设置下拉选项的背景色
		/// </summary>
		[Category("自定义-外观")]
		[Description("选项背景色")]
		public Color ItemBackColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Appearance properties for the list are stored directly in the grid's styles
				// rather than in fields of this control.
				return this.dataGridView.DefaultCellStyle.BackColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dataGridView.DefaultCellStyle.BackColor = value;
				// The grid's background takes the same colour so the area below the last row
				// matches the rows.
				this.dataGridView.BackgroundColor = value;
			}
		}
		/// <summary>
		/// 获得或设置下拉选项的前景色（字体颜色）
		/// </summary>
		[Description("选项字体颜色")]
		[Category("自定义-外观")]
		public Color ItemForeColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.dataGridView.DefaultCellStyle.ForeColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dataGridView.DefaultCellStyle.ForeColor = value;
			}
		}
		/// <summary>
		/// 获得或设置下拉列表的文本字体
		/// </summary>
		[Category("自定义-外观")]
		[Description("选项字体")]
		public Font ItemFont
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// When no cell font is set, the control's own font is reported.
				return this.dataGridView.DefaultCellStyle.Font ?? this.Font;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dataGridView.DefaultCellStyle.Font = value;
			}
		}
		private int _PaddingTop;
		private int _Radius;
		/// <summary>
		/// 获得或设置主容器与选项之间的距离
		/// </summary>
		[Description("主窗口与选项之间的间距")]
		[Category("自定义-外观")]
		public int PaddingTop
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns the stored value plus 1 when a border is shown, and 0 when it is hidden.
				return this.BorderShow ? this._PaddingTop + 1 : 0;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._PaddingTop = value;
			}
		}
		/// <summary>
		/// 获得或设置主窗口的边框弧度
		/// </summary>
		[Description("主窗口显示的圆角")]
		[Category("自定义-外观")]
		public int Radius
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A hidden border forces a radius of 0, so OnPaint then fills a square background.
				return this.BorderShow ? this._Radius : 0;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._Radius = value;
			}
		}
		/// <summary>
		/// 获得或设置下拉选项的边框弧度
		/// </summary>
		[Category("自定义-外观")]
		[Description("下拉选项的圆角")]
		public int ItemRadius
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.panel.Radius;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.panel.Radius = value;
			}
		}
		/// <summary>
		/// 获得或设置下拉选项的文字的左偏移量
		/// </summary>
		[Description("下拉选项的文字的位置偏移量")]
		[Category("自定义-外观")]
		public int ItemPaddingLeft
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Only the left padding of the column's cell style is used; setting it replaces
				// any other padding with 0.
				return this.bgddl.DefaultCellStyle.Padding.Left;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.bgddl.DefaultCellStyle.Padding = new Padding(value, 0, 0, 0);
			}
		}
		/// <summary>
		/// 获得或设置主窗口右图标的右偏移量
		/// </summary>
		[Description("主窗口下拉图标的右方位置偏移量")]
		[Category("自定义-外观")]
		public int PaddingRight
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._PaddingRight;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._PaddingRight = value;
				// Repaints right away because both DrawText and DrawImage depend on this value.
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获得或设置下拉选项的宽度
		/// </summary>
		[Description("选项宽度")]
		[Category("自定义-外观")]
		public int ItemWidth
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ItemWidth;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// 下拉面板不窄于选项宽度
				this._ItemWidth = value;
				// Widens the popup at once, using the same rule as the SizeChanged handler in the
				// constructor.
				this.panel.Width = Math.Max(Math.Max(DropDownList.DateGridWidth, value), this.Width);
				this.plScroll.Width = this.panel.Width;
			}
		}
		private int _ItemHeight;
		/// <summary>
		/// 获得或设置下拉选项的高度
		/// </summary>
		[Category("自定义-外观")]
		[Description("选项高度")]
		public int ItemHeight
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ItemHeight;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._ItemHeight = value;
				// The template covers rows added later and the loop covers existing ones; the
				// popup's list height is recomputed from this value on the next OnClick.
				this.dataGridView.RowTemplate.Height = value;
				foreach (DataGridViewRow row in this.dataGridView.Rows)
					row.Height = value;
			}
		}

		/// <summary>
		/// 获得或设置鼠标悬停状态下下拉选项的背景色
		/// </summary>
		[Description("选项悬浮背景色")]
		[Category("自定义-外观")]
		public Color ItemEnterBackColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.dataGridView.DefaultCellStyle.SelectionBackColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The grid's selection colours serve as the hover colours, because CellMouseEnter
				// makes the hovered row current.
				dataGridView.DefaultCellStyle.SelectionBackColor = value;
				dataGridView.AlternatingRowsDefaultCellStyle.SelectionBackColor = value;
			}
		}
		/// <summary>
		/// 获得或设置鼠标悬停状态下下拉选项的前景色（文字颜色）
		/// </summary>
		[Description("选项悬浮字体颜色")]
		[Category("自定义-外观")]
		public Color ItemEnterForeColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.dataGridView.DefaultCellStyle.SelectionForeColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dataGridView.DefaultCellStyle.SelectionForeColor = value;
				dataGridView.AlternatingRowsDefaultCellStyle.SelectionForeColor = value;
			}
		}
		private Color _BorderColor;
		/// <summary>
		/// 获得或设置下拉列表的边框颜色
		/// </summary>
		[Category("自定义-外观")]
		[Description("主窗体边框颜色")]
		public Color BorderColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._BorderColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._BorderColor = value;
			}
		}

		private Color _ItemBorderColor;
		/// <summary>
		/// 获得或设置下拉选项的边框颜色
		/// </summary>
		[Description("选项边框颜色")]
		[Category("自定义-外观")]
		public Color ItemBorderColor
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._ItemBorderColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._ItemBorderColor = value;
				// The same colour is used for the grid lines drawn between rows.
				this.dataGridView.GridColor = value;
			}
		}

		/// <summary>
		/// 是否显示主窗口的边框
		/// </summary>
		[Category("自定义-外观")]
		[Description("显示边框")]
		public bool BorderShow
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._BorderShow;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._BorderShow = value;
			}
		}

		/// <summary>
		/// 是否显示下拉选项的边框
		/// </summary>
		[Category("自定义-外观")]
		[Description("显示边框")]
		public bool ItemBorderShow
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// True for any cell border style other than None; the setter only ever switches
				// between SingleHorizontal (lines between rows) and None.
				return this.dataGridView.CellBorderStyle != DataGridViewCellBorderStyle.None;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dataGridView.CellBorderStyle = value ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.None;
			}
		}

		/// <summary>
		/// Called by setSelectedValue before a special-button row is selected; a false result
		/// cancels the selection.
		/// </summary>
		private BGDropDownCommon.SpecialButtonClickHandle _SpecialButtonClick;
		/// <summary>
		/// 特殊按钮点击绑定方法
		/// </summary>
		[Description("特殊按钮点击绑定方法")]
		[Browsable(false)]
		public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._SpecialButtonClick;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._SpecialButtonClick = value;
			}
		}
		/// <summary>
		/// 特殊按钮文本，这些文本不会被替换,一般在下拉列表的首尾
		/// </summary>
		private List<string> _SpecialBtnValues;
		private BGDropButtonStyle[] _SpecialButtonStyles;
		/// <summary>
		/// The styles mark rows whose key equals a style's Value as special buttons. Setting them
		/// also replaces SpecialButtonClick, so a custom handler has to be assigned after this
		/// property.
		/// </summary>
		[Category("自定义-数据")]
		[Description("获得或设置下拉选项中特殊的按钮样式")]
		public BGDropButtonStyle[] SpecialButtonStyles
		{
		[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._SpecialButtonStyles;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._SpecialButtonStyles = value;
				this.SpecialButtonClick = (targetButtonStyle, currentValue, currentText) =>
				{
					// Clicking the style with Id 1 is refused when the current value belongs to
					// any style sharing a Tag with the first style of Id 2, 3, 4 or 5.
					if (targetButtonStyle.Id == 1)
					{
						// Each Any check ensures that a style with that Id exists, so the
						// FirstOrDefault after it is not null.
						if (value?.Any(s => s.Id == 2) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 2);

								// This checks whether the current value is the Value of a style in
								// the same Tag group as the found style, a group that can include
								// the clicked style itself.
								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;

							}
						}
						if (value?.Any(s => s.Id == 3) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 3);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}

						if (value?.Any(s => s.Id == 4) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 4);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}
						if (value?.Any(s => s.Id == 5) == true)
						{

							{

								var style = value.FirstOrDefault(s => s.Id == 5);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}
					}
					// Id 5 mirrors the Id 1 rule, checking the Tag groups of the first styles with
					// Id 1, 2, 3 and 4.
					if (targetButtonStyle.Id == 5)
					{
						if (value?.Any(s => s.Id == 1) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 1);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}

						if (value?.Any(s => s.Id == 2) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 2);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}
						if (value?.Any(s => s.Id == 3) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 3);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}

						if (value?.Any(s => s.Id == 4) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 4);

								if (value.Where(s => s.Tag == style.Tag).FirstOrDefault(s => s.Value == currentValue) != null)


									return false;
							}
						}
					}

					// Buttons with any other Id, and Ids 1 and 5 when none of the checks match,
					// are always allowed.
					return true;
				};
			}
		}
	}
}
