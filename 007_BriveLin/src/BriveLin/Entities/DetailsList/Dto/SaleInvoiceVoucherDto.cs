using System;

namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// A sales document together with the voucher it is linked to, if any.
    /// </summary>
    public class SaleInvoiceVoucherDto
    {
        /// <summary>
        /// 积木单据Id
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 单据所属的系统ID
        /// </summary>
        public int typeid { get; set; }
        /// <summary>
        /// 单据类型编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string no { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime date { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string purchaser { get; set; }
        /// <summary>
        /// 客户税号
        /// </summary>
        public string purchasetaxid { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 积木凭证Id
        /// </summary>
        public long? voucherid { get; set; }
        /// <summary>
        /// Nullable like voucherid, so a document without a voucher has no type.
        /// </summary>
        public int? vouchertypeid { get; set; }
        /// <summary>
        /// Voucher number, which can also be null in that case.
        /// </summary>
        public string voucherno { get; set; }
    }
}
