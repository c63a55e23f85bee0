using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base.Dto
{
    /// <summary>
    /// 获取客户价格的输入实体
    /// </summary>
    public class GetClientPriceInput: Pagination
    {
        #region 属性

        /// <summary>
        /// 账户ID
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public long? ClientId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public long? ProductId { get; set; }

        /// <summary>
        /// 产品分类ID
        /// </summary>
        public long? ProductTreeId { get; set; }

        /// <summary>
        /// 产品分类
        /// </summary>
        public string ProductTree { get; set; }

        #endregion

    }
}
