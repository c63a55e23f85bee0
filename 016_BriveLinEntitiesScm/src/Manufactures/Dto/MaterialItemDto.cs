/*
 * Carries one material line, adding order, plan, state, cost price, memo and line-number fields to
 * those inherited from OrderItemBase.
 */
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class MaterialItemDto : OrderItemBase
    {
        public long OrderId { get; set; }
        public OrderState State { get; set; }
        public double CostPrice { get; set; }
        public long PlanId { get; set; }
        public string Memo { get; set; }
        public int LineNo { get; set; }
    }
}
