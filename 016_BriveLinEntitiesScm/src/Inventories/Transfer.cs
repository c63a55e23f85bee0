/*
 * Holds the header of a stock transfer between two warehouses: source and target stock ids, the
 * transfer type, the print count and an optional voucher link, with the moved goods in Items.
 */
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Inventories
{
    public class Transfer : Scm.OrderEntityBase.PureBase 
    {
        #region The primitive properties

        /// <summary>
        /// 出库仓库Id
        /// </summary>
        public long FromStockId
        { get; set; }
        /// <summary>
        /// 入库仓库Id
        /// </summary>
        public long ToStockId
        { get; set; }
        /// <summary>
        /// 调拨类型
        /// </summary>
        public long TypeId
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

        /// <summary>
        /// Object counterparts of FromStockId and ToStockId; both have the same Stock type, so the
        /// source and target are told apart only by property name.
        /// </summary>
        public virtual NorsaLin.Entities.Base.Stock FromStock { get; set; }
        public virtual NorsaLin.Entities.Base.Stock ToStock { get; set; }

        /// <summary>
        /// Null after construction, because the constructor creates no collection.
        /// </summary>
        public virtual ICollection<TransferItem> Items { get; set; }

        public Transfer()
        { }
        #endregion
    }
}
