/*
 * Defines the grid column that hosts DataGridViewOperationCell and holds the button lists its
 * cells paint. ActionButtonSettings applies to every row. SpecialActionButtonSettings replaces it
 * for the rows it names. The template setter rejects foreign cell types, and Clone passes both
 * lists to the copy.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ElriVo.MimeVik
{
    public class DataGridViewOperationColumn : DataGridViewColumn
    {
        public DataGridViewOperationColumn()
            : base(new DataGridViewOperationCell())
        {
        }


        #region 属性

        /// <summary>
        /// 自定义按钮组合
        /// </summary>       
        public ActionButtonSetting[] ActionButtonSettings { get; set; }

        /// <summary>
        /// 特殊行自定义按钮组合
        /// </summary>
        public SpecialActionButtonSetting[] SpecialActionButtonSettings { get; set; }

        /// <summary>
        /// 默认模版
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null passes through. A cell type that cannot accept a DataGridViewOperationCell
                // throws.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(DataGridViewOperationCell)))
                {
                    throw new System.Exception("Wrong Column");
                }
                base.CellTemplate = value;
            }
        }
        #endregion

        public override object Clone()
        {
            DataGridViewOperationColumn dgvColumn = (DataGridViewOperationColumn)base.Clone();
            // Arrays are reference types, so the clone shares the same setting arrays; changing an
            // element affects both columns.
            dgvColumn.ActionButtonSettings = this.ActionButtonSettings;
            dgvColumn.SpecialActionButtonSettings = this.SpecialActionButtonSettings;
            return dgvColumn;
        }
    }
}
