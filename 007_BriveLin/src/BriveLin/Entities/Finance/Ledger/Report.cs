/*
 * Describes an accounting report header: its name, display settings, ordering and an optional
 * check expression. It also holds two lists, one for the column definitions and one for the detail
 * rows. It derives its identity from AccountEntity with an Int64 key. No logic runs here; every
 * member is a plain auto-property.
 */
using System;
using System.Collections.Generic;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Ledger
{
    /// <summary>
    /// 会计报表头
    /// </summary>
    public class Report : AccountEntity<Int64>
    {
        #region 定义

        /// <summary>
        /// 是否需要核实
        /// </summary>
        public bool NeedCheck
        {
            get;
            set;
        }

        /// <summary>
        /// 核对式
        /// </summary>
        public string CheckExpression
        {
            get;
            set;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 显示月份
        /// </summary>
        public string ShowMonth
        {
            get;
            set;
        }

        /// <summary>
        /// 显示行
        /// </summary>
        public int RowNum
        {
            get;
            set;
        }

        /// <summary>
        /// 显示列数
        /// </summary>
        public int  ColNum
        {
            get;
            set;
        }

        /// <summary>
        /// Sort position among reports, defaulting to 0 when unset.
        /// </summary>
        public int ShowOrder
        {
            get;
            set;
        }

        #endregion

        #region 报表详情

        /// <summary>
        /// 报表列定义信息
        /// </summary>
        public virtual List<ReportColumn> Columns
        {
            get;
            set;
        }

        /// <summary>
        /// 会计报表详情
        /// </summary>
        public virtual List<ReportDetail> Details
        {
            get;
            set;
        }
        #endregion
    }
}
