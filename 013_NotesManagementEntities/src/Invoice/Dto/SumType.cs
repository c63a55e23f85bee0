namespace NotesManagement.Entities.Invoice.Dto
{
    /// <summary>
    /// Implicit 0 to 3; jshj is 2 here but 1 in SumIncomeType, so the two enums can't be cast into
    /// each other.
    /// </summary>
    public enum SumType
    {
        /// <summary>
        /// 合计金额
        /// </summary>
        amount,
        /// <summary>
        /// 差额
        /// </summary>
        diffamount,
        /// <summary>
        /// 价税合计
        /// </summary>
        jshj,
        /// <summary>
        /// 税额
        /// </summary>
        taxamount,
    }
}
