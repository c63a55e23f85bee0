/*
 * Defines the stock check (InventoryCheck) header entity: warehouse key, check type, print count,
 * optional voucher id, and navigation to the Stock, its detail lines (Children) and its balance
 * rows (Balances).
 */
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Inventories
{
    public class InventoryCheck : Scm.OrderEntityBase.PureBase 
    {
        #region The primitive properties

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long StockId
        { get; set; }
        /// <summary>
        /// 盘点类型
        /// </summary>
        public CheckType Type
        { get; set; }
        /// <summary>
        /// 打印标识(已打印的次数)
        /// </summary>
        public int Printed
        { get; set; }
        
        /// <summary>
        /// 凭证Id
        /// </summary>
        public long? VoucherId
        { get; set; }

        #endregion

        #region The reference properties

        public virtual NorsaLin.Entities.Base.Stock Stock { get; set; }
        
        /// <summary>
        /// Has no initialiser, unlike Items in the other classes, so it is null on a new instance
        /// until it is assigned.
        /// </summary>
        public virtual ICollection<InventoryCheckItem> Children { get; set; }
        
        public virtual ICollection<InventoryCheckBalance> Balances { get; set; }

        /// <summary>
        /// The empty constructor leaves Children and Balances null.
        /// </summary>
        public InventoryCheck()
        { }
        #endregion
    }
}
