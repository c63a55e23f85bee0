using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// Paged filter for clients and vendors. The nullable account, pay days and tree node can be
    /// left unset, so a caller can supply only some of them.
    /// </summary>
    public class GetClientVendorInput : Pagination
    {
        /// <summary>
        ///帐套
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telphone { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Linker { get; set; }
        /// <summary>
        /// 纳税人号
        /// </summary>
        public string TaxId { get; set; }
        /// <summary>
        /// 付款提前天数
        /// </summary>
        public int? PayDays { get; set; }
        /// <summary>
        /// 树节点
        /// </summary>
        public long? TreeId { get; set; }
    }
}
