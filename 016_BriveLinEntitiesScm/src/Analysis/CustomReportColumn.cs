using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 自定义报表列
    /// </summary>
    public class CustomReportColumn : AccountEntity<int>
    {
        /// <summary>
        /// 所属订单ID
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }

        /// <summary>
        /// 列显示文字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public DataType TypeId { get; set; }

        /// <summary>
        /// 小数位数
        /// </summary>
        public int Digit { get; set; }

        /// <summary>
        /// 文本对齐
        /// </summary>
        public int Align { get; set; }
    }
}
