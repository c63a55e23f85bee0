namespace NotesManagement.Entities.Invocie.SaleInvs
{
    /// <summary>
    /// UnKnown is implicitly 0, so an unset value reads as unknown; the vendor values are fixed at
    /// 1 to 3.
    /// </summary>
    public enum SourceImport
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKnown,
        /// <summary>
        /// 航信
        /// </summary>
        HangXin = 1,
        /// <summary>
        /// 百旺
        /// </summary>
        BaiWang = 2,
        /// <summary>
        /// 宽孤科技
        /// </summary>
        KuanGu = 3
    }
}
