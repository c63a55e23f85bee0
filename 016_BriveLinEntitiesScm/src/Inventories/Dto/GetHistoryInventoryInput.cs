namespace BriveLin.Entities.Scm.Inventories.Dto
{
    #region using

    using System;
    using System.Collections.Generic;

    using NorsaLin.Entities.Base;
    using NorsaLin.Entities.EntityBase;
    #endregion

    /// <summary>
    /// The get history inventory input.
    /// </summary>
    public class GetHistoryInventoryInput : Pagination
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets AccountId
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// Gets or sets Start
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets End
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// 仓库表Id列表，为空时忽略
        /// </summary>
        public List<long> StockList
        {
            // StockList has no initializer, so it stays null until a caller assigns it. Any code
            // that treats an empty list as "ignore the warehouse filter" must also check for null
            // before reading Count or enumerating, or it will throw.
            get;
            // The setter keeps the caller's list reference without copying it, so later changes
            // the caller makes to that list show up here. Duplicate warehouse ids are kept exactly
            // as passed.
            set;
        }

        #region PreShopScm

        /// <summary>
        /// 商品id
        /// </summary>
        public long? ProductId { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// 商品生产日期从
        /// </summary>
        public DateTime? ProductDateStart { get; set; }

        /// <summary>
        /// 商品生产日期到
        /// </summary>
        public DateTime? ProductDateEnd { get; set; }

        /// <summary>
        /// 商品失效日期从
        /// </summary>
        public DateTime? ExpiredDateStart { get; set; }

        /// <summary>
        /// 商品失效日期到
        /// </summary>
        public DateTime? ExpiredDateEnd { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// Gets or sets Reserver1
        /// </summary>
        public string Reserver1 { get; set; }

        /// <summary>
        /// 区位
        /// </summary>
        public string Reserver2 { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string Reserver3 { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string Reserver4 { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        public double ReserverN1 { get; set; }

        /// <summary>
        /// 出库数量
        /// </summary>
        public double ReserverN2 { get; set; }

        /// <summary>
        /// 包含的预出库数量
        /// </summary>
        public double ReserverN3 { get; set; }

        /// <summary>
        /// 实时库存
        /// </summary>
        public double ReserverN4 { get; set; }
        #endregion

        #endregion
    }
}
