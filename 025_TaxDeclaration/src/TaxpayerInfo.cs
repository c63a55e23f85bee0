namespace Tax.Declaration
{
    /**
     * 小规模纳税人获取期初接口 发送的报文体
     */
    public class TaxpayerInfo
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        public string  TaxpayerId { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string PeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string PeriodEnd { get; set; }
        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        public string VoucherTypeCode { get; set; }
        /// <summary>
        /// 申报事项代码
        /// </summary>
        public string DeclarationTypeCode { get; set; }
    }
}
