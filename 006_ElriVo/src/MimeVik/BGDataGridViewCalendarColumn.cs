/*
 * Defines the grid column for date cells: its cell template is always a
 * BGDataGridViewCalendarCell, and it carries the TimeType and SelectColor settings. When editing
 * starts, the cell reads TimeType from its OwningColumn, and the editing control formats its text
 * with TimeType.Format, so the date format is set once per column rather than per cell.
 */
using ElriVo.MimeVik.Date.DateTimePickerExt;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 日期时间控件类
    /// </summary>
    public class BGDataGridViewCalendarColumn : DataGridViewColumn
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTimePickerType timeType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color selectColor;

        /// <summary>
        /// 构造函数：单元格模板为日期单元格
        /// </summary>
        public BGDataGridViewCalendarColumn()
            : base(new BGDataGridViewCalendarCell())
        {
            // The column starts with a default-constructed DateTimePickerType until TimeType is
            // assigned.
            this.timeType = new DateTimePickerType();
        }

        /// <summary>
        /// 日期类型
        /// </summary>
        public DateTimePickerType TimeType
        {
            get
            {
                return this.timeType;
            }
            set
            {
                this.timeType = value;
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public Color SelectColor
        {
            get
            {
                return this.selectColor;
            }
            set
            {
                this.selectColor = value;
            }
        }

        /// <summary>
        /// 表格单元格类
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a BGDataGridViewCalendarCell.
                if (!(value is BGDataGridViewCalendarCell))
                {
                    // Rejecting other cell types keeps every cell of this column a
                    // BGDataGridViewCalendarCell, the type whose EditType supplies the calendar
                    // editing control.
                    throw new InvalidCastException("必须为 BGDataGridViewCalendarCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// 复制实例
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            BGDataGridViewCalendarColumn column = (BGDataGridViewCalendarColumn)base.Clone();
            // base.Clone builds the copy through this type's constructor and copies only base
            // members. Without these two lines a clone would fall back to the constructor's
            // TimeType and an empty SelectColor.
            column.TimeType = this.TimeType;
            column.SelectColor = this.SelectColor;
            return column;
        }
    }
}
