/*
 * Draws a checkbox centred in a DataGridView column header cell and toggles it when a click lands
 * inside the box. The overridden Paint records the cell's top-left and the box position, both in
 * grid coordinates, then calls the public Paint overload to draw either a standard or a flat box.
 * OnMouseClick uses the cell position from the last paint to turn the cell-relative click point
 * into grid coordinates. After a toggle it raises OnCheckBoxClicked with the new state and
 * invalidates the cell. MouseClickInternal lets the grid forward header clicks to OnMouseClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace ElriVo.MimeVik
{
	public class DataGridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
	{
		#region Fields
		Color _HeaderGridColor;
		bool _BeautifyCheckBox;
		/// <summary>
		/// Top-left of the box in grid coordinates, recomputed by every paint and also settable
		/// through Location.
		/// </summary>
		Point checkBoxLocation;
		Size checkBoxSize;
		bool _checked;
		/// <summary>
		/// Cell top-left in grid coordinates from the last paint, used to convert click positions.
		/// </summary>
		Point _cellLocation;
		CheckBoxState _cbState;
		#endregion

		#region Public Properties
		/// <summary>
		/// 设置是否对HeaderCell的单选框加样式>>TRUE绘制CheckBox的FALT风格
		/// </summary>
		public bool BeautifyCheckBox
		{
			get { return _BeautifyCheckBox; }
			set { _BeautifyCheckBox = value; }
		}

		/// <summary>
		/// 获取或设置该列中的CheckBox是否被选定
		/// </summary>
		public bool Checked
		{
			get { return _checked; }
			set { _checked = value; }
		}

		/// <summary>
		/// 当BeautifyCheckBox为true（默认）的时候用来设定绘制FALT的颜色
		/// </summary>
		public Color HeaderGridColor
		{
			get { return _HeaderGridColor; }
			set { _HeaderGridColor = value; }
		}

		/// <summary>
		/// 表头单元格的大小，由表格绘制勾选框时取用
		/// </summary>
		public Size CellSize
		{
			get { return this.Size; }
		}

		/// <summary>
		/// 勾选框在表格中的位置
		/// </summary>
		public Point Location
		{
			get { return checkBoxLocation; }
			set { checkBoxLocation = value; }
		}

		#endregion

		#region Event

		public event DataGridViewCheckBoxHeaderEventHander OnCheckBoxClicked;

		#endregion

		#region Instance Method
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			// 勾选框居中于表头单元格
			checkBoxSize = new Size(14, 14);
			_cellLocation = cellBounds.Location;
			// For cellBounds at (100,0) with size 80x24, the box lands at (100+33, 0+5) = (133,5).
			checkBoxLocation = new Point(cellBounds.Location.X + (cellBounds.Width - checkBoxSize.Width) / 2,
				cellBounds.Location.Y + (cellBounds.Height - checkBoxSize.Height) / 2);
			_cbState = _checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
			// The overload reads checkBoxLocation, so the position must be computed before this
			// call.
			Paint(graphics, cellBounds.Size, checkBoxSize, _BeautifyCheckBox);
		}

		protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
		{
			// e.Location为相对单元格的坐标，勾选框的位置为相对表格的坐标
			Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
			// Both edges are inclusive, so each axis accepts 15 pixels. With the cell at X=100,
			// e.X=40 gives p.X=140, which is inside 133..147.
			if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width
				&& p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
			{
				// The state is flipped before the event fires, so handlers see the new value.
				_checked = !_checked;
				OnCheckBoxClicked?.Invoke(this, new DataGridViewCheckboxHeaderEventArgs { CheckedState = _checked });
				if (this.DataGridView != null)
					this.DataGridView.InvalidateCell(this);
			}
			// The base handler runs for every click, inside the box or not.
			base.OnMouseClick(e);
		}

		/// <summary>
		/// 表格转来的单击（Mono的表格不把标题单击交给标题单元格）
		/// </summary>
		internal void MouseClickInternal(DataGridViewCellMouseEventArgs e)
		{
			OnMouseClick(e);
		}

		/// <summary>
		/// 由表格在Location处绘制勾选框
		/// </summary>
		public void Paint(Graphics graphics, Size cellSize, Size checkBoxSize, bool beautify)
		{
			// A size that is zero, negative or not narrower than the cell falls back to 14x14. For
			// example, a 12-pixel-wide cell still gets a 14x14 box.
			Rectangle box = new Rectangle(checkBoxLocation, checkBoxSize.Width > 0 && checkBoxSize.Width < cellSize.Width ? checkBoxSize : new Size(14, 14));
			if (!beautify)
			{
				ControlPaint.DrawCheckBox(graphics, box, _checked ? ButtonState.Checked : ButtonState.Normal);
				return;
			}
			// 扁平风格：白底、HeaderGridColor边框，选中时填充并画勾
			Color color = _HeaderGridColor.IsEmpty ? Color.FromArgb(32, 157, 250) : _HeaderGridColor;
			using (SolidBrush back = new SolidBrush(_checked ? color : Color.White))
			using (Pen border = new Pen(color))
			{
				graphics.FillRectangle(back, box);
				graphics.DrawRectangle(border, box);
			}
			if (_checked)
			{
				using (Pen tick = new Pen(Color.White, 2))
				{
					// For a 14x14 box at (133,5), the tick runs (136,12) to (139,15) to (144,8).
					graphics.DrawLines(tick, new[] { new Point(box.X + 3, box.Y + box.Height / 2), new Point(box.X + box.Width / 2 - 1, box.Bottom - 4), new Point(box.Right - 3, box.Y + 3) });
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Carries the header checkbox state after the toggle.
	/// </summary>
	public class DataGridViewCheckboxHeaderEventArgs : EventArgs
	{
		bool checkedState;
		public bool CheckedState
		{
			get
			{
				return checkedState;
			}
			set
			{
				checkedState = value;
			}
		}
	}
}
