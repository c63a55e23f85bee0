/*
 * Defines the grid cell for date values: its EditType makes the grid host a
 * BGDataGridViewCalendarEditingControl, its ValueType is DateTime, and new rows start with null.
 * When editing begins, InitializeEditingControl loads the cell value and the owning column's
 * TimeType into that hosted control.
 */
using System;
using System.Windows.Forms;
using ElriVo.MimeVik.Date.DateTimePickerExt;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 表格日期单元格类
    /// </summary>
    public class BGDataGridViewCalendarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BGDataGridViewCalendarCell() : base()
        {

        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Base initialization is skipped when MonoGrid.IsMono is true.
            if (!MonoGrid.IsMono)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            BGDataGridViewCalendarEditingControl control = (BGDataGridViewCalendarEditingControl)DataGridView.EditingControl;
            try
            {
                DateTimePickerType timeType = (this.OwningColumn as BGDataGridViewCalendarColumn).TimeType;
                // Null or empty text leaves the picker with a null Value. Other values go through
                // Convert.ToDateTime. Any exception in this block is swallowed, leaving the
                // control as far as it was set.
                if (Value != null && Value.ToString() != "")
                {
                    control.Value = Convert.ToDateTime(Value);
                }
                else
                {
                    control.Value = null;
                }
                control.TimeType = timeType;
                control.GetTextBox().Text = Value.ToString();
            }
            catch (Exception)
            {
            }
        }

        public override Type EditType
        {
            get { return typeof(BGDataGridViewCalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override object DefaultNewRowValue
        {
            get { return null; }
        }
    }
}
