using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Base
{
    /// <summary>
    /// 佣金相关信息
    /// </summary>
    public class Commission : AccountEntity<int>
    {
        /// <summary>
        /// 产品信息
        /// </summary>
        public long ProductId
        {
            // Stores the product's Id as a long while this record's own key type is int.
            get;
            set;
        }
        /// <summary>
        /// 价格
        /// </summary>
        public double Price
        {
            // Price and Ratio are plain doubles; no range or sign is enforced here.
            get;
            set;
        }
        /// <summary>
        /// 佣金标准
        /// </summary>
        public double Ratio
        {
            get;
            set;
        }
    }
}
