namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// A line of a transfer; OrderId links it to the owning Transfer, whose Items holds these
    /// lines.
    /// </summary>
    public class TransferItem : OrderEntityBase.OrderItemBase 
    {
        #region The primitive properties

        /// <summary>
        /// 订单Id
        /// </summary>
        public long OrderId
        { get; set; }
        /// <summary>
        /// 是否赠送
        /// </summary>
        public bool IsGift
        { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public double CostPrice
        { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        { get; set; }
        
        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo
        { get; set; }

        #endregion
    }
}
