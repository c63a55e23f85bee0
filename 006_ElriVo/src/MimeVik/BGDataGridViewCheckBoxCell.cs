using System.Windows.Forms;
using System.Drawing;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 自定义表格复选框单元格
    /// </summary>
    public class BGDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        private Point checkBoxLocation;
        private Size checkBoxSize;
        private bool _checked;
        private Point _cellLocation;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BGDataGridViewCheckBoxCell() : base()
        {

        }

        /// <summary>
        /// 绘图方式
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="elementState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Defers all painting to the base class.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}
