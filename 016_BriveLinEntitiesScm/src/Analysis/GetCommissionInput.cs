using System;
using System.Collections.Generic;

using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Analysis
{
    #region 提成查询

    /// <summary>
    /// 提成查询 查询条件
    /// </summary>
    public class GetCommissionInput
    {
        #region 查询条件

        /// <summary>
        /// AccountId is nullable, so null stands for no account value supplied. This differs from
        /// Start and End, which always hold a date.
        /// </summary>
        public int? AccountId
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 开始日期
        /// </summary>
        public DateTime Start
        {
            // Start and End are non-nullable and never null. If a caller never assigns them, they
            // keep default(DateTime), which is DateTime.MinValue.
            get;
            set;
        }

        /// <summary>
        /// 查询条件 结束日期
        /// </summary>
        public DateTime End
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 业务员集合
        /// </summary>
        public List<long> ClerkList
        {
            // No initializer is set, so ClerkList stays null until assigned. Readers must handle
            // null as well as an empty list.
            get;
            set;
        }

        /// <summary>
        /// 查询条件 产品ID
        /// </summary>
        public long? ProductId
        {
            // ProductId and ProductTreeId are nullable, so null leaves them unset rather than
            // meaning id 0.
            get;
            set;
        }

        /// <summary>
        /// 查询条件 产品tree id
        /// </summary>
        public long? ProductTreeId
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 产品tree
        /// </summary>
        public string ProductTree
        {
            get;
            set;
        }

        public Product Product { get; set; }

        /// <summary>
        /// 预留查询条件1
        /// </summary>
        public string Reserver1
        {
            get;
            set;
        }

        /// <summary>
        /// 预留查询条件2
        /// </summary>
        public string Reserver2
        {
            get;
            set;
        }

        /// <summary>
        /// 预留查询条件3
        /// </summary>
        public string Reserver3
        {
            get;
            set;
        }

        /// <summary>
        /// 预留查询条件4
        /// </summary>
        public string Reserver4
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
