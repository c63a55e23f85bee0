/*
 * A drop-down column cell that stores an option key as a string and paints the matching display
 * text. Options come from CurrentList: the first SpecialDropDownList entry tied to this row,
 * through its RowIndex or its SpecialDropDownListCells, that has items. Otherwise the column's
 * DropDownList is used. When editing starts, InitializeEditingControl copies the column's styling
 * onto BGDataGridViewDropDownControl, reloads the options when they differ from what was loaded,
 * then writes the key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Linq;

namespace ElriVo.MimeVik
{
	public class BGDataGridViewDropDownCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// 单元格值（选项的key）对应的显示文本
		/// </summary>
		public string SelectedText
		{
			get
			{
				string key = Convert.ToString(this.Value);
				KeyValuePair<string, string>[] list = this.CurrentList();
				// Returns the text of the first option whose key matches the cell value, or the
				// key itself when nothing matches. With options ("1","A"),("2","B"), a value of
				// "2" shows "B" and a value of "9" shows "9".
				return list == null ? key : list.Where(d => ControlDataSourceChanged(d)).Select(d => d.Value).DefaultIfEmpty(key).First();
			}
		}

		/// <summary>
		/// 上次装入编辑控件的选项
		/// </summary>
		KeyValuePair<string, string>[] loadedList;

		public BGDataGridViewDropDownCell()
		{
		}

		/// <summary>
		/// 本行使用的选项：与本行关联且有数据的特殊列表优先，其次是列的列表
		/// </summary>
		KeyValuePair<string, string>[] CurrentList()
		{
			BGDataGridViewDropDownColumn column = this.OwningColumn as BGDataGridViewDropDownColumn;
			if (column == null)
				return null;
			SpecialBGDataGridViewDropDownList special = column.SpecialDropDownList == null ? null
				: column.SpecialDropDownList.FirstOrDefault(s => (GetSqlWhere(s) || checkLink(s)) && checkIfLoad(s));
			return special != null ? special.DropDownList : column.DropDownList;
		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			if (!MonoGrid.IsMono)
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			BGDataGridViewDropDownControl ctl = this.DataGridView.EditingControl as BGDataGridViewDropDownControl;
			BGDataGridViewDropDownColumn column = this.OwningColumn as BGDataGridViewDropDownColumn;
			if (ctl == null || column == null)
				return;
			// Empty colours, a null font and a non-positive height leave the control's own values.
			// The settings after these are copied unconditionally.
			if (!column.DropDownItemBackColor.IsEmpty) ctl.ItemBackColor = column.DropDownItemBackColor;
			if (!column.DropDownItemForeColor.IsEmpty) ctl.ItemForeColor = column.DropDownItemForeColor;
			if (column.DropDownItemFont != null) ctl.ItemFont = column.DropDownItemFont;
			if (!column.DropDownItemEnterBackColor.IsEmpty) ctl.ItemEnterBackColor = column.DropDownItemEnterBackColor;
			if (!column.DropDownItemEnterForeColor.IsEmpty) ctl.ItemEnterForeColor = column.DropDownItemEnterForeColor;
			if (!column.DropDownItemBorderColor.IsEmpty) ctl.ItemBorderColor = column.DropDownItemBorderColor;
			if (column.DropDownItemHeight > 0) ctl.ItemHeight = column.DropDownItemHeight;
			ctl.PaddingTop = column.DropDownPaddingTop;
			ctl.ItemRadius = column.DropDownItemRadius;
			ctl.ItemPaddingLeft = column.DropDownItemPaddingLeft;
			ctl.PaddingRight = column.IconPaddingRight;
			ctl.ItemWidth = column.DropDownItemWidth;
			ctl.SpecialButtonStyles = column.SpecialButtonStyles;
			if (column.SpecialButtonClick != null)
				ctl.SpecialButtonClick = column.SpecialButtonClick;

			// 关联行的特殊列表有变化时才重新装入选项
			KeyValuePair<string, string>[] list = this.CurrentList();
			// Finds the special entry whose list is this exact array, compared by reference.
			SpecialBGDataGridViewDropDownList special = column.SpecialDropDownList == null ? null : column.SpecialDropDownList.FirstOrDefault(s => s.DropDownList == list);
			// The options are reassigned for a column list, when the special list differs from the
			// one this cell last loaded, or when the control holds another array. All three checks
			// compare references.
			if (special == null || ParallelLoadChange(special) || ctl.DataSource != list)
				ctl.DataSource = list;
			this.loadedList = list;
			// The key is written after the options are loaded, so the selection can find it among
			// them.
			ctl.EditingControlFormattedValue = Convert.ToString(this.Value);
			ctl.EditingControlValueChanged = false;
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			// 单元格保存key，显示对应的文本
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, this.SelectedText, errorText, cellStyle, advancedBorderStyle, paintParts);
		}

		public override object Clone()
		{
			return base.Clone();
		}

		#region Some Special
		public override Type EditType
		{
			get
			{
				return typeof(BGDataGridViewDropDownControl);
			}
		}

		public override Type ValueType
		{
			get
			{
				return typeof(string);
			}
		}

		/// <summary>
		/// 新行默认为第一个选项的key
		/// </summary>
		public override object DefaultNewRowValue
		{
			get
			{
				BGDataGridViewDropDownColumn column = this.OwningColumn as BGDataGridViewDropDownColumn;
				// If the column has no options, the default is an empty string.
				return column != null && column.DropDownList != null && column.DropDownList.Length > 0 ? column.DropDownList[0].Key : "";
			}
		}

		/// <summary>
		/// 特殊列表是否关联到本行（按SpecialDropDownListCells）
		/// </summary>
		bool checkLink(SpecialBGDataGridViewDropDownList s)
		{
			return s.SpecialDropDownListCells != null && s.SpecialDropDownListCells.Contains(this.RowIndex);
		}

		/// <summary>
		/// 特殊列表是否有可装入的选项
		/// </summary>
		bool checkIfLoad(SpecialBGDataGridViewDropDownList s)
		{
			return s.DropDownList != null && s.DropDownList.Length > 0;
		}

		/// <summary>
		/// 选项d是否就是单元格当前的值
		/// </summary>
		bool ControlDataSourceChanged(KeyValuePair<string, string> d)
		{
			return d.Key == Convert.ToString(this.Value);
		}

		/// <summary>
		/// 装入特殊列表是否会改变编辑控件现有的选项
		/// </summary>
		bool ParallelLoadChange(SpecialBGDataGridViewDropDownList s)
		{
			// A reference comparison, so an equal but separate array counts as a change.
			return this.loadedList != s.DropDownList;
		}

		/// <summary>
		/// 特殊列表的行条件（RowIndex）是否就是本行
		/// </summary>
		bool GetSqlWhere(SpecialBGDataGridViewDropDownList s)
		{
			return s.RowIndex == this.RowIndex;
		}
		#endregion

	}
}
