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
		private readonly DataGridViewTextBoxColumn bgddl = new DataGridViewTextBoxColumn();
		/// <summary>
		/// 主窗口
		/// </summary>
		public BGDropDownList()
		{
			// The range holds start and end pairs as boxed ints: 32 to 32 and 127 to 127, so each
			// covers a single character.
			this.FilterCharRange = new object[] { 32, 32, 127, 127 };
		}

		#region 内部事件
		/// <summary>
		/// 编辑控件上的键盘事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void InnerTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}
		/// <summary>
		/// 下拉列表框上的键盘事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataGridView_KeyDown(object sender, KeyEventArgs e)
		{
		}
		/// <summary>
		/// 下拉列表的字体样式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// 
		private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}
		private void TbSearchText_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// 下拉菜单显示状态改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ToolStripDropDown_VisibleChanged(object sender, EventArgs e)
		{

		}
		private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{

		}
		private void setSelectedValue(int rowIndex)
		{

		}
		private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{

		}
		private void DataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{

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
				// Default size at design time before the layout sets one.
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
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			Rectangle rect = this.ClientRectangle;
			// Passes the _BorderShow field directly. Radius already returns 0 when no border is
			// shown.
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
			// Focus is taken only when neither this control nor a child holds it, so a click
			// arriving while the drop-down is being disposed does not reopen it.
			if (!this.ContainsFocus)//避免在下拉菜单dispose时重新弹出下拉菜单
				this.Focus();
			// With no rows the drop-down never opens. Keeping this check first avoids sizing the
			// panel to a zero-height list.
			if (this.dataGridView.Rows.Count == 0)
			{
				return;		//0元素的情况下不弹出下拉菜单
			}
			if (this.dataGridView.DataSource == null)
				return;
			if (this._SearchBox)
			{
				this.tbSearchText.Text = "";
				// Moves the list down one pixel when a top border is drawn, so the border line is
				// not covered.
				int startY = this.BorderLinePosition != null && this.BorderLinePosition.Contains(LinePosition.Top) ? 1 : 0;
				this.plScroll.Location = new Point(0, DropDownList.DateGridHeight + this.lbSearch.Height + startY);
				this.plScroll.AutoHiddenScrollBarStyle = AutoHiddenScrollBarStyle.Min;
				// Fewer rows than DataGridMinRowCount shrink the list to fit and hide its scroll
				// bar. The extra pixel leaves room for the bottom grid line; for example, 3 rows
				// at ItemHeight 30 give 91.
				if (this.dataGridView.Rows.Count < DropDownList.DataGridMinRowCount)
				{
					this.plScroll.Height = (this.dataGridView.Rows.Count * this.ItemHeight) + 1;
					this.dataGridView.ScrollBars = ScrollBars.None;
				}
				else
				{
					// At DataGridMinRowCount rows or more the height stays capped at that many
					// rows and a vertical scroll bar appears.
					this.plScroll.Height = (DropDownList.DataGridMinRowCount * this.ItemHeight) + 1;
					this.dataGridView.ScrollBars = ScrollBars.Vertical;
				}
				// Panel height is the list plus the search label plus the DateGridHeight offset,
				// matching the list position set above.
				this.panel.Height = this.plScroll.Height + DropDownList.DateGridHeight + lbSearch.Height;
				// The popup is never narrower than DateGridWidth and widens to match a wider
				// control. The host is sized to the panel so the popup shows all of it.
				this.panel.Width = Math.Max(DropDownList.DateGridWidth, this.Width);
				this.plScroll.Width = this.panel.Width;
				this.toolStripControlHost.Height = this.panel.Height;
				this.toolStripControlHost.Width = this.panel.Width;
			}
			else
			{
				this.plScroll.Location = new Point(0, DropDownList.DateGridHeight);
				this.plScroll.AutoHiddenScrollBarStyle = AutoHiddenScrollBarStyle.Min;

				int minH = DropDownList.DataGridMinRowCount * this.ItemHeight;
				// This branch also tests Rows.Count > 0, though the early return has already ruled
				// out zero.
				if (this.dataGridView.Rows.Count < DropDownList.DataGridMinRowCount && this.dataGridView.Rows.Count > 0)
				{
					this.dataGridView.ScrollBars = ScrollBars.None;
					this.plScroll.Height = this.dataGridView.Rows.Count * this.ItemHeight + 1;
					this.panel.Height = this.plScroll.Height + DropDownList.DateGridHeight;
				}
				else
				{
					this.toolStripDropDown.ShowItemToolTips = false;
					// Here height takes the larger of the row count and DataGridMinRowCount, so
					// this path has no cap. The list grows to every row, and h has no +1 pixel,
					// unlike the search-box path.
					int h = this.ItemHeight * Math.Max(this.dataGridView.Rows.Count, DropDownList.DataGridMinRowCount);
					this.panel.Height = DropDownList.DateGridHeight + h;
					this.plScroll.Height = h;
					this.dataGridView.ScrollBars = ScrollBars.Vertical;
				}
			}
			// The popup opens at the control's screen position, one pixel above its bottom edge,
			// so the two borders overlap rather than doubling.
			Point pos = this.PointToScreen(new Point(0, 0));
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
			// Focus returns to this control because a child of the popup still holds it when the
			// drop-down closes.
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
		}
		/// <summary>
		/// 绘制图标
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawImage(Graphics g, Image image)
		{
		}
		/// <summary>
		/// 画文本
		/// </summary>
		/// <param name="g"></param>
		/// <param name="text"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawText(Graphics g, string text)
		{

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
			// Returning true reports every command key as handled, so none of them reaches the
			// parent form while this control has focus.
			return true;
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
				// the selection, not any assigned Text.
				return this.SelectedText;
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
				return null;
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
			}
		}
		/// <summary>
		/// 当前选内容，这里保存的是key
		/// </summary>
		private string _SelectedValue;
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
			}
		}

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
				return this.dataGridView.DefaultCellStyle.BackColor;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{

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
				return this.Font;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{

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
				// With a border shown, one pixel is added for the border line; with no border the
				// gap is always 0, whatever value was set.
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
				// Rounded corners apply only while the border is shown; otherwise 0 is returned
				// and the stored value is kept for later.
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
				return 0;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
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
				// Alternating rows get the same colour so that every other hovered row does not
				// differ.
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
				return true;
			}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{

			}
		}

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
				// Replaces any click handler set earlier; assigning SpecialButtonClick after this
				// property drops the conflict rules below. The lambda captures the array passed
				// in, so later edits to that array's elements change which clicks are refused.
				this.SpecialButtonClick = (targetButtonStyle, currentValue, currentText) =>
				{
					// Id 1 is refused when currentValue matches the Value of any style sharing a
					// Tag with the first style of Id 2, 3, 4 or 5. Each check uses only the first
					// style with that Id, so a second style with the same Id but another Tag is
					// never consulted.
					if (targetButtonStyle.Id == 1)
					{
						if (value?.Any(s => s.Id == 2) == true)
						{
							{

								var style = value.FirstOrDefault(s => s.Id == 2);

								// Tags are compared with ==; for a reference-typed Tag this is
								// identity unless the type overloads it. If the chosen style's Tag
								// is null, every style with a null Tag joins the group. Returning
								// false refuses the click.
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
					// Id 5 mirrors Id 1, checking the groups of Ids 1, 2, 3 and 4. Ids 2, 3 and 4
					// carry no rules here and always fall through to true.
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

					// Reached when the target Id has no rule or no group held currentValue, so the
					// click is allowed. A null array also ends here, since every value?.Any check
					// yields null and fails the == true test.
					return true;
				};
			}
		}
	}
}
