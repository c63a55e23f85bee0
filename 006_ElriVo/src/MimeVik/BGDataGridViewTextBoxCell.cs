/*
 * Implements a string-only text cell with a matching column. Its editing control is
 * BGDataGridViewTextBoxControl, whose inner text box takes its MaxLength from the owning
 * BGDataGridViewTextBoxColumn, 50 by default. Painting ignores the selection state and draws a
 * light gray frame around the current cell only. The column also carries border settings, and
 * Clone copies every one of its added properties so copies of the column keep them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        public BGDataGridViewTextBoxCell()
            : base()
        {

        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // When MonoGrid.IsMono is true, the base initialisation is skipped; the length limit
            // below is still applied.
            if (!MonoGrid.IsMono)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            BGDataGridViewTextBoxCell cell = (BGDataGridViewTextBoxCell)this.DataGridView.Rows[rowIndex].Cells[ColumnIndex];
            // The editing control is the grid's shared instance. If it is not a
            // BGDataGridViewTextBoxControl, no length limit is set. The earlier cast to
            // BGDataGridViewTextBoxColumn throws if this cell sits in another column type.
            BGDataGridViewTextBoxControl ctl = this.DataGridView.EditingControl as BGDataGridViewTextBoxControl;
            if (ctl != null)
            {
                ctl.InnerTextBox.MaxLength = ((BGDataGridViewTextBoxColumn)cell.OwningColumn).MaxLength;
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Passing only Displayed as the state drops Selected, so the base paints every cell in
            // its unselected colours.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, DataGridViewElementStates.Displayed, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (DataGridView.CurrentCell == null || !DataGridView.CurrentCell.ColumnIndex.Equals(ColumnIndex) || !DataGridView.CurrentCell.RowIndex.Equals(rowIndex))
            {
                return;
            }
            // Shrinking the frame by one pixel keeps its right and bottom lines inside the cell
            // bounds, since DrawRectangle draws one pixel past width and height.
            Rectangle newRect = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width - 1, cellBounds.Height - 1);
            using (Pen gridLinePen = new Pen(Color.LightGray))
            {
                graphics.DrawRectangle(gridLinePen, newRect);
            }
        }

        public override object Clone()
        {
            BGDataGridViewTextBoxCell cell = (BGDataGridViewTextBoxCell)base.Clone();
            return cell;
        }

        public override Type EditType
        {
            get
            {
                return typeof(BGDataGridViewTextBoxControl);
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
        /// New rows start with an empty string rather than null, which matches the string
        /// ValueType.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                return "";
            }
        }
    }

    public class BGDataGridViewTextBoxColumn : DataGridViewColumn
    {
        /// <summary>
        /// A freshly created column limits input to 50 characters until MaxLength is changed.
        /// </summary>
        public BGDataGridViewTextBoxColumn()
            : base(new BGDataGridViewTextBoxCell())
        {
            this.MaxLength = 50;
        }

        /// <summary>
        /// 文本最大长度
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// 显示默认文本框
        /// </summary>
        [Description("显示默认文本框")]
        public bool TextBoxBorderShow { get; set; }

        /// <summary>
        /// 文本框边框颜色
        /// </summary>
        [Description("文本框边框颜色")]
        public Color TextBoxBorderColor { get; set; }

        /// <summary>
        /// 文本框边框激活颜色
        /// </summary>
        [Description("文本框边框激活颜色")]
        public Color TextBoxNativeBorderColor { get; set; }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                if (value != null && !value.GetType().IsAssignableFrom(typeof(BGDataGridViewTextBoxCell)))
                {
                    throw new System.Exception("Wrong Column");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// base.Clone copies only the base column's state, so each added property is copied here by
        /// hand.
        /// </summary>
        public override object Clone()
        {
            BGDataGridViewTextBoxColumn col = (BGDataGridViewTextBoxColumn)base.Clone();
            col.MaxLength = MaxLength;
            col.TextBoxBorderShow = TextBoxBorderShow;
            col.TextBoxBorderColor = TextBoxBorderColor;
            col.TextBoxNativeBorderColor = TextBoxNativeBorderColor;
            return col;
        }
    }

}
