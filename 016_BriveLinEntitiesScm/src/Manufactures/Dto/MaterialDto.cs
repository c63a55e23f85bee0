/*
 * Material order shape with an order state, a print count, an optional voucher link and its own
 * item type.
 */
using System.Collections.Generic;
using BriveLin.Entities.Scm.OrderEntityBase;
using NorsaLin.Entities.Enum;

namespace BriveLin.Entities.Scm.Manufactures.Dto
{
    public class MaterialDto : OrderBase
    {
        /// <summary>
        /// Declared new, so it hides any same-named base State.
        /// </summary>
        public new OrderState State { get; set; }
        
        public int Printed { get; set; }
        
        public long? VoucherId { get; set; }
        
        public virtual new ICollection<MaterialItemDto> Items { get; set; }
    }
}
