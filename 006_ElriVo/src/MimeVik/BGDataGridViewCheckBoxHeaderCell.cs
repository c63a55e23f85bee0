using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace ElriVo.MimeVik
{
	/// <summary>
	/// Column header cell carrying a select-all checkbox state and a click event for the column.
	/// </summary>
	public class DataGridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
	{
		#region Fields
		Color _HeaderGridColor;
		bool _BeautifyCheckBox;
		/// <summary>
		/// Checkbox position and size are kept so a mouse click can be tested against the painted
		/// box.
		/// </summary>
		Point checkBoxLocation;
		Size checkBoxSize;
		bool _checked;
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

		/// <summary>
		/// Raised to notify listeners when the header checkbox is clicked.
		/// </summary>
		public event DataGridViewCheckBoxHeaderEventHander OnCheckBoxClicked;

		#endregion

		#region Instance Method
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
		}

		protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
		{
		}

		/// <summary>
		/// 由表格在Location处绘制勾选框
		/// </summary>
		public void Paint(Graphics graphics, Size cellSize, Size checkBoxSize, bool beautify)
		{
		}
		#endregion
	}

	/// <summary>
	/// Carries the header checkbox's checked state to OnCheckBoxClicked handlers.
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
