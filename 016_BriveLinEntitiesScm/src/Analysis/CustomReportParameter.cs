using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 自定义报表参数
    /// </summary>
    public class CustomReportParameter: AccountEntity<int>
    {
        /// <summary>
        /// 所属订单ID
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldId { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 参数数据类型
        /// </summary>
        public DataType TypeId { get; set; }
    }
}
