namespace Finance.Entities.DetailsList.Dto
{
    /// <summary>
    /// 按发票类型汇总客户销项发票
    /// </summary>
    public class SaleInvoiceSummaryByTaxRate
    {
        /// <summary>
        /// 大类商品
        /// </summary>
        public int biggoodstype { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }

        /// <summary>
        /// 发票金额
        /// </summary>
        public decimal totalamount { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal totaltaxamount { get; set; }
    }
}
