namespace BriveLin.Entities.Scm.Inventories.Dto
{
    #region using

    using System;
    using System.Collections.Generic;

    using NorsaLin.Entities.Base;
    using NorsaLin.Entities.EntityBase;
    #endregion

    /// <summary>
    /// The get inventory input.
    /// </summary>
    public class GetInventoryInput : Pagination
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets AccountId
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 仓库表Id列表，为空时忽略
        /// </summary>
        public List<long> StockList
        {
            // StockList has no initializer, so an unset filter arrives as null, not as an empty
            // list. Treat both null and a zero count as "no warehouse filter", or enumerating it
            // will throw. Unlike IsShowZero, which starts as true, this property gets no default.
            get;
            // The setter stores the caller's list reference as given, with no copy, so the
            // caller's later edits change this filter. Repeated ids are not removed here.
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
        /// 商品树
        /// </summary>
        public long? ProductTreeId { get; set; }

        /// <summary>
        /// 商品树名称
        /// </summary>
        public string ProductTree { get; set; }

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

        /// <summary>
        /// 是否按照赠品为条件过滤
        /// </summary>
        public bool? IsGift { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsShowZero.
        /// </summary>
        public bool IsShowZero { get; set; } = true;
        #endregion

        #endregion
    }
}
