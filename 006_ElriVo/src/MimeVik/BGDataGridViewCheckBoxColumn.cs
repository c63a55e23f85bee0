/*
 * Defines a check box column whose cells are BGDataGridViewCheckBoxCell: the constructor swaps in
 * that template, and from then on the CellTemplate setter throws for any other cell type.
 */
using System;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    /// <summary>
    /// 适合绑定布尔类型数据源的，DataGridView 列
    /// </summary>
    public class BGDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        /// <summary>
        /// 构造函数：单元格模板为自定义复选框单元格
        /// </summary>
        public BGDataGridViewCheckBoxColumn()
        {
            // Assigning through base.CellTemplate calls the base setter directly and skips this
            // class's own type check.
            base.CellTemplate = new BGDataGridViewCheckBoxCell();
        }

        /// <summary>
        /// 表格单元格类
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // 确保正在用于模板的单元格是 BGDataGridViewCheckBoxCell；基类构造时放入的第一个模板除外，
                // 构造函数随即换成 BGDataGridViewCheckBoxCell。
                if (!(value is BGDataGridViewCheckBoxCell) && base.CellTemplate != null)
                {
                    throw new InvalidCastException("必须为 BGDataGridViewCheckBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// 复制实例
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The column adds no fields of its own, so base.Clone is enough; the cast just retypes
            // the copy.
            BGDataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = (BGDataGridViewCheckBoxColumn)base.Clone();
            return dataGridViewCheckBoxColumn;
        }
    }
}
