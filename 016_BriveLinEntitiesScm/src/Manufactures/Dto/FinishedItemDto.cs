using BriveLin.Entities.Scm.OrderEntityBase;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class FinishedItemDto : OrderItemBase
    {
        /// <summary>
        /// Id of the document this line belongs to.
        /// </summary>
        public long OrderId { get; set; }
        
        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get; set; }
        
        /// <summary>
        /// 计划单id
        /// </summary>
        public long PlanId { get; set; }
        
        /// <summary>
        /// 摘要
        /// </summary>
        public string Memo { get; set; }
        
        /// <summary>
        /// 行号
        /// </summary>
        public int LineNo { get; set; }
    }
}
