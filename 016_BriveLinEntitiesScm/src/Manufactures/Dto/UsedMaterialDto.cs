/*
 * Groups material usage under one product and quantity, with an optional order id and a list of
 * detail lines.
 */
#region

using System.Collections.Generic;

#endregion

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class UsedMaterialDto
    {
        public long? OrderId { get; set; }
        public long ProductId { get; set; }
        public double Quantity { get; set; }
        public virtual List<UsedMaterialItemDto> Details { get; set; }
    }
}
