/*
 * Provides a DataGridView column whose cells edit their value through a drop-down list. The column
 * passes a new BGDataGridViewDropDownCell to the base constructor as its cell template, and
 * otherwise only stores settings: item colours, font, spacing and size, a column-wide key/value
 * list, per-row alternative lists, special button styles, a click handler and free-form extra
 * data. BGDataGridViewDropDownControl adapts BGDropDownList to the grid's editing-control
 * contract. When an item is selected, the list's event flags the value as changed and reports the
 * current cell dirty, and the formatted value handed back is the selected key as a string.
 */
namespace ElriVo.MimeVik
{
    using ElriVo.MimeVik.DropDown;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class BGDataGridViewDropDownColumn : DataGridViewColumn
    {
        /// <summary>
        /// The cell passed here becomes the column's CellTemplate, which the grid clones for each
        /// row added under this column.
        /// </summary>
        public BGDataGridViewDropDownColumn()
            : base(new BGDataGridViewDropDownCell())
        {
        }

        [Description("特殊按钮点击绑定方法")]
        public BGDropDownCommon.SpecialButtonClickHandle SpecialButtonClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Like the other appearance settings below, an unset Color stays Color.Empty and an unset
        /// Font stays null; the column applies none of them itself.
        /// </summary>
        [Description("选项背景色")]
        public Color DropDownItemBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项字体颜色")]
        public Color DropDownItemForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项字体")]
        public Font DropDownItemFont
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项上边距")]
        public int DropDownPaddingTop
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项框体圆角")]
        public int DropDownItemRadius
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项左边距")]
        public int DropDownItemPaddingLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("图标右边距")]
        public int IconPaddingRight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项宽度")]
        public int DropDownItemWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项高度")]
        public int DropDownItemHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项悬浮背景色")]
        public Color DropDownItemEnterBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项字体悬浮色")]
        public Color DropDownItemEnterForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [Description("选项边框颜色")]
        public Color DropDownItemBorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Each entry pairs a row index with a list of its own, alongside the column-wide
        /// DropDownList; the column does no matching between them.
        /// </summary>
        public SpecialBGDataGridViewDropDownList[] SpecialDropDownList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public KeyValuePair<string, string>[] DropDownList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public BGDropButtonStyle[] SpecialButtonStyles
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Free-form payload that the column never reads.
        /// </summary>
        public object ExtraData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }

    /// <summary>
    /// Inherits list behaviour from BGDropDownList and implements the members the DataGridView
    /// calls while a cell of this column is being edited.
    /// </summary>
    internal class BGDataGridViewDropDownControl : BGDropDownList, IDataGridViewEditingControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BGDataGridViewDropDownControl()
        {
            // Wired once at construction, so a selection made before the grid attaches the control
            // still sets EditingControlValueChanged.
            OnSelectedIndexChanged += BGDataGridViewDropDownControl_OnSelectedIndexChanged;
        }

        /// <summary>
        /// A selection from the list marks the value changed and the cell dirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BGDataGridViewDropDownControl_OnSelectedIndexChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            EditingControlValueChanged = true;
            // The grid reference is null until the grid assigns it, so an earlier selection only
            // sets the flag.
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        /// <summary>
        /// The selected key; the cell stores it as its value.
        /// </summary>
        public object EditingControlFormattedValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return SelectedValue ?? ""; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SelectedValue = Convert.ToString(value); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The context, such as a commit or a display pass, does not change the result.
            return EditingControlFormattedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            // Only fully opaque back colours are copied, e.g. Color.Transparent (A = 0) or a
            // colour with A = 128 leaves the current BackColor; Font and ForeColor are copied
            // unconditionally.
            if (dataGridViewCellStyle.BackColor.A == 255)
                BackColor = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Returning true for every key, whatever the grid prefers, keeps arrows, Enter and the
            // like inside the drop-down instead of letting the grid handle them.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // selectAll is ignored; preparing for an edit only gives the control focus.
            Focus();
        }

        public bool RepositionEditingControlOnValueChange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Asks the grid to recompute the control's bounds whenever its value changes.
                return true;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Set by the selection handler; through the interface the grid can read and clear it.
        /// </summary>
        public bool EditingControlValueChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public Cursor EditingPanelCursor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Cursors.Hand; }
        }
    }

    /// <summary>
    /// Plain data record; nothing in it checks that RowIndex agrees with the rows listed in
    /// SpecialDropDownListCells.
    /// </summary>
    [Serializable]
    public class SpecialBGDataGridViewDropDownList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpecialBGDataGridViewDropDownList()
        {
        }

        public int RowIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public KeyValuePair<string, string>[] DropDownList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 使用此下拉列表的行
        /// </summary>
        public IEnumerable<int> SpecialDropDownListCells { get; set; }
    }
}
