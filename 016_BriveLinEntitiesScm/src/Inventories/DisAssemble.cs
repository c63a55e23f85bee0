/*
 * Defines a stock assembly/disassembly order header, DisAssemble, and its detail line type,
 * DisAssembleItem. The header records a stock, a product with batch number and optional production
 * and expiry dates, the four Reserver strings, three Double quantities, a cost price, a print
 * counter and an optional voucher id. It also exposes Product, Stock and an Items collection of
 * lines. Each line carries an Int64 OrderId, a memo and a LineNo. Both classes only hold data and
 * contain no logic.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// 拆装单子表
    /// </summary>
    public class DisAssembleItem : OrderItemBase
    {
        #region ID
		/// <summary>
		/// 对单单号
		/// </summary>
		public Int64 OrderId { get; set; }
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
    /// <summary>
    /// 拆装单
    /// </summary>
    public class DisAssemble : PureBase
    {
        #region StockId
        /// <summary>
        /// Holds only the Stock key; the Stock navigation property below is set independently, and
        /// nothing here keeps the two in step.
        /// </summary>
        public Int64 StockId { get; set; }
        #endregion
        #region ProductId
        public Int64 ProductId { get; set; }
        #endregion
        #region BatchNo
        public String BatchNo { get; set; }
        #endregion
        #region ProductDate
        /// <summary>
        /// Nullable, so a record with no production date stores null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? ProductDate { get; set; }
        #endregion
        #region ExpiredDate
        public DateTime? ExpiredDate { get; set; }
        #endregion
        #region Reserver1
        public String Reserver1 { get; set; }
        #endregion
        #region Reserver2
        public  String Reserver2 { get; set; }
        #endregion
        #region Reserver3
        public String Reserver3 { get; set; }
        #endregion
        #region Reserver4
        public String Reserver4 { get; set; }
        #endregion
        #region Quantity
        /// <summary>
        /// Double, so fractional quantities are allowed and sums can carry binary rounding error.
        /// </summary>
        public Double Quantity { get; set; }
        #endregion
        #region Quantity2
        public  Double Quantity2 { get; set; }
        #endregion
        #region Quantity3
        public Double Quantity3 { get; set; }
        #endregion
        #region CostPrice
        public Double CostPrice { get; set; }
        #endregion
        #region Printed
        /// <summary>
        /// A plain Int32 with no bounds or increment logic here; callers set it directly.
        /// </summary>
        public Int32 Printed { get; set; }
        #endregion
        #region VoucherId
        /// <summary>
        /// 差额凭据id
        /// </summary>
        public Int64? VoucherId { get; set; }
        #endregion
		#region Product
		/// <summary>
		/// 产品
		/// </summary>
        public virtual NorsaLin.Entities.Base.Product Product { get; set; }
		#endregion
		#region Stock
		/// <summary>
		/// 仓库
		/// </summary>
        public virtual NorsaLin.Entities.Base.Stock Stock { get; set; }
		#endregion
		#region Items
		/// <summary>
		/// Initialised so that a new DisAssemble starts with an empty list and Add can be called at
		/// once without a null check.
		/// </summary>
		private ICollection<DisAssembleItem> _Items = new List<DisAssembleItem>();
		/// <summary>
		/// 拆装明细
		/// </summary>
        public virtual ICollection<DisAssembleItem> Items
        {
            get { return _Items; }
            // Replaces the whole collection reference, so assigning null makes later reads of
            // Items return null.
            set { _Items = value; }
        }
		#endregion
    }

}
