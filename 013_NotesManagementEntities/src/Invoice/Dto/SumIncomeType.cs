namespace NotesManagement.Entities.Invoice.Dto
{
    /// <summary>
    /// Values are implicit 0 to 4, so the order fixes the numbers. Names are lowercase, so text
    /// parsing that matches case needs them as written.
    /// </summary>
    public enum SumIncomeType
    {
        /// <summary>
        /// 合计金额
        /// </summary>
        amount,
        /// <summary>
        /// 价税合计
        /// </summary>
        jshj,
        /// <summary>
        /// 出口退税
        /// </summary>
        outamount,
        /// <summary>
        /// 合计税额
        /// </summary>
        taxamount,
        /// <summary>
        /// 发票数量
        /// </summary>
        count,
    }
}
