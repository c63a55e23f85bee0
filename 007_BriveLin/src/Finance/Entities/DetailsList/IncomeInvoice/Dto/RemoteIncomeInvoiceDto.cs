/*
 * Carries one income invoice record as flat properties. Codes, date and party identifiers are
 * strings, and the invoice amount, tax and effective tax are decimals.
 */
namespace Finance.Entities.DetailsList.IncomeInvoice.Dto
{
    /// <summary>
    /// The date, type and status stay unparsed strings here, so the format of kprq, fplx and fpzt
    /// is whatever the code that fills this object supplies.
    /// </summary>
    public class RemoteIncomeInvoiceDto
    {
        //发票ID/发票代码
        public string fpid { get; set; }
        //发票代码
        public string fpdm { get; set; }
        //发票号码
        public string fphm { get; set; }
        //开票日期
        public string kprq { get; set; }
        //购方ID
        public string gcid { get; set; }
        //购方纳税人ID   
        public string nsrid { get; set; }
        //购方纳税人识别号
        public string nsrsbh { get; set; }
        //购方纳税人名称
        public string nsrmc { get; set; }
        //销方税号
        public string xfsh { get; set; }
        //销方名称
        public string xfmc { get; set; }
        //发票金额
        public decimal fpje { get; set; }
        //发票税额
        public decimal fpse { get; set; }
        //有效税额
        public decimal yxse { get; set; }
        //发票类型
        public string fplx { get; set; }
        //发票状态
        public string fpzt { get; set; }
    }
}
