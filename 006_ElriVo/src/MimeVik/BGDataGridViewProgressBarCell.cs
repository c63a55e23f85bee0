/*
 * Paints a grid cell as a horizontal progress bar with its raw value written over it. The owning
 * BGDataGridViewProgressBarColumn supplies the bar colour, background colour and bar height. The
 * bar width is the cell value taken as a fraction of the cell width. Editing keeps the plain text
 * box cell's behaviour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGDataGridViewProgressBarCell : DataGridViewTextBoxCell
    {

        public BGDataGridViewProgressBarCell() : base()
        {

        }

        /// <summary>
        /// Defers entirely to the text box cell, so the value is edited as plain text.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The cast throws if this cell is hosted by any column other than
            // BGDataGridViewProgressBarColumn.
            BGDataGridViewProgressBarColumn col = (BGDataGridViewProgressBarColumn)OwningColumn;

            // Null and a database null give 0, so an empty cell shows no bar. Text that isn't a
            // number throws here.
            decimal progressVal = Convert.IsDBNull(value) ? 0m : Convert.ToDecimal(value);

            // Clipping keeps an over-range value inside the cell. The bar width is the value times
            // the cell width: 0.25 in a 200 px cell fills 50 px, while 1.5 would reach 300 px and
            // is cut off at the cell edge.
            graphics.SetClip(cellBounds);
            //背景
            using (SolidBrush backBrush = new SolidBrush(col.ProgressBackColor))
                graphics.FillRectangle(backBrush, cellBounds);

            //进度条
            using (SolidBrush valueBrush = new SolidBrush(col.ProgressValueColor))
                graphics.FillRectangle(valueBrush, cellBounds.X, cellBounds.Y + (cellBounds.Height - col.ProgressBarHeight) / 2, Convert.ToInt32(progressVal * cellBounds.Width), col.ProgressBarHeight);

            //文字
            graphics.DrawString(Convert.ToString(value), new Font("微软雅黑", 5), Brushes.Black, cellBounds.X, cellBounds.Y + (cellBounds.Height - col.ProgressBarHeight) / 2);

            // Restores the full drawing area so later painting on the same Graphics is not limited
            // to this cell.
            graphics.ResetClip();
        }
    }
}
