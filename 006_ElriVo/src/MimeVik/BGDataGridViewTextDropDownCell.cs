/*
 * A string-valued grid cell that edits with the drop-down text control. When editing starts, it
 * copies the owning column's drop-down appearance settings into the editor. It then chooses the
 * editor's list: the first special list whose cell indices include the edited row, otherwise the
 * column's own list. When painting, it adds a grid-colored border if the cell bounds are wider
 * than the column. A new row defaults to a key from the special list tagged for index 0, then the
 * column list, then an empty string. The cell expects its column to be a
 * BGDataGridViewTextDropDownColumn.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// BG自定义文本栏下拉框单元格
    /// </summary>
    public class BGDataGridViewTextDropDownCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// The cell's stored Value as a string; a null Value yields an empty string.
        /// </summary>
        public string SelectedText
        {
            get
            {
                return Convert.ToString(base.Value);
            }
        }
        public BGDataGridViewTextDropDownCell()
        {
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // When MonoGrid.IsMono is true, base initialization is skipped and only the settings
            // below are applied.
            if (!MonoGrid.IsMono)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The grid creates the editor from EditType, so it is expected to be this control
            // type.
            BGDataGridViewTextDropDownControl ctl = this.DataGridView.EditingControl as BGDataGridViewTextDropDownControl;
            // Set the selection
            ctl.Text = Convert.ToString(this.Value);

            var column = DataGridView.Columns[ColumnIndex] as BGDataGridViewTextDropDownColumn;
            ctl.ItemBackColor = column.DropDownItemBackColor;
            ctl.ItemForeColor = column.DropDownItemForeColor;
            ctl.ItemFont = column.DropDownItemFont;
            ctl.PaddingTop = column.DropDownPaddingTop;
            ctl.ItemRadius = column.DropDownItemRadius;
            ctl.ItemPaddingLeft = column.DropDownItemPaddingLeft;
            ctl.ItemWidth = column.DropDownItemWidth;
            ctl.ItemHeight = column.DropDownItemHeight;
            ctl.ItemEnterBackColor = column.DropDownItemEnterBackColor;
            ctl.ItemEnterForeColor = column.DropDownItemEnterForeColor;
            ctl.ItemBorderColor = column.DropDownItemBorderColor;
            ctl.ShowDropDownWhenSearch = column.ShowDropDownWhenSearch;
            ctl.SpecialDropDownList = column.SpecialDropDownList;

            // SpecialDropDownListCells is compared with row indices, and the first matching entry
            // wins. Example: entries tagged {2, 5} and {5} give row 5 the first entry's list,
            // while row 3 falls back to the column's DropDownList.
            if (ctl.SpecialDropDownList != null && ctl.SpecialDropDownList.Any(s => s.SpecialDropDownListCells != null && s.SpecialDropDownListCells.Any(f => f == rowIndex)))
            {
                ctl.DataSource = ctl.SpecialDropDownList.Where(s => s.SpecialDropDownListCells != null && s.SpecialDropDownListCells.Any(f => f == rowIndex)).First().DropDownList;
            }
            else
            {
                ctl.DataSource = column.DropDownList;
            }

            ctl.SpecialButtonStyles = column.SpecialButtonStyles;
        }

        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts);
            // The border is drawn only when the cell bounds exceed the column width. It is a
            // 1-pixel rectangle in GridColor around the full bounds.
            if (cellBounds.Width > DataGridView.Columns[ColumnIndex].Width)
            {
                graphics.DrawRectangle(new System.Drawing.Pen(
                    DataGridView.GridColor,
                    1),
                    new System.Drawing.Rectangle(
                        cellBounds.X,
                        cellBounds.Y,
                        cellBounds.Width,
                        cellBounds.Height));
            }
        }

        public override object Clone()
        {
            // The cell declares no fields of its own, so the base clone is returned unchanged.
            var cell = (BGDataGridViewTextDropDownCell)base.Clone();
            return cell;
        }

        public override Type EditType
        {
            get
            {
                return typeof(BGDataGridViewTextDropDownControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                var column = DataGridView.Columns[ColumnIndex] as BGDataGridViewTextDropDownColumn;
                List<SpecialBGDataGridViewDropDownList> specialList;
                // Row index 0 is checked here, not the index of the new row. Where().ToList()
                // never returns null, so Count alone decides. The matching special list's
                // DropDownList must be non-empty for First() to succeed.
                if (column.SpecialDropDownList != null &&
                    (specialList = column.SpecialDropDownList.Where(s => s.SpecialDropDownListCells != null && s.SpecialDropDownListCells.Any(f => f == 0)).ToList()) != null && specialList.Count > 0)
                {
                    // The default is the first pair's Key, not its display value.
                    return specialList.First().DropDownList.ToList().First().Key.ToString();
                }
                else if (column.DropDownList != null && column.DropDownList.Length > 0)
                {
                    return column.DropDownList.ToList().First().Key.ToString();
                }
                else
                    return "";
            }
        }

    }
}
