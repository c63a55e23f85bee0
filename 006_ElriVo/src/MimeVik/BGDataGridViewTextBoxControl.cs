/*
 * A text box that a DataGridView can host as a cell editor through IDataGridViewEditingControl.
 * The grid gives it a row index and a grid reference, and reads its Text back as the formatted
 * value. It also applies part of the cell style to the control. Every text change sets a changed
 * flag and, once the grid reference is set, marks the current cell dirty so the grid will commit
 * the edit. Until EditingControlDataGridView is assigned, a text change only sets the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// BG自定义文本栏框控件
    /// </summary>
    internal class BGDataGridViewTextBoxControl : BGTextBox, IDataGridViewEditingControl
    {

        private int rowIndex;
        private DataGridView dataGridView;
        /// <summary>
        /// Becomes true on each text change. The grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged = false;

        public BGDataGridViewTextBoxControl()
        {
            TextChanged += BGDataGridViewTextBoxControl_TextChanged;
        }
        private void BGDataGridViewTextBoxControl_TextChanged(object sender, EventArgs e)
        {
            valueChanged = true;
            // The grid field starts null, so a change made before the grid assigns itself only
            // sets the flag.
            if (dataGridView != null)
            {
                dataGridView.NotifyCurrentCellDirty(true);
            }
        }

        #region EditingControl
        public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                // A null value converts to an empty string, which clears the text.
                Text = Convert.ToString(value);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only cell back colors whose alpha is below 255 are copied; an opaque cell color
            // leaves the control's BackColor as it is. For example, Color.Empty has A = 0, so it
            // enters this branch and is rebuilt as a fully transparent ARGB color rather than
            // Empty.
            if (dataGridViewCellStyle.BackColor.A < 255)
            {
                // 颜色对象由一个特殊的Color值, 默认为Empty, 当单元格填充背景不通透的时候
                // 编辑状态会消除文本栏背景色
                Color backColor = Color.FromArgb(
                    dataGridViewCellStyle.BackColor.A,
                    dataGridViewCellStyle.BackColor.R,
                    dataGridViewCellStyle.BackColor.G,
                    dataGridViewCellStyle.BackColor.B);
                BackColor = backColor;
            }
            // 不希望文本内容在编辑状态下移动位置,所以强制居左
            TextAlign = HorizontalAlignment.Left;

            Font = dataGridViewCellStyle.Font;
        }
        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        /// <summary>
        /// Returning true for every key lets the control handle arrows, Home, End and the like
        /// itself, whatever dataGridViewWantsInputKey says.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            return true;
        }
        /// <summary>
        /// The selectAll argument is ignored, so the whole text is always selected when editing
        /// starts.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            SelectAll();
        }
        /// <summary>
        /// False means the grid does not move or resize the editor when the value changes.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }
        /// <summary>
        /// Shows the I-beam cursor over the editing panel.
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursors.IBeam;
            }
        }
        #endregion
    }
}
