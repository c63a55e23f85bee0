using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public partial class BGDataGridView
    {
        /// <summary>
        /// 带有下拉列表的单元格发生变化
        /// </summary>
        public delegate void ListViewChangedEvent(object sender, ListViewEventArgs e);

        /// <summary>
        /// 下拉列表项目被选中
        /// </summary>
        public delegate void ListViewClickEvent(object sender, ListViewEventArgs e);
    }

    /// <summary>
    /// 操作列按钮点击事件
    /// </summary>
    public delegate void ActionButtonEventHander(object sender, ActionButtonEventArgs e);

    /// <summary>
    /// 操作列单个按钮的点击回调
    /// </summary>
    public delegate void CallFunction(object sender, ActionButtonEventArgs e);

    /// <summary>
    /// 表头全选勾选框点击事件
    /// </summary>
    public delegate void DataGridViewCheckBoxHeaderEventHander(object sender, DataGridViewCheckboxHeaderEventArgs e);

    /// <summary>
    /// 列下拉数据类型标记：日期
    /// </summary>
    public interface IDateTime
    {
    }

    /// <summary>
    /// 列下拉数据类型标记：数字
    /// </summary>
    public interface INumber
    {
    }

    /// <summary>
    /// 合计栏显示的内容
    /// </summary>
    public enum TotalContent
    {
        /// <summary>记录条数</summary>
        Count
    }

    /// <summary>
    /// 表格单元格事件数据：所在行和列
    /// </summary>
    public class BGDataGridViewCellEventArgs : System.EventArgs
    {
        public BGDataGridViewCellEventArgs(DataGridViewRow row, DataGridViewColumn column)
        {
            this.Row = row;
            this.Column = column;
        }

        public DataGridViewRow Row { get; }

        public DataGridViewColumn Column { get; }
    }
}
