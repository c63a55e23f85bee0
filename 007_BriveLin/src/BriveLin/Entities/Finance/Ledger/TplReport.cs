/*
 * Describes a report template as a grid of RowNum by ColNum cells, with column headers in Columns
 * and formula cells in Details, each child pointing back through its Report number and ReportInfo.
 * ShowMonth and CheckExpression hold comma-separated text lists, and NeedCheck marks whether the
 * trial-balance check applies.
 */
using System;
using System.Collections.Generic;

using NorsaLin.Entities.EntityBase;
using BriveLin.Entities.Admin;
using NorsaLin.Entities.Admin;
using BriveLin.Global;

namespace BriveLin.Entities.Finance.Ledger
{
    public class TplReport : Entity
    {
        /// <summary>
        /// Plain number; the related Standard object is held separately in StandardInfo.
        /// </summary>
        public int Standard { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 显示的月份，以逗号分隔 
        /// </summary>
        public string ShowMonth { get; set; }
        /// <summary>
        /// 需要进行试算平衡检查
        /// </summary>
        public bool NeedCheck { get; set; }
        /// <summary>
        /// 试算平衡检查表达式，以逗号分隔
        /// </summary>
        public string CheckExpression { get; set; }
        /// <summary>
        /// 行数
        /// </summary>
        public int RowNum { get; set; }
        /// <summary>
        /// 列数
        /// </summary>
        public int ColNum { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowOrder { get; set; }
         /// <summary>
        /// 凭证来源
        /// </summary>
        public int Source { get; set; }

        /// <summary>
        /// Both are nullable, so a template can exist without a recorded creator or creation time.
        /// </summary>
        public int? CreatorUserId { get; set; }
        public DateTime? CreationTime { get; set; }

        public virtual Standard StandardInfo { get; set; }

        /// <summary>
        /// Each column carries its own row and column positions for its name and its unit.
        /// </summary>
        public virtual List<TplReportColumn> Columns { get; set; }

        public virtual List<TplReportDetail> Details { get; set; }

        public virtual User CreatorUser { get; set; }
    }
}
