namespace NotesManagement.Entities.Invoice.Dto
{
    /// <summary>
    /// Numbering starts at 1, so default(SaleConfigType), which is 0, matches no member and can
    /// mark a missing setting. Each value names a configured account or, for PZRQ, a voucher date.
    /// Keep the explicit numbers when adding entries.
    /// </summary>
    public enum SaleConfigType
    {
        /// <summary>
        ///  销项税额科目
        /// </summary>
        XXSKM = 1,
        /// <summary>
        /// 库存现金科目
        /// </summary>
        KCXJKM = 2,
        /// <summary>
        /// 银行存款科目
        /// </summary>
        YHCKKM = 3,
        /// <summary>
        /// 应收账款主营业务收入科目
        /// </summary>
        YSFZY = 4,
        /// <summary>
        ///收款账款主营业务收入科目
        /// </summary>
        SRFZY = 5,
        /// <summary>
        /// 销项金额与主营业务收入存在差额科目
        /// </summary>
        SDYZY = 6,
        /// <summary>
        /// 多行合并金额不等时。。。。。。
        /// </summary>
        ONEPZ = 7,
        /// <summary>
        /// 建账时自动导入相应的科目
        /// </summary>
        ZYXG = 8,
        /// <summary>
        /// 往来科目
        /// </summary>
        WLKM = 9,
        /// <summary>
        /// 王来类型科目
        /// </summary>
        YWLXKM = 10,
        /// <summary>
        /// 凭证日期
        /// </summary>
        PZRQ = 11
    }
}
