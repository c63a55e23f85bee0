/*
 * Holds the header of an other-outbound order: its total amount, its outbound category, how many
 * times it has been printed and an optional voucher link, with its lines in Items.
 */
using System.Collections.Generic;

namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// 其他出库
    /// </summary>
    public class Outbound : OrderEntityBase.PureBase 
    {
        #region The primitive properties

        /// <summary>
        /// 出库总金额
        /// </summary>
        public decimal Amount
        { get; set; }
        /// <summary>
        /// 出库类别ID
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
        /// Lines of this outbound; the empty constructor leaves this null, so a collection must be
        /// assigned before any line is added.
        /// </summary>
        public virtual ICollection<OutboundItem> Items { get; set; }
        
        public Outbound()
        { }
        #endregion
    }
}
