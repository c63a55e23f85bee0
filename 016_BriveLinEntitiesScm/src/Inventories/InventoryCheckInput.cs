/*
 * Defines a stock check entry header, InventoryCheckInput, and two line types, InventoryCheckItem
 * and InventoryCheckBalance. The header points to a check order through both CheckOrderId and
 * CheckOrderNo, holds a Decimal amount and a print count, and owns a list of InventoryCheckItem
 * lines. InventoryCheck uses the same line type for its Children. Both line classes have an Int64
 * OrderId and a LineNo on top of OrderItemBase. The balance line also adds a Double CostPrice,
 * whereas the header Amount is Decimal.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// 盘点录入
    /// </summary>
    public class InventoryCheckInput : PureBase
    {
        #region Id
		/// <summary>
		/// 盘点单单号
		/// </summary>
		public Int64 CheckOrderId { get; set; }
		#endregion
        #region Amount
        /// <summary>
        /// 金额
        /// </summary>
        public Decimal Amount { get; set; }
        #endregion
        #region Printed
        /// <summary>
        /// 打印次数
        /// </summary>
        public Int32 Printed { get; set; }
        #endregion
        #region CheckOrderNo
        
        /// <summary>
        /// 盘点单号
        /// </summary>
        public virtual String CheckOrderNo { get; set; }
        
        #endregion
        #region Items
        /// <summary>
        /// Starts as an empty list, so a new entry can take lines without a null check.
        /// </summary>
        private ICollection<InventoryCheckItem> _Items =new List<InventoryCheckItem>();
        /// <summary>
        /// 明细
        /// </summary>
        public virtual ICollection<InventoryCheckItem> Items
        {
            get { return _Items; }
            // Replaces the whole collection; a null value is stored as is.
            set { _Items = value; }
        }
        #endregion
    }
    /// <summary>
    /// 盘点余额
    /// </summary>
    public class InventoryCheckBalance :OrderItemBase
    {
        #region ID
        /// <summary>
        /// 盘点ID
        /// </summary>
        public Int64 OrderId { get; set; }
        #endregion
        #region BalancePrice
        /// <summary>
        /// 余额平价
        /// </summary>
        public Double CostPrice { get; set; }
        #endregion
        #region LineNo
        /// <summary>
        /// No range is enforced, so zero, negative or duplicate line numbers are all accepted.
        /// </summary>
        public int LineNo { get; set; }
        #endregion
    }
    /// <summary>
    /// 盘点明细
    /// </summary>
    public class InventoryCheckItem : OrderItemBase
    {
        #region ID
        /// <summary>
        /// 盘点单ID
        /// </summary>
        public  Int64 OrderId { get; set; }
        #endregion
        #region Memo
        /// <summary>
        /// 备注
        /// </summary>
        public String Memo { get; set; }
        #endregion
        #region LineNo
        /// <summary>
        /// 行
        /// </summary>
        public Int32 LineNo { get; set; }
        #endregion
        
    }
}
