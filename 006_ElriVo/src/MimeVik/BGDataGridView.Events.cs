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
    /// Mono的DataGridView与.NET的两处差异：DataGridViewTextBoxCell.InitializeEditingControl总是换上
    /// （并释放原来的）它自己的文本编辑框，而Mono的BeginEdit自己会应用样式和值，所以自定义编辑控件的单元格
    /// 在Mono上不调用它；列标题的单击不经过OnCellMouseClick，到不了标题单元格
    /// </summary>
    internal static class MonoGrid
    {
        internal static readonly bool IsMono = System.Type.GetType("Mono.Runtime") != null;
    }

    public partial class BGDataGridView
    {
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // 与.NET一致：标题单击交给标题单元格（全选勾选框）
            DataGridViewCheckBoxHeaderCell header = MonoGrid.IsMono && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].HeaderCell as DataGridViewCheckBoxHeaderCell : null;
            if (header != null)
                header.MouseClickInternal(e);
            base.OnColumnHeaderMouseClick(e);
        }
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
