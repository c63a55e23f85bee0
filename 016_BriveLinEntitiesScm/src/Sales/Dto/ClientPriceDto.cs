namespace BriveLin.Entities.Scm.Sales.Dto
{
    /// <summary>
    /// 客户如果存在历史单价则返回
    /// </summary>
    public class ClientPriceDto
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public long ClientId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 历史单价
        /// </summary>
        public double Price { get; set; }
    }
}
