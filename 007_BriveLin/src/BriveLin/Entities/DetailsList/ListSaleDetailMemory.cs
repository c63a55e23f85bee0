using System;

namespace BriveLin.Entities.DetailsList
{
    /// <summary>
    /// 销售开票一览表明细表
    /// </summary>
    public class ListSaleDetailMemory
    {
        /// <summary>
        /// ID
        /// </summary>
        public long id
        {
            // Row of the sales invoice overview. It links to a trading partner, a source document
            // and a tax item by id.
            get;
            set;
        }

        /// <summary>
        /// 账套ID
        /// </summary>
        public int accountid
        {
            get;
            set;
        }

        /// <summary>
        /// 购买方
        /// </summary>
        public string purchaser
        {
            get;
            set;
        }

        /// <summary>
        /// 发票项目
        /// </summary>
        public string invoiceitem
        {
            get;
            set;
        }

        /// <summary>
        /// 本次税率
        /// </summary>
        public decimal taxrate
        {
            // The rate is decimal, so amounts computed from it stay in decimal arithmetic without
            // double rounding.
            get;
            set;
        }

        /// <summary>
        /// 往来单位ID
        /// </summary>
        public long reciprocalid
        {
            // The id is non-nullable, so a row with no trading partner reads 0 rather than null.
            get;
            set;
        }

        /// <summary>
        /// 来源单据ID
        /// </summary>
        public long businessid
        {
            // The id is non-nullable, so a row with no source document reads 0 as well.
            get;
            set;
        }

        /// <summary>
        /// 税目ID
        /// </summary>
        public int taxitemid
        {
            // The tax item id is an int, unlike the long ids above, so the narrower type must be
            // kept when matching.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? createtime
        {
            // The timestamps are nullable and stay null until assigned.
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? updatetime
        {
            get;
            set;
        }
    }
}
