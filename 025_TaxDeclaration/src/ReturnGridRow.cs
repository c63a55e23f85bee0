namespace Tax.Declaration
{
    /// <summary>
    /// Every field, including amounts and the rate, is held as a string exactly as received.
    /// Nothing here parses or checks them, so callers must convert them to numbers themselves and
    /// handle blank or malformed values.
    /// </summary>
    public class ReturnGridRow
    {
        /// <summary>
        /// 二维表行序号
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 货物或劳务名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 税务事项代码
        /// </summary>
        public string TaxItemCode { get; set; }
        /// <summary>
        /// 免征增值税项目销售额
        /// </summary>
        public string ExemptTaxAmount { get; set; }
        /// <summary>
        /// 本期实际扣除金额
        /// </summary>
        public string CurrentDeductionAmount { get; set; }
        /// <summary>
        /// 扣除后免税销售额
        /// </summary>
        public string DeductibleAmount { get; set; }
        /// <summary>
        /// 免税销售额对应的进项税额
        /// </summary>
        public string ReducedTaxAmount { get; set; }
        /// <summary>
        /// 免税额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 减免税比例
        /// </summary>
        public string Rate { get; set; }


    }
}
