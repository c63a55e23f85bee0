namespace NorsaLin.Entities.Transition
{
    /// <summary>
    /// 方向: the same signs as RawVoucherDetail.Direct, debit 1 and credit -1.
    /// </summary>
    public enum Direct
    {
        /// <summary>
        /// 借
        /// </summary>
        Debit = 1,
        /// <summary>
        /// 贷
        /// </summary>
        Credit = -1
    }
}
