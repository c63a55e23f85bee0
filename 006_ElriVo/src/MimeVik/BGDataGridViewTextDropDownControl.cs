/*
 * The editor the grid hosts for drop-down text cells: a BGTextDropDownList that also implements
 * IDataGridViewEditingControl. Like the plain text box editor, it exposes Text as the formatted
 * value, keeps the row and grid the grid assigns, and takes the back color, alignment and font
 * from the cell style. The cell's InitializeEditingControl fills in its list settings and data
 * source after the grid creates it. Both typing and a list selection go through a single handler,
 * so either one marks the cell dirty.
 */
using ElriVo.MimeVik.DropDown;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// SELDELOR 自定义文本栏下拉框控件
    /// </summary>
    internal class BGDataGridViewTextDropDownControl : BGTextDropDownList, IDataGridViewEditingControl
    {
        private int rowIndex;
        private DataGridView dataGridView;
        private bool valueChanged = false;
        public BGDataGridViewTextDropDownControl()
        {
            // Typed text and a selection from the list both mark the value as changed and tell the
            // grid that the cell is dirty, so the grid commits it.
            OnSelectedIndexChanged += BGDataGridViewTextDropDownControl_OnSelectedIndexChanged;
            // The handler ignores its event argument, so null is passed when the change comes from
            // typing.
            TextChanged += (sender, e) => BGDataGridViewTextDropDownControl_OnSelectedIndexChanged(sender, null);
        }
        private void BGDataGridViewTextDropDownControl_OnSelectedIndexChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            valueChanged = true;
            // Before the grid assigns itself, a change only sets the flag.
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
                // A null value becomes an empty string.
                Text = Convert.ToString(value);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only translucent cell colors are copied. Color.Empty has A = 0, so it is rebuilt as
            // a transparent ARGB color and no longer counts as Empty.
            if (dataGridViewCellStyle.BackColor.A < 255)
            {
                // 颜色对象由一个特殊的Color值, 默认为Empty, 当单元格填充背景不通透的时候
                // 编辑状态会消除文本栏下拉框背景色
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

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // The editor takes every key, so the grid does not handle arrows or Home/End while
            // editing.
            return true;
        }
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Selects the full text whatever selectAll is.
            SelectAll();
        }
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The grid keeps the editor where it is when the value changes.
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
        /// <summary>
        /// The grid reads and resets this flag around a commit; typed text or a list selection sets
        /// it to true.
        /// </summary>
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
        public Cursor EditingPanelCursor
        {
            get
            {
                // Shows the I-beam cursor over the editing panel.
                return Cursors.IBeam;
            }
        }
        #endregion
    }
}
