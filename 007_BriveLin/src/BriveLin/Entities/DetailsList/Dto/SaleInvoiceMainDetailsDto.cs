using System;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 销售主和明细查询传输类
    /// </summary>
    public class SaleInvoiceMainDetailsDto
    {
        /// <summary> 
        /// 发票主表ID
        /// </summary> 
        public long id { get; set; }

        /// <summary> 
        /// 开票账套ID
        /// </summary> 
        public int accountid { get; set; }

        /// <summary> 
        /// 发票票种
        /// </summary> 
        public int typeid { get; set; }

        /// <summary> 
        /// 发票代码
        /// </summary> 
        public string code { get; set; }

        /// <summary> 
        /// 发票号码
        /// </summary> 
        public string no { get; set; }

        /// <summary> 
        /// 开票日期
        /// </summary> 
        public DateTime date { get; set; }

        /// <summary> 
        /// 购方单位
        /// </summary> 
        public string purchaser { get; set; }

        /// <summary> 
        /// 购方单位税号
        /// </summary> 
        public string purchasetaxid { get; set; }

        /// <summary> 
        /// 销方单位
        /// </summary> 
        public string saler { get; set; }

        /// <summary> 
        /// 销方单位税号
        /// </summary> 
        public string saletaxid { get; set; }

        /// <summary> 
        /// 金额总计
        /// </summary> 
        public decimal amount { get; set; }

        /// <summary> 
        /// 税率
        /// </summary> 
        public decimal taxrate { get; set; }

        /// <summary> 
        /// 税额
        /// </summary> 
        public decimal tax { get; set; }

        /// <summary> 
        /// 发票状态
        /// </summary> 
        public int status { get; set; }

        /// <summary> 
        /// 销售方式（1：收到 2：预收 3：赊销）
        /// </summary> 
        public int billingtype { get; set; }

        /// <summary> 
        /// 收款方式
        /// </summary> 
        public int? collectionmethod { get; set; }

        /// <summary> 
        /// 差异金额
        /// </summary> 
        public decimal diffamount { get; set; }

        /// <summary> 
        /// 摘要
        /// </summary> 
        public string memo { get; set; }

        /// <summary> 
        /// 凭证Id
        /// </summary> 
        public long? voucherid { get; set; }

        /// <summary> 
        /// 使用不动产
        /// </summary> 
        public bool isimmovable { get; set; }

        /// <summary> 
        /// 现金
        /// </summary> 
        public decimal cashamount { get; set; }

        /// <summary> 
        /// 银行账户
        /// </summary> 
        public long? bankid { get; set; }

        /// <summary> 
        /// 银行金额
        /// </summary> 
        public decimal bankamount { get; set; }
      
        /// <summary> 
        /// 涉外
        /// </summary> 
        public bool iscurrency { get; set; }
      
        /// <summary> 
        /// 币种
        /// </summary> 
        public string currencyunit { get; set; }

        /// <summary> 
        /// 外币金额
        /// </summary> 
        public decimal currencyamount { get; set; }

        /// <summary> 
        /// 汇率
        /// </summary> 
        public decimal exchangerate { get; set; }

        /// <summary> 
        /// 冲红发票Id
        /// </summary> 
        public long? reciprocalid { get; set; }

        /// <summary>
        /// Creation time, nullable like updatetime, so null means no timestamp was set; by contrast
        /// the non-nullable date reads as DateTime.MinValue when never assigned. Each row of this
        /// type pairs one invoice header with one line item, so every header field above (id
        /// through taxitemid) repeats on each line of the same invoice. Totals such as amount, tax,
        /// cashamount, bankamount and diffamount must therefore be taken once per id, not summed
        /// over rows. For example, an invoice with amount 300 and three lines would sum to 900
        /// across its rows. Per-line figures come only from detailAmount, detailTaxRate and
        /// detailTax, which may be summed per id. quantity is held as a string, so any arithmetic
        /// on it needs parsing and must allow for null, empty or non-numeric text. The nullable
        /// links voucherid, bankid, reciprocalid, businessid and taxitemid use null for no link,
        /// never zero.
        /// </summary>
        public DateTime? createtime { get; set; }

        /// <summary> 
        /// 保存时间
        /// </summary> 
        public DateTime? updatetime { get; set; }

        /// <summary> 
        /// 单据来源编号
        /// </summary> 
        public long? businessid { get; set; }
       
        /// <summary> 
        /// 优惠政策ID
        /// </summary> 
        public int? taxitemid { get; set; }
      
        /// <summary> 
        /// 商品名
        /// </summary> 
        public string invoiceitem { get; set; }

        /// <summary> 
        /// 商品编码
        /// </summary> 
        public string commoditycode { get; set; }

        /// <summary> 
        /// 型号
        /// </summary> 
        public string specifications { get; set; }
     
        /// <summary> 
        /// 单位
        /// </summary> 
        public string unit { get; set; }

        /// <summary> 
        /// 数量
        /// </summary> 
        public string quantity { get; set; }

        /// <summary> 
        /// 详情金额
        /// </summary> 
        public decimal detailAmount { get; set; }

        /// <summary> 
        /// 详情税率
        /// </summary> 
        public decimal detailTaxRate { get; set; }

        /// <summary> 
        /// 详情税额
        /// </summary> 
        public decimal detailTax { get; set; }        
    }
}
