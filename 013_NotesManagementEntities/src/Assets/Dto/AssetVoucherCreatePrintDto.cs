namespace NotesManagement.Entities.Assets.Dto
{
    /// <summary>
    /// One printable row of a depreciation or disposal voucher. Start date and voucher number are
    /// held as already-formatted strings. NeedDepreciate and RealDepreciate are nullable, so a row
    /// can carry no depreciation amounts, and printing code must handle null there. TotalDepreciate
    /// and Remain are non-nullable and always hold a value.
    /// </summary>
    public class AssetVoucherCreatePrintDto
    {
        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }
        /// <summary>
        /// 资产编号
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Standard { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// 预计使用月数
        /// </summary>
        public int ExpectedUsedMonths { get; set; }
        /// <summary>
        /// 开始使用日期
        /// </summary>
        public string StartDateF { get; set; }
        /// <summary>
        /// 原值
        /// </summary>
        public decimal Origin { get; set; }
        /// <summary>
        /// 凭证号
        /// </summary>
        public string VoucherNoF { get; set; }
        /// <summary>
        /// 资产类型
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 已使用月数
        /// </summary>
        public int AlreadyUsedMonths { get; set; }
        /// <summary>
        /// 计提金额
        /// </summary>
        public decimal? NeedDepreciate { get; set; }
        /// <summary>
        /// 实际计提
        /// </summary>
        public decimal? RealDepreciate { get; set; }
        /// <summary>
        /// 累计折旧
        /// </summary>
        public decimal TotalDepreciate { get; set; }
        /// <summary>
        /// 剩余价值
        /// </summary>
        public decimal Remain { get; set; }
        /// <summary>
        /// 清理原因
        /// </summary>
        public string CleanReason { get; set; }
    }
}
