using System;
using System.Collections.Generic;

using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Analysis
{
    #region 利润查询

    /// <summary>
    /// 利润查询 查询条件
    /// </summary>
    public class GetProfitInput
    {
        #region 查询条件

        /// <summary>
        /// AccountId is nullable, so null means no account value was supplied.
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
            // Start and End cannot be null. When they are unassigned, both hold DateTime.MinValue,
            // so an unset range cannot be told apart from an explicit minimum date.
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
        /// 查询条件 客户集合
        /// </summary>
        public List<long> ClientList
        {
            // ClientList, StockList, DepartmentList and ClerkList have no initializers and stay
            // null until assigned. Code reading them must handle both null and empty lists.
            get;
            set;
        }

        /// <summary>
        /// 查询条件 客户Tree Id
        /// </summary>
        public long? ClientTreeId
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 客户Tree
        /// </summary>
        public string ClientTree
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 仓库集合
        /// </summary>
        public List<long> StockList
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 归属集合
        /// </summary>
        public List<long> DepartmentList
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 业务员集合
        /// </summary>
        public List<long> ClerkList
        {
            get;
            set;
        }
        
        /// <summary>
        /// 查询条件 往来单位Id
        /// </summary>
        public long? Id
        {
            // Id is nullable, and null leaves it unset. No, Client and ClientName are strings that
            // may be null or empty, and the two cases are separate values.
            get;
            set;
        }

        /// <summary>
        /// 查询条件 往来单位No
        /// </summary>
        public string No
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 往来单位
        /// </summary>
        public string Client
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 往来单位简称
        /// </summary>
        public string ClientName
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 产品ID
        /// </summary>
        public long? ProductId
        {
            // ProductId and ProductTreeId are nullable, so null means no value rather than id 0.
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
        /// 查询条件 开始生产日期
        /// </summary>
        public DateTime? ProductDateStart
        {
            // The production and expiry bounds are nullable, unlike Start and End. A null bound
            // holds no date, and either end of a range may be given on its own.
            get;
            set;
        }

        /// <summary>
        /// 查询条件 截止生产日期
        /// </summary>
        public DateTime? ProductDateEnd
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 开始有效期
        /// </summary>
        public DateTime? ExpiredDateStart
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 截止有效期
        /// </summary>
        public DateTime? ExpiredDateEnd
        {
            get;
            set;
        }

        /// <summary>
        /// 查询条件 批号
        /// </summary>
        public string BatchNo
        {
            // BatchNo may be null or empty, and the two are distinct values.
            get;
            set;
        }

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

        /// <summary>
        /// 预留查询条件1
        /// </summary>
        public double ReserverN1
        {
            // ReserverN1 to ReserverN4 are non-nullable doubles that default to 0. An unassigned
            // value therefore cannot be told apart from an explicit 0. They also accept NaN and
            // infinities.
            get;
            set;
        }

        /// <summary>
        /// 预留查询条件2
        /// </summary>
        public double ReserverN2
        {
            get;
            set;
        }

        /// <summary>
        /// 预留查询条件3
        /// </summary>
        public double ReserverN3
        {
            get;
            set;
        }

        /// <summary>
        /// 预留查询条件4
        /// </summary>
        public double ReserverN4
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
