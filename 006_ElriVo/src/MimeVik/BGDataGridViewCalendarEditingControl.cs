/*
 * Serves as the control the grid hosts while a calendar cell is edited: a BGDatePickerWebSimple
 * that also implements IDataGridViewEditingControl. The grid creates it from the cell's EditType,
 * and the cell loads the value and TimeType into it. Each picker value change flags both this
 * control and the grid's current cell as dirty. The grid reads the edited value back as the text
 * box text, which is rendered with the owning column's TimeType.Format.
 */
using ElriVo.MimeVik.Date;
using ElriVo.MimeVik.Date.DateTimePickerExt;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 用于日期输入的数据表格列
    /// </summary>
    internal class BGDataGridViewCalendarEditingControl : BGDatePickerWebSimple, IDataGridViewEditingControl
    {
        /// <summary>
        /// 表格行索引
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int rowIndex;
        /// <summary>
        /// 数据表格
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataGridView dataGridView;
        /// <summary>
        /// Set by the picker's change handler; the grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool valueChanged;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BGDataGridViewCalendarEditingControl()
            : base()
        {
            this.OnValueChanged += BGDataGridViewCalendarEditingControl_OnValueChanged;
        }

        /// <summary>
        /// 日期改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BGDataGridViewCalendarEditingControl_OnValueChanged(object sender, EventArgs e)
        {
            this.valueChanged = true;
            // Marking the current cell dirty tells the grid there is an uncommitted edit, so it
            // fetches the formatted value when the edit is committed.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        /// <summary>
        /// 编辑控件文本格式值
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                // The text box text is returned rather than Value, so the grid parses exactly what
                // the user sees.
                return this.TextBox.Text;
            }
            set
            {
                try
                {
                    // The value the grid passes in is ignored: the text is rebuilt from the
                    // picker's Value in the current column's format. Any failure, such as a
                    // current cell outside a BGDataGridViewCalendarColumn, is swallowed and the
                    // text is left unchanged.
                    this.SetTextBoxText(Convert.ToDateTime(this.Value).ToString(((BGDataGridViewCalendarColumn)this.EditingControlDataGridView.CurrentCell.OwningColumn).TimeType.Format));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 获取与数据表格格式化值类型兼容的编辑控件当前值格式化值。
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.EditingControlFormattedValue;
        }

        /// <summary>
        /// 编辑控件
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font is taken from the cell style; colors and alignment are not applied.
            base.Font = dataGridViewCellStyle.Font;
        }

        /// <summary>
        /// 表格列内的索引
        /// </summary>
        public int EditingControlRowIndex
        {
            get
            {
                return this.rowIndex;
            }
            set
            {
                this.rowIndex = value;
            }
        }

        /// <summary>
        /// 判断 DataGridViewCell 是否应该处理对 HandleProcessCmdKeypress 属性的按键。
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        /// <returns></returns>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Let the DateTimePicker handle the keys listed.
            switch (key & Keys.KeyCode)
            {
                // Masking with Keys.KeyCode drops the modifier bits, so Shift+Left still counts as
                // Left. These navigation keys stay in the picker instead of moving the grid's
                // current cell.
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                // Every other key returns false whatever dataGridViewWantsInputKey says, leaving
                // it to the grid.
                default:
                    return false;
            }
        }

        /// <summary>
        /// 编辑所选的单元格做准备。
        /// </summary>
        /// <param name="selectAll"></param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // selectAll is not consulted; the whole text is selected each time.
            this.TextBox.SelectAll();
        }

        /// <summary>
        /// 编辑控件位置值
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 编辑控件
        /// </summary>
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
            }
        }

        /// <summary>
        /// 编辑控件
        /// </summary>
        public bool EditingControlValueChanged
        {
            get
            {
                return this.valueChanged;
            }
            set
            {
                this.valueChanged = value;
            }
        }

        /// <summary>
        /// 编辑控件
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }
    }
}
