using NorsaLin.Entities.EntityBase;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Analysis
{
    /// <summary>
    /// 自定义报表
    /// </summary>
    public class CustomReport: AccountEntity<int>
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; set; }
    
        /// <summary>
        /// SQL
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }

        /// <summary>
        /// 对应参数
        /// </summary>

        public virtual List<CustomReportParameter> Parameters { get; set; }

        /// <summary>
        /// 对应列
        /// </summary>
        public virtual List<CustomReportColumn> Columns { get; set; }
    }
}
