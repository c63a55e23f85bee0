namespace Tax.Declaration
{
    /**
     * 小规模发送报文的报文体
     */
    public class XgmGetQcDataSend
    {
        //纳税人信息
        public TaxpayerInfo Taxpayer { get; set; }
    }
}
