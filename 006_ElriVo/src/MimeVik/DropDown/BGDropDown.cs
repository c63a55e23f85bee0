using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.DropDown
{
    /// <summary>
    /// 下拉控件共用的事件和图标
    /// </summary>
    public class BGDropDown
    {
        /// <summary>
        /// 下拉选中事件；不带事件数据触发时e为null
        /// </summary>
        public delegate void DropDownEventHander(object sender, DropDownEventArgs e = null);

        /// <summary>
        /// 下拉选中事件数据
        /// </summary>
        public class DropDownEventArgs : System.EventArgs
        {
            public string SelectedValue { get; set; }

            public string SelectedText { get; set; }
        }

        /// <summary>
        /// 下拉箭头图标
        /// </summary>
        public static Image DP_Bottom
        {
            get { return ElriVo.Properties.Resources.DP_Bottom; }
        }
    }

    /// <summary>
    /// 下拉列表中的特殊按钮行：按Value匹配行，以自己的颜色和字体绘制
    /// </summary>
    public class BGDropButtonStyle
    {
        public int Id { get; set; }

        /// <summary>
        /// 分组标记，同一Tag的按钮互斥
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 按钮文本（即行的值）
        /// </summary>
        public string Value { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        /// <summary>
        /// 鼠标经过时的文字颜色，为空时用ForeColor
        /// </summary>
        public Color? ForeColorHover { get; set; }

        /// <summary>
        /// 鼠标经过时的背景颜色，为空时用BackColor
        /// </summary>
        public Color? BackColorHover { get; set; }

        /// <summary>
        /// 按钮行的样式：自己的颜色和字体，选中（悬浮）时用悬浮色
        /// </summary>
        internal void ApplyTo(DataGridViewCellStyle cellStyle)
        {
            cellStyle.BackColor = BackColor;
            cellStyle.ForeColor = ForeColor;
            cellStyle.SelectionBackColor = BackColorHover ?? BackColor;
            cellStyle.SelectionForeColor = ForeColorHover ?? ForeColor;
            if (Font != null)
                cellStyle.Font = Font;
        }
    }

    /// <summary>
    /// 下拉列表的尺寸常量
    /// </summary>
    public static class DropDownList
    {
        /// <summary>
        /// 列表上方留出的高度
        /// </summary>
        public const int DateGridHeight = 0;

        /// <summary>
        /// 列表至少显示的行数
        /// </summary>
        public const int DataGridMinRowCount = 5;

        /// <summary>
        /// 列表的最小宽度
        /// </summary>
        public const int DateGridWidth = 100;
    }
}
