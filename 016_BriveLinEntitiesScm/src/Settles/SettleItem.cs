using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Settles
{
    /// <summary>
    /// 结算单明细
    /// (已实现的汇兑损益要记进财务费用，未实现的此单就不处理，会计月报里做调整记录损益表)
    /// 口径：
    /// 今日应收款=上日应收款+当月发生-主动付款-退给客户-坏账
    /// 今日应付款=上日应付款+当月发生-付款-红冲
    /// 应收款计算：
    /// +当月销售出库单=应收（贷方）第三方产生的
    /// -发票可开票金额=开票折扣金额（财务部构造，开票会冲减税款）
    /// -应收款扣款=客户退货、产品调价、订金、税点、费用、补差力(补差金额从销售折让单来金额加到每月的销售额上面去)
    /// 应付款计算：
    /// + 当月采购入库单=应付（贷方）第三方产生的
    /// + 采购发票=应付（贷方）
    /// - 采购退货单=应付（借方）第三方产生的
    /// 合并计算的时候，会相互抵消（但是此单为当月结算单，可以通过账户期初及发生额取出对应的记录）
    /// </summary>
    public class SettleItem : AccountEntity<long>
    {
        /// <summary>
        /// 单Id
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 结算单id
        /// </summary>
        public long SettleId { get; set; }

        /// <summary>
        /// 发生金额-借
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 率
        /// </summary>
        public double FeeRate { get; set; }

        /// <summary>
        /// 公允价(汇率计算后的金额)
        /// </summary>
        public decimal Fee { get; set; }

        /// <summary>
        /// 剩余
        /// </summary>
        public decimal Remain
        {
            get
            {
                // Remain is Fee minus Amount: the rate-converted amount less the debit amount,
                // e.g. Fee 700.00 and Amount 650.00 give 50.00. It is computed on every read and
                // never stored, so a changed Fee or Amount shows at once.
                return Fee - Amount;
            }
        }
        /// <summary>
        /// Virtual, like SettleOrderNo on PayItem, so the data layer can override it.
        /// </summary>
        public virtual SettleAccount Account { get; set; }

    }
}
