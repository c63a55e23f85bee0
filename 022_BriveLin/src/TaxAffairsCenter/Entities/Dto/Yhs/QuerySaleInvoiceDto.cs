using System;
using System.Collections.Generic;

namespace TaxAffairsCenter.Entities.Dto.Yhs
{
    /// <summary>
    /// 查询销项发票【发票查询-放在航信查询】
    /// </summary>
    public class QuerySaleInvoiceDto
    {
        /// <summary>
        /// 帐套 id
        /// </summary>
        public int? AccountId { get; set; }
        /// <summary>
        /// 按开票信息查询 - 销售方纳税人识别号
        /// </summary>
        public string SalerTaxNum { get; set; }
        /// <summary>
        /// 按发票批次信息查询--发票时间-起始
        /// </summary>
        public DateTime DateStart { get; set; }
        /// <summary>
        /// 按发票批次信息查询  - 发票时间-结束
        /// </summary>
        public DateTime DateEnd { get; set; }
        /// <summary>
        /// 按发票批次查询 - 发票代码-起始
        /// </summary>
        public string CodeStart { get; set; }
        /// <summary>
        /// 按发票批次查询 - 发票批次号码范围
        /// </summary>
        public List<YhsQueryCodeDto> CodeRangeList { get; set; }
    }
    /// <summary>
    /// 航信查询区间
    /// </summary>
    public class YhsQueryCodeDto
    {
        /// <summary>
        /// 开始
        /// </summary>
        public long StartCode { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public long EndCode { get; set; }
    }
}
